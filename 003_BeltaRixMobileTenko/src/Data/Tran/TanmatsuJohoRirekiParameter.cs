using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Tran
{
	/// <summary>
	/// 浼佹キ繧ｳ繝ｼ繝会ｼ壹Θ繝ｼ繧ｶID 邱ｨ髮・律縲∫ｷｨ髮・凾蛻ｻ縲∫ｷｨ髮・・縲∫樟蝨ｨ蝨ｨ蠎ｫ蜿ｯ蜒堺ｺｺ謨ｰ縲∬ｻ顔ｳｻ縲∝・蜒搾ｼ夜凾蛻ｻ
	/// </summary>
	[JsonObject("tanmatsujohorireki")]
	public class TanmatsuJohoRirekiParameter : ParameterBase
	{
		#region 讀懃ｴ｢譚｡莉ｶ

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
		///  讀懃ｴ｢譚｡莉ｶ fieldName : hojin_code_unmatch category : null
		/// </summary>
		[JsonProperty("hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HojinCodeUnmatch { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : hojin_code_from category : null
		/// </summary>
		[JsonProperty("hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HojinCodeFrom { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : hojin_code_to category : null
		/// </summary>
		[JsonProperty("hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HojinCodeTo { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : hojin_code_list category : null
		/// </summary>
		[JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HojinCodeList { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : tanmatsu_key category : null
		/// </summary>
		[JsonProperty("tanmatsu_key", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string TanmatsuKey { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : tanmatsu_key_match category : null
		/// </summary>
		[JsonProperty("tanmatsu_key_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string TanmatsuKeyMatch { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : tanmatsu_key_unmatch category : null
		/// </summary>
		[JsonProperty("tanmatsu_key_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string TanmatsuKeyUnmatch { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : tanmatsu_key_from category : null
		/// </summary>
		[JsonProperty("tanmatsu_key_from", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string TanmatsuKeyFrom { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : tanmatsu_key_to category : null
		/// </summary>
		[JsonProperty("tanmatsu_key_to", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string TanmatsuKeyTo { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : tanmatsu_key_list category : null
		/// </summary>
		[JsonProperty("tanmatsu_key_list", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string TanmatsuKeyList { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : shori_bi category : null
		/// </summary>
		[JsonProperty("shori_bi", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string ShoriBi { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : shori_jikoku category : null
		/// </summary>
		[JsonProperty("shori_jikoku", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string ShoriJikoku { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : token category : null
		/// </summary>
		[JsonProperty("token", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string Token { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : token_match category : null
		/// </summary>
		[JsonProperty("token_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string TokenMatch { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : ip_address category : null
		/// </summary>
		[JsonProperty("ip_address", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string IpAddress { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : host_name category : null
		/// </summary>
		[JsonProperty("host_name", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string HostName { get; set; }

		/// <summary>
		///  讀懃ｴ｢譚｡莉ｶ fieldName : application_version category : null
		/// </summary>
		[JsonProperty("application_version", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string ApplicationVersion { get; set; }

		/// <summary>
		/// 讀懃ｴ｢譚｡莉ｶ fieldName : operating_system category : null
		/// </summary>
		[JsonProperty("operating_system", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
		public string OperatingSystem { get; set; }


		#endregion
	}
}
