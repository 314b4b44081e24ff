namespace BeltaRix.MobileTenko.Data.Master
{
    using System.ComponentModel;
    using Newtonsoft.Json;

    /// <summary>
    /// TenkoSaiban用Parameter
    /// </summary>
    [JsonObject("tenkosaiban")]
    public class TenkoSaibanParameter : ParameterBase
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
        /// 採番コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("saiban_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SaibanCode { get; set; }
        
        /// <summary>
        /// 採番コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("saiban_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SaibanCodeMatch { get; set; }
        
        /// <summary>
        /// 採番コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("saiban_code_prefix", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SaibanCodePrefix { get; set; }
        
        /// <summary>
        /// 採番名称
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("saiban_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SaibanName { get; set; }
        
        /// <summary>
        /// 採番名称
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("saiban_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SaibanNameInclude { get; set; }
        
        /// <summary>
        /// デフォルト採番値
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("saibanchi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? Saibanchi { get; set; }
        
        /// <summary>
        /// 採番値下限
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("saibanchi_kagen", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? SaibanchiKagen { get; set; }
        
        /// <summary>
        /// 採番値上限
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("saibanchi_jogen", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? SaibanchiJogen { get; set; }
        
        /// <summary>
        /// 備考
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko { get; set; }
        
    }
}
