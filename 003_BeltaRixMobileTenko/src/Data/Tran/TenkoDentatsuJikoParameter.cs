using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Tran
{
	/// <summary>
	/// 謖・､皮分蜻顔刧譛・享蜈･蜉帙ョ繝ｼ繧ｿ
	/// </summary>
	[JsonObject("tenkodentatsujiko")]
	public class TenkoDentatsuJikoParameter : ParameterBase
	{
		#region 讀懃ｴ｢譚｡莉ｶ

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : tenko_seq category : null
		/// </summary>
		[JsonProperty("tenko_seq", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public long? TenkoSeq { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : tenko_seq_match category : null
		/// </summary>
		[JsonProperty("tenko_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public long? TenkoSeqMatch { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : hojin_code category : null
		/// </summary>
		[JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HojinCode { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : hojin_code_match category : null
		/// </summary>
		[JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HojinCodeMatch { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : sagyo_code category : null
		/// </summary>
		[JsonProperty("sagyo_code", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string SagyoCode { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : sagyo_code_match category : null
		/// </summary>
		[JsonProperty("sagyo_code_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string SagyoCodeMatch { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : sagyo_code_list category : null
		/// </summary>
		[JsonProperty("sagyo_code_list", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string SagyoCodeList { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : voice_record_filepath category : null
		/// </summary>
		[JsonProperty("voice_record_filepath", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string VoiceRecordFilepath { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : voice_record_filepath_unmatch category : null
		/// </summary>
		[JsonProperty("voice_record_filepath_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string VoiceRecordFilepathUnmatch { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : transcription_data category : null
		/// </summary>
		[JsonProperty("transcription_data", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string TranscriptionData { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : transcription_data_match category : null
		/// </summary>
		[JsonProperty("transcription_data_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string TranscriptionDataMatch { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : dentatsu_jiko_taio_umu_kubun category : null
		/// </summary>
		[JsonProperty("dentatsu_jiko_taio_umu_kubun", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string DentatsuJikoTaioUmuKubun { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : dentatsu_jiko_taio_naiyo category : null
		/// </summary>
		[JsonProperty("dentatsu_jiko_taio_naiyo", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string DentatsuJikoTaioNaiyo { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : biko_1 category : null
		/// </summary>
		[JsonProperty("biko_1", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string Biko1 { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : biko_2 category : null
		/// </summary>
		[JsonProperty("biko_2", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string Biko2 { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : biko_3 category : null
		/// </summary>
		[JsonProperty("biko_3", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string Biko3 { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : biko_4 category : null
		/// </summary>
		[JsonProperty("biko_4", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string Biko4 { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : biko_5 category : null
		/// </summary>
		[JsonProperty("biko_5", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string Biko5 { get; set; }


		#endregion
	}
}
