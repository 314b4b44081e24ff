namespace BeltaRix.MobileTenko.Data.Master
{
    using System.ComponentModel;
    using Newtonsoft.Json;

    /// <summary>
    /// TokkiJiko用Parameter
    /// </summary>
    [JsonObject("tokkijiko")]
    public class TokkiJikoParameter : ParameterBase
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
        /// 特記事項№
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tokki_jiko_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? TokkiJikoNo { get; set; }
        
        /// <summary>
        /// 特記事項№
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tokki_jiko_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? TokkiJikoNoMatch { get; set; }
        
        /// <summary>
        /// 特記事項№
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tokki_jiko_no_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? TokkiJikoNoFrom { get; set; }
        
        /// <summary>
        /// 特記事項№
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tokki_jiko_no_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? TokkiJikoNoTo { get; set; }
        
        /// <summary>
        /// 特記事項№
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tokki_jiko_no_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TokkiJikoNoList { get; set; }
        
        /// <summary>
        /// 特記事項
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tokki_jiko", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TokkiJiko { get; set; }
        
        /// <summary>
        /// 特記事項
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tokki_jiko_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TokkiJikoMatch { get; set; }
        
        /// <summary>
        /// 特記事項
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tokki_jiko_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TokkiJikoInclude { get; set; }
        
        /// <summary>
        /// 表示順
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hyoji_jun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? HyojiJun { get; set; }
        
        /// <summary>
        /// 表示順
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hyoji_jun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? HyojiJunMatch { get; set; }
        
        /// <summary>
        /// 説明
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("setsumei", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Setsumei { get; set; }
        
        /// <summary>
        /// 説明
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("setsumei_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SetsumeiMatch { get; set; }
        
        /// <summary>
        /// 説明
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("setsumei_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SetsumeiInclude { get; set; }
        
        /// <summary>
        /// 点呼記録簿記載要
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tenko_kirokubo_kisaiyo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkoKirokuboKisaiyo { get; set; }
        
        /// <summary>
        /// 点呼記録簿記載要
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tenko_kirokubo_kisaiyo_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkoKirokuboKisaiyoMatch { get; set; }
        
        /// <summary>
        /// 点呼記録簿記載要
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tenko_kirokubo_kisaiyo_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkoKirokuboKisaiyoInclude { get; set; }
        
    }
}
