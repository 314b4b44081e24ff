/*
 * Holds one record as a flat set of JSON-named properties, with TenkoSeq, HojinCode and SagyoCode
 * marked as the primary key through DataObjectField(true). Unlike the matching parameter class, no
 * DefaultValueHandling is set, so Newtonsoft writes every property, including zeros and empty
 * strings.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Tran
{
	/// <summary>
	/// 謖・､皮分蜻顔刧譛・享蜈･蜉帙ョ繝ｼ繧ｿ
	/// </summary>
	[JsonObject("tenkodentatsujiko")]
	public class TenkoDentatsuJikoEntity : EntityBase
	{
		#region 繝励Ο繝代ユ繧｣
		/// <summary>
		/// Left uninitialised, so a new instance holds 0, which matches its declared DefaultValue.
		/// </summary>
		[DataObjectField(true), DefaultValue(0), JsonProperty("tenko_seq"), Description("S1=1:ASC,S2=1:DESC")]
		public long TenkoSeq { get; set; }

		/// <summary>
		/// Key strings start as string.Empty, so a fresh entity never serialises them as null.
		/// </summary>
		[DataObjectField(true), DefaultValue(""), JsonProperty("hojin_code")]
		public string HojinCode { get; set; } = string.Empty;

		[DataObjectField(true), DefaultValue(""), JsonProperty("sagyo_code")]
		public string SagyoCode { get; set; } = string.Empty;

		/// <summary>
		/// Non-key fields carry no DataObjectField attribute and also start empty.
		/// </summary>
		[DefaultValue(""), JsonProperty("voice_record_filepath")]
		public string VoiceRecordFilepath { get; set; } = string.Empty;

		[DefaultValue(""), JsonProperty("transcription_data")]
		public string TranscriptionData { get; set; } = string.Empty;

		[DefaultValue(""), JsonProperty("dentatsu_jiko_taio_umu_kubun")]
		public string DentatsuJikoTaioUmuKubun { get; set; } = string.Empty;

		[DefaultValue(""), JsonProperty("dentatsu_jiko_taio_naiyo")]
		public string DentatsuJikoTaioNaiyo { get; set; } = string.Empty;

		[DefaultValue(""), JsonProperty("biko_1")]
		public string Biko1 { get; set; } = string.Empty;

		[DefaultValue(""), JsonProperty("biko_2")]
		public string Biko2 { get; set; } = string.Empty;

		[DefaultValue(""), JsonProperty("biko_3")]
		public string Biko3 { get; set; } = string.Empty;

		[DefaultValue(""), JsonProperty("biko_4")]
		public string Biko4 { get; set; } = string.Empty;

		[DefaultValue(""), JsonProperty("biko_5")]
		public string Biko5 { get; set; } = string.Empty;

		#endregion
	}
}
