namespace BeltaRix.MobileTenko.Data.Master
{
    using System.ComponentModel;
    using Newtonsoft.Json;

    /// <summary>
    /// TenkoSeigyo用Parameter
    /// </summary>
    [JsonObject("tenkoseigyo")]
    public class TenkoSeigyoParameter : ParameterBase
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
        /// 制御コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("seigyo_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SeigyoCode { get; set; }
        
        /// <summary>
        /// 制御コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("seigyo_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SeigyoCodeMatch { get; set; }
        
        /// <summary>
        /// 制御コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("seigyo_code_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SeigyoCodeInclude { get; set; }
        
        /// <summary>
        /// 制御コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("seigyo_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SeigyoCodeList { get; set; }
        
        /// <summary>
        /// 制御名称
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("seigyo_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SeigyoName { get; set; }
        
        /// <summary>
        /// 文字列
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mojiretsu", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Mojiretsu { get; set; }
        
        /// <summary>
        /// 数値
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("suchi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? Suchi { get; set; }
        
        /// <summary>
        /// 数値
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("suchi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? SuchiFrom { get; set; }
        
        /// <summary>
        /// 数値
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("suchi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? SuchiTo { get; set; }
        
        /// <summary>
        /// 日付
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hizuke", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Hizuke { get; set; }
        
        /// <summary>
        /// 時刻
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("jikoku", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Jikoku { get; set; }
        
        /// <summary>
        /// 備考
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko { get; set; }
        
    }
}
