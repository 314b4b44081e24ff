using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// 大分類テーブルエンティティ (daibunrui)
	/// </summary>
	[JsonObject("daibunrui")]
	public class DaibunruiEntity : EntityBase
	{
		#region プロパティ

		/// <summary>
		/// hojin_code (法人コード)
		/// </summary>
		[DataObjectField(true)]
		[Description("S1=1:ASC")]
		[DefaultValue("")]
		[JsonProperty("hojin_code")]
		public string HojinCode { get; set; } = string.Empty;

		/// <summary>
		/// daibunrui_code (大分類コード)
		/// </summary>
		[DataObjectField(true)]
		[Description("S1=2:ASC")]
		[DefaultValue("")]
		[JsonProperty("daibunrui_code")]
		public string DaibunruiCode { get; set; } = string.Empty;

		/// <summary>
		/// daibunrui_name (大分類名)
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("daibunrui_name")]
		public string DaibunruiName { get; set; } = string.Empty;

		#endregion プロパティ
	}
}
