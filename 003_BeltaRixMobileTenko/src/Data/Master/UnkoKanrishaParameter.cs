namespace BeltaRix.MobileTenko.Data.Master
{
    using System.ComponentModel;
    using Newtonsoft.Json;

    /// <summary>
    /// UnkoKanrisha用Parameter
    /// </summary>
    [JsonObject("unkokanrisha")]
    public class UnkoKanrishaParameter : ParameterBase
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
        /// 社員ID
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shain_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShainId { get; set; }
        
        /// <summary>
        /// 社員ID
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shain_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShainIdMatch { get; set; }
        
        /// <summary>
        /// 社員ID
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shain_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShainIdList { get; set; }
        
        /// <summary>
        /// 拠点コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KyotenCode { get; set; }
        
        /// <summary>
        /// 拠点コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KyotenCodeMatch { get; set; }
        
        /// <summary>
        /// 名称
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Name { get; set; }
        
        /// <summary>
        /// 名称
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NameInclude { get; set; }
        
        /// <summary>
        /// 名称カナ
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("name_kana", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NameKana { get; set; }
        
        /// <summary>
        /// 名称漢検
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("name_word", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NameWord { get; set; }
        
        /// <summary>
        /// 表示順
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hyoji_jun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? HyojiJun { get; set; }
        
        /// <summary>
        /// 役職名称
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yakusyoku_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YakusyokuName { get; set; }
        
        /// <summary>
        /// 運行管理者区分
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("unko_kanrisha_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoKanrishaKubun { get; set; }
        
        /// <summary>
        /// 運行管理者区分
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("unko_kanrisha_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoKanrishaKubunMatch { get; set; }
        
        /// <summary>
        /// 備考1
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_1", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko1 { get; set; }
        
        /// <summary>
        /// 備考2
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_2", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko2 { get; set; }
        
        /// <summary>
        /// 備考3
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_3", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko3 { get; set; }
        
        /// <summary>
        /// 備考4
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_4", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko4 { get; set; }
        
        /// <summary>
        /// 備考5
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_5", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko5 { get; set; }
        
    }
}
