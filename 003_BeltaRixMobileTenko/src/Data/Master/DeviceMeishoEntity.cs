using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// デバイス名称テーブルエンティティ (devicemeisho)
	/// </summary>
	[JsonObject("devicemeisho")]
	public class DeviceMeishoEntity : EntityBase
	{
		#region プロパティ

		/// <summary>
		/// body_id (デバイスID)
		/// </summary>
		[DataObjectField(true)]
		[Description("S1=1:ASC")]
		[DefaultValue("")]
		[JsonProperty("body_id")]
		public string BodyId { get; set; } = string.Empty;

		/// <summary>
		/// device_kubun (デバイス区分)
		/// </summary>
		[Description("S2=1:ASC,S5=2:ASC")]
		[DefaultValue("")]
		[JsonProperty("device_kubun")]
		public string DeviceKubun { get; set; } = string.Empty;

		/// <summary>
		/// device_name (デバイス名)
		/// </summary>
		[Description("S3=1:ASC")]
		[DefaultValue("")]
		[JsonProperty("device_name")]
		public string DeviceName { get; set; } = string.Empty;

		/// <summary>
		/// hyoji_jun (表示順)
		/// </summary>
		[Description("S4=1:ASC,S5=1:ASC")]
		[DefaultValue(0)]
		[JsonProperty("hyoji_jun")]
		public long HyojiJun { get; set; }

		#endregion プロパティ
	}
}
