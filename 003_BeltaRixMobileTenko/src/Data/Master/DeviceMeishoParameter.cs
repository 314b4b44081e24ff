using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
	/// <summary>
	/// デバイス名称テーブルパラメータ (devicemeisho)
	/// </summary>
	[JsonObject("devicemeisho")]
	public class DeviceMeishoParameter : ParameterBase
	{
		#region プロパティ

		/// <summary>
		/// body_id (デバイスID)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("body_id", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string BodyId { get; set; }

		/// <summary>
		/// body_id (デバイスID検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("body_id_match", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string BodyIdMatch { get; set; }

		/// <summary>
		/// body_id (デバイスIDリスト条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("body_id_list", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string BodyIdList { get; set; }

		/// <summary>
		/// device_kubun (デバイス区分)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("device_kubun", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string DeviceKubun { get; set; }

		/// <summary>
		/// device_kubun (デバイス区分検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("device_kubun_match", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string DeviceKubunMatch { get; set; }

		/// <summary>
		/// device_kubun (デバイス区分リスト条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("device_kubun_list", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string DeviceKubunList { get; set; }

		/// <summary>
		/// device_name (デバイス名)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("device_name", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string DeviceName { get; set; }

		/// <summary>
		/// device_name (デバイス名検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("device_name_match", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string DeviceNameMatch { get; set; }

		/// <summary>
		/// device_name (デバイス名部分一致検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("device_name_include", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public string DeviceNameInclude { get; set; }

		/// <summary>
		/// hyoji_jun (表示順)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("hyoji_jun", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public long? HyojiJun { get; set; }

		/// <summary>
		/// hyoji_jun (表示順検索条件)
		/// </summary>
		[DefaultValue(null)]
		[JsonProperty("hyoji_jun_match", DefaultValueHandling=DefaultValueHandling.Ignore)]
		public long? HyojiJunMatch { get; set; }

		#endregion プロパティ
	}
}
