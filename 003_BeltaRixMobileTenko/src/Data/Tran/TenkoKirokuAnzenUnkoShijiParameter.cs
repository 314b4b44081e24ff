using Newtonsoft.Json;
using BeltaRix.MobileTenko.Net.Converters;
using System;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// 安全運行指示の条件パラメタです。
    /// </summary>
    [JsonObject("tenkokirokuanzenunkoshiji")]
    public class TenkoKirokuAnzenUnkoShijiParameter : ParameterBase
    {
        /// <summary>
        /// 点呼記録SEQ
        /// </summary>
        [JsonProperty("tenko_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public Int64? TenkoSeq { get; set; }         

        /// <summary>
        /// 点呼記録SEQ
        /// </summary>
        [JsonProperty("tenko_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public Int64? TenkoSeqMatch { get; set; }       

        /// <summary>
        /// 点呼記録SEQ
        /// </summary>
        [JsonProperty("tenko_seq_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public Int64? TenkoSeqUnmatch { get; set; }       

        /// <summary>
        /// 点呼記録SEQ
        /// </summary>
        [JsonProperty("tenko_seq_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public Int64? TenkoSeqFrom { get; set; }

        /// <summary>
        /// 点呼記録SEQ
        /// </summary>
        [JsonProperty("tenko_seq_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public Int64? TenkoSeqTo { get; set; }

        /// <summary>
        /// 点呼記録SEQ
        /// </summary>
        [JsonProperty("tenko_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoSeqList { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeUnmatch { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeFrom { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeTo { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeList { get; set; }

        /// <summary>
        /// 安全運行指示区分
        /// </summary>
        [JsonProperty("anzen_unko_shiji_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AnzenUnkoShijiKubun { get; set; }

        /// <summary>
        /// 安全運行指示区分
        /// </summary>
        [JsonProperty("anzen_unko_shiji_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AnzenUnkoShijiKubunMatch { get; set; }

        /// <summary>
        /// 安全運行指示区分
        /// </summary>
        [JsonProperty("anzen_unko_shiji_kubun_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AnzenUnkoShijiKubunUnmatch { get; set; }

        /// <summary>
        /// 安全運行指示区分
        /// </summary>
        [JsonProperty("anzen_unko_shiji_kubun_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AnzenUnkoShijiKubunFrom { get; set; }

        /// <summary>
        /// 安全運行指示区分
        /// </summary>
        [JsonProperty("anzen_unko_shiji_kubun_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AnzenUnkoShijiKubunTo { get; set; }

        /// <summary>
        /// 安全運行指示区分
        /// </summary>
        [JsonProperty("anzen_unko_shiji_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AnzenUnkoShijiKubunList { get; set; }

        /// <summary>
        /// 安全運行指示内容
        /// </summary>
        [JsonProperty("anzen_unko_shiji_naiyo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AnzenUnkoShijiNaiyo { get; set; }

        /// <summary>
        /// 安全運行指示内容
        /// </summary>
        [JsonProperty("anzen_unko_shiji_naiyo_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AnzenUnkoShijiNaiyoMatch { get; set; }

        /// <summary>
        /// 安全運行指示内容
        /// </summary>
        [JsonProperty("anzen_unko_shiji_naiyo_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AnzenUnkoShijiNaiyoUnmatch { get; set; }

        /// <summary>
        /// 安全運行指示内容
        /// </summary>
        [JsonProperty("anzen_unko_shiji_naiyo_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AnzenUnkoShijiNaiyoFrom { get; set; }

        /// <summary>
        /// 安全運行指示内容
        /// </summary>
        [JsonProperty("anzen_unko_shiji_naiyo_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AnzenUnkoShijiNaiyoTo { get; set; }

        /// <summary>
        /// 安全運行指示内容
        /// </summary>
        [JsonProperty("anzen_unko_shiji_naiyo_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AnzenUnkoShijiNaiyoList { get; set; }
    }
}
