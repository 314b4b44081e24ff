using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 配送先_運行指示パラメーター
    /// </summary>
    [JsonObject("nohinsakiunkoshiji")]
    public class NohinsakiUnkoShijiParameter : Data.ParameterBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public NohinsakiUnkoShijiParameter()
        {
        } // NohinsakiUnkoShijiParameter

        /// <summary>
        /// 法人コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード（完全一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 法人コード（後方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeUnmatch { get; set; }

        /// <summary>
        /// 法人コード（開始）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeFrom { get; set; }

        /// <summary>
        /// 法人コード（終了）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeTo { get; set; }

        /// <summary>
        /// 法人コード（リスト）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeList { get; set; }

        /// <summary>
        /// 納品先コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCode { get; set; }

        /// <summary>
        /// 納品先コード（完全一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeMatch { get; set; }

        /// <summary>
        /// 納品先コード（部分一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_code_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeInclude { get; set; }

        /// <summary>
        /// 納品先コード（後方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeUnmatch { get; set; }

        /// <summary>
        /// 納品先コード（開始）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeFrom { get; set; }

        /// <summary>
        /// 納品先コード（終了）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeTo { get; set; }

        /// <summary>
        /// 納品先コード（リスト）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeList { get; set; }

        /// <summary>
        /// 運行指示ID
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("unko_shiji_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoShijiId { get; set; }

        /// <summary>
        /// 運行指示ID（完全一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("unko_shiji_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoShijiIdMatch { get; set; }

        /// <summary>
        /// 運行指示ID（部分一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("unko_shiji_id_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoShijiIdInclude { get; set; }

        /// <summary>
        /// 運行指示ID（後方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("unko_shiji_id_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoShijiIdUnmatch { get; set; }

        /// <summary>
        /// 運行指示ID（開始）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("unko_shiji_id_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoShijiIdFrom { get; set; }

        /// <summary>
        /// 運行指示ID（終了）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("unko_shiji_id_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoShijiIdTo { get; set; }

        /// <summary>
        /// 運行指示ID（リスト）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("unko_shiji_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoShijiIdList { get; set; }
    } // NohinsakiUnkoShijiParameter

} // BeltaRix.MobileTenko.Data.Master
