using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// 配信コンテンツ管理テーブルパラメータ (content)
	/// </summary>
	[JsonObject("content")]
	public class ContentParameter : ParameterBase
	{
		#region プロパティ

		/// <summary>
		/// hojin_code (法人コード)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("hojin_code", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string HojinCode { get; set; }

		/// <summary>
		/// hojin_code (法人コード検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("hojin_code_match", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string HojinCodeMatch { get; set; }

		/// <summary>
		/// juko_content_code (受講コンテンツコード)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("juko_content_code", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string JukoContentCode { get; set; }

		/// <summary>
		/// juko_content_code (受講コンテンツコード検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("juko_content_code_match", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string JukoContentCodeMatch { get; set; }

		/// <summary>
		/// juko_content_title (受講コンテンツタイトル)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("juko_content_title", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string JukoContentTitle { get; set; }

		/// <summary>
		/// juko_content_title (受講コンテンツタイトル検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("juko_content_title_match", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string JukoContentTitleMatch { get; set; }

		/// <summary>
		/// juko_content_title (受講コンテンツタイトル部分一致検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("juko_content_title_include", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string JukoContentTitleInclude { get; set; }

		/// <summary>
		/// movie_url (動画URL)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("movie_url", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string MovieUrl { get; set; }

		/// <summary>
		/// movie_url (動画URL検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("movie_url_match", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string MovieUrlMatch { get; set; }

		/// <summary>
		/// hyoji_jun (表示順)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("hyoji_jun", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public int? HyojiJun { get; set; }

		/// <summary>
		/// rikaido_test_code (理解度テストコード)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("rikaido_test_code", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string RikaidoTestCode { get; set; }

		#endregion プロパティ
	}
}
