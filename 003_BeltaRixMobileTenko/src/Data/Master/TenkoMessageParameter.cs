namespace BeltaRix.MobileTenko.Data.Master
{
    using System.ComponentModel;
    using Newtonsoft.Json;

    /// <summary>
    /// Tenkoメッセージ用Parameter
    /// </summary>
    [JsonObject("tenkomessage")]
    public class TenkoMessageParameter : ParameterBase
    {
        /// <summary>
        /// 法人コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; }
        
        /// <summary>
        /// 法人コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; }
        
        /// <summary>
        /// 法人コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeList { get; set; }
        
        /// <summary>
        /// メッセージID
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("message_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MessageId { get; set; }
        
        /// <summary>
        /// メッセージID
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("message_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MessageIdMatch { get; set; }
        
        /// <summary>
        /// メッセージID
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("message_id_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MessageIdInclude { get; set; }
        
        /// <summary>
        /// メッセージID
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("message_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MessageIdList { get; set; }
        
        /// <summary>
        /// メッセージ
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("message", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Message { get; set; }
        
        /// <summary>
        /// 原因
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("genin", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Genin { get; set; }
        
        /// <summary>
        /// 対象方法
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("taisho_hoho", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TaishoHoho { get; set; }
        
    }
}
