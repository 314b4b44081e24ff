/*
 * Holds one log record for JSON serialisation, with four properties marked as the primary key by
 * DataObjectField(true), each tagged with an S1 Description entry numbered 1 to 4 in declaration
 * order.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Tran
{
	/// <summary>
	/// 謖・､皮焚蟶ｸ繝ｭ繧ｰ
	/// </summary>
	[JsonObject("tenkoijolog")]
	public class TenkoIjoLogEntity : EntityBase
	{
		#region 繝励Ο繝代ユ繧｣
		[DataObjectField(true), DefaultValue(0), JsonProperty("tenko_ijo_log_seq"), Description("S1=1:ASC")]
		public long TenkoIjoLogSeq { get; set; }

		/// <summary>
		/// Kept as a string rather than a date type, so any ordering on it compares text.
		/// </summary>
		[DataObjectField(true), DefaultValue(""), JsonProperty("toroku_nichiji"), Description("S1=2:ASC")]
		public string TorokuNichiji { get; set; } = string.Empty;

		[DataObjectField(true), DefaultValue(""), JsonProperty("hojin_code"), Description("S1=3:ASC")]
		public string HojinCode { get; set; } = string.Empty;

		/// <summary>
		/// The name fields sit between the key fields but are not part of the key.
		/// </summary>
		[DefaultValue(""), JsonProperty("hojin_name")]
		public string HojinName { get; set; } = string.Empty;

		[DataObjectField(true), DefaultValue(""), JsonProperty("jomuin_id"), Description("S1=4:ASC")]
		public string JomuinId { get; set; } = string.Empty;

		[DefaultValue(""), JsonProperty("jomuin_name")]
		public string JomuinName { get; set; } = string.Empty;

		[DefaultValue(""), JsonProperty("bunrui")]
		public string Bunrui { get; set; } = string.Empty;

		[DefaultValue(""), JsonProperty("naiyo")]
		public string Naiyo { get; set; } = string.Empty;

		#endregion
	}
}
