using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// 大分類テーブルパラメータ (daibunrui)
	/// </summary>
	[JsonObject("daibunrui")]
	public class DaibunruiParameter : ParameterBase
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
		/// daibunrui_code (大分類コード)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("daibunrui_code", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string DaibunruiCode { get; set; }

		/// <summary>
		/// daibunrui_code (大分類コード検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("daibunrui_code_match", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string DaibunruiCodeMatch { get; set; }

		/// <summary>
		/// daibunrui_name (大分類名)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("daibunrui_name", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string DaibunruiName { get; set; }

		/// <summary>
		/// daibunrui_name (大分類名部分一致検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("daibunrui_name_include", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string DaibunruiNameInclude { get; set; }

		#endregion プロパティ
	}
}
