using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// 運行指示エンティティ
	/// </summary>
	[JsonObject("unkoshiji")]
	public class UnkoShijiEntity : EntityBase
	{
		#region エンティティ

		/// <summary>
		/// 法人コード
		/// </summary>
		[DataObjectField(true)]
		[Description("S1=1:ASC"), DefaultValue("")]
		[JsonProperty("hojin_code")]
		public string HojinCode { get; set; } = string.Empty;

		/// <summary>
		/// 運行指示ID
		/// </summary>
		[DataObjectField(true)]
		[Description("S1=2:ASC"), DefaultValue("")]
		[JsonProperty("unko_shiji_id")]
		public string UnkoShijiId { get; set; } = string.Empty;

		/// <summary>
		/// 運行指示内容
		/// </summary>
		[DefaultValue("")]
		[JsonProperty("unko_shiji_naiyo")]
		public string UnkoShijiNaiyo { get; set; } = string.Empty;

		#endregion
	}
}
