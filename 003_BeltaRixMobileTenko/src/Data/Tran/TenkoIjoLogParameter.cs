using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Tran
{
	/// <summary>
	/// 謖・､皮焚蟶ｸ繝ｭ繧ｰ
	/// </summary>
	[JsonObject("tenkoijolog")]
	public class TenkoIjoLogParameter : ParameterBase
	{
		#region 讀懃ｴ｢譚｡莉ｶ

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : tenko_ijo_log_seq category : null
		/// </summary>
		[JsonProperty("tenko_ijo_log_seq", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public long? TenkoIjoLogSeq { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : tenko_ijo_log_seq_match category : null
		/// </summary>
		[JsonProperty("tenko_ijo_log_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public long? TenkoIjoLogSeqMatch { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : tenko_ijo_log_seq_unmatch category : null
		/// </summary>
		[JsonProperty("tenko_ijo_log_seq_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public long? TenkoIjoLogSeqUnmatch { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : tenko_ijo_log_seq_from category : null
		/// </summary>
		[JsonProperty("tenko_ijo_log_seq_from", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public long? TenkoIjoLogSeqFrom { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : tenko_ijo_log_seq_to category : null
		/// </summary>
		[JsonProperty("tenko_ijo_log_seq_to", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public long? TenkoIjoLogSeqTo { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : tenko_ijo_log_seq_list category : null
		/// </summary>
		[JsonProperty("tenko_ijo_log_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string TenkoIjoLogSeqList { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : toroku_nichiji category : null
		/// </summary>
		[JsonProperty("toroku_nichiji", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string TorokuNichiji { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : toroku_nichiji_match category : null
		/// </summary>
		[JsonProperty("toroku_nichiji_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string TorokuNichijiMatch { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : toroku_nichiji_unmatch category : null
		/// </summary>
		[JsonProperty("toroku_nichiji_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string TorokuNichijiUnmatch { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : toroku_nichiji_from category : null
		/// </summary>
		[JsonProperty("toroku_nichiji_from", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string TorokuNichijiFrom { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : toroku_nichiji_to category : null
		/// </summary>
		[JsonProperty("toroku_nichiji_to", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string TorokuNichijiTo { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : toroku_nichiji_list category : null
		/// </summary>
		[JsonProperty("toroku_nichiji_list", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string TorokuNichijiList { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : hojin_code category : null
		/// </summary>
		[JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HojinCode { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : hojin_code_match category : null
		/// </summary>
		[JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HojinCodeMatch { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : hojin_code_unmatch category : null
		/// </summary>
		[JsonProperty("hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HojinCodeUnmatch { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : hojin_code_from category : null
		/// </summary>
		[JsonProperty("hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HojinCodeFrom { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : hojin_code_to category : null
		/// </summary>
		[JsonProperty("hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HojinCodeTo { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : hojin_code_list category : null
		/// </summary>
		[JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HojinCodeList { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : hojin_name category : null
		/// </summary>
		[JsonProperty("hojin_name", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HojinName { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : hojin_name_match category : null
		/// </summary>
		[JsonProperty("hojin_name_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HojinNameMatch { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : hojin_name_include category : null
		/// </summary>
		[JsonProperty("hojin_name_include", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HojinNameInclude { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : hojin_name_unmatch category : null
		/// </summary>
		[JsonProperty("hojin_name_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HojinNameUnmatch { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : hojin_name_from category : null
		/// </summary>
		[JsonProperty("hojin_name_from", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HojinNameFrom { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : hojin_name_to category : null
		/// </summary>
		[JsonProperty("hojin_name_to", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HojinNameTo { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : hojin_name_list category : null
		/// </summary>
		[JsonProperty("hojin_name_list", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HojinNameList { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : jomuin_id category : null
		/// </summary>
		[JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string JomuinId { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : jomuin_id_match category : null
		/// </summary>
		[JsonProperty("jomuin_id_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string JomuinIdMatch { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : jomuin_id_unmatch category : null
		/// </summary>
		[JsonProperty("jomuin_id_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string JomuinIdUnmatch { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : jomuin_id_from category : null
		/// </summary>
		[JsonProperty("jomuin_id_from", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string JomuinIdFrom { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : jomuin_id_to category : null
		/// </summary>
		[JsonProperty("jomuin_id_to", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string JomuinIdTo { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : jomuin_id_list category : null
		/// </summary>
		[JsonProperty("jomuin_id_list", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string JomuinIdList { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : jomuin_name category : null
		/// </summary>
		[JsonProperty("jomuin_name", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string JomuinName { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : jomuin_name_match category : null
		/// </summary>
		[JsonProperty("jomuin_name_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string JomuinNameMatch { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : jomuin_name_include category : null
		/// </summary>
		[JsonProperty("jomuin_name_include", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string JomuinNameInclude { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : jomuin_name_unmatch category : null
		/// </summary>
		[JsonProperty("jomuin_name_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string JomuinNameUnmatch { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : jomuin_name_from category : null
		/// </summary>
		[JsonProperty("jomuin_name_from", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string JomuinNameFrom { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : jomuin_name_to category : null
		/// </summary>
		[JsonProperty("jomuin_name_to", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string JomuinNameTo { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : jomuin_name_list category : null
		/// </summary>
		[JsonProperty("jomuin_name_list", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string JomuinNameList { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : bunrui category : null
		/// </summary>
		[JsonProperty("bunrui", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string Bunrui { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : bunrui_match category : null
		/// </summary>
		[JsonProperty("bunrui_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string BunruiMatch { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : bunrui_include category : null
		/// </summary>
		[JsonProperty("bunrui_include", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string BunruiInclude { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : bunrui_unmatch category : null
		/// </summary>
		[JsonProperty("bunrui_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string BunruiUnmatch { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : bunrui_from category : null
		/// </summary>
		[JsonProperty("bunrui_from", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string BunruiFrom { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : bunrui_to category : null
		/// </summary>
		[JsonProperty("bunrui_to", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string BunruiTo { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : bunrui_list category : null
		/// </summary>
		[JsonProperty("bunrui_list", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string BunruiList { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : naiyo category : null
		/// </summary>
		[JsonProperty("naiyo", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string Naiyo { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : naiyo_match category : null
		/// </summary>
		[JsonProperty("naiyo_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string NaiyoMatch { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : naiyo_include category : null
		/// </summary>
		[JsonProperty("naiyo_include", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string NaiyoInclude { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : naiyo_unmatch category : null
		/// </summary>
		[JsonProperty("naiyo_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string NaiyoUnmatch { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : naiyo_from category : null
		/// </summary>
		[JsonProperty("naiyo_from", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string NaiyoFrom { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : naiyo_to category : null
		/// </summary>
		[JsonProperty("naiyo_to", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string NaiyoTo { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : naiyo_list category : null
		/// </summary>
		[JsonProperty("naiyo_list", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string NaiyoList { get; set; }


		#endregion
	}
}
