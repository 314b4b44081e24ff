/*
 * Holds optional search conditions for one table and serializes them to JSON through Newtonsoft.
 * Each column gets six properties: the bare value plus Match, Unmatch, From, To and List variants.
 * Every property starts as null and is marked to be left out of the JSON while it still equals
 * that null default. A serialized instance therefore carries only the conditions a caller actually
 * set. Each value is set on its own through a public setter; no member reads another, and no call
 * order is required.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// テーブルのパラメータ用DTOクラス
    /// </summary>
    [JsonObject("tenkokirokuunkoshiji")]
    public class TenkoKirokuUnkoShijiParameter :
                                    ParameterBase
    {
        /// <summary>コンストラクタ</summary>
        public TenkoKirokuUnkoShijiParameter()
        {
        }

        /// <summary>
        /// TenkoSeq group: the only numeric group, so its single values are long? and serialize as
        /// JSON numbers. If only TenkoSeq = 12 is set, this group writes just "tenko_seq":12 and
        /// the other five TenkoSeq members are omitted.
        /// </summary>
        [DefaultValue(null), JsonProperty("tenko_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? TenkoSeq { get; set; }
        [DefaultValue(null), JsonProperty("tenko_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? TenkoSeqMatch { get; set; }
        /// <summary>
        /// Match and Unmatch are independent properties, so both may be set at once; nothing in
        /// this class stops a caller from sending the same value to each.
        /// </summary>
        [DefaultValue(null), JsonProperty("tenko_seq_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? TenkoSeqUnmatch { get; set; }
        /// <summary>
        /// From and To are not tied together, so either bound can be sent alone and nothing checks
        /// that From is not greater than To. For example, setting only TenkoSeqFrom = 5 writes
        /// "tenko_seq_from":5 and nothing for tenko_seq_to.
        /// </summary>
        [DefaultValue(null), JsonProperty("tenko_seq_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? TenkoSeqFrom { get; set; }
        [DefaultValue(null), JsonProperty("tenko_seq_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? TenkoSeqTo { get; set; }
        /// <summary>
        /// Unlike the rest of its group, the list form is a string, so several sequence numbers
        /// travel as one text value in whatever format the caller builds. The class neither splits
        /// nor validates it.
        /// </summary>
        [DefaultValue(null), JsonProperty("tenko_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkoSeqList { get; set; }
        /// <summary>
        /// From here on every group is string-typed, including the From and To bounds, so they
        /// serialize as JSON strings. An empty string is not equal to the null default and is still
        /// written: HojinCode = "" emits "hojin_code":"".
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; }
        [DefaultValue(null), JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; }
        [DefaultValue(null), JsonProperty("hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeUnmatch { get; set; }
        [DefaultValue(null), JsonProperty("hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeFrom { get; set; }
        [DefaultValue(null), JsonProperty("hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeTo { get; set; }
        [DefaultValue(null), JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeList { get; set; }
        /// <summary>
        /// NohinsakiCode group repeats the same six-member pattern with string values, and each
        /// member is serialized or omitted on its own null check.
        /// </summary>
        [DefaultValue(null), JsonProperty("nohinsaki_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCode { get; set; }
        [DefaultValue(null), JsonProperty("nohinsaki_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeMatch { get; set; }
        [DefaultValue(null), JsonProperty("nohinsaki_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeUnmatch { get; set; }
        [DefaultValue(null), JsonProperty("nohinsaki_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeFrom { get; set; }
        [DefaultValue(null), JsonProperty("nohinsaki_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeTo { get; set; }
        [DefaultValue(null), JsonProperty("nohinsaki_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeList { get; set; }
        /// <summary>
        /// UnkoShijiId group: same pattern; a value set to null after being assigned drops back out
        /// of the JSON on the next serialization.
        /// </summary>
        [DefaultValue(null), JsonProperty("unko_shiji_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoShijiId { get; set; }
        [DefaultValue(null), JsonProperty("unko_shiji_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoShijiIdMatch { get; set; }
        [DefaultValue(null), JsonProperty("unko_shiji_id_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoShijiIdUnmatch { get; set; }
        [DefaultValue(null), JsonProperty("unko_shiji_id_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoShijiIdFrom { get; set; }
        [DefaultValue(null), JsonProperty("unko_shiji_id_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoShijiIdTo { get; set; }
        [DefaultValue(null), JsonProperty("unko_shiji_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoShijiIdList { get; set; }
        /// <summary>
        /// UnkoShijiNaiyo group uses the same string bounds, so any range on it compares whatever
        /// the receiver does with text, not numbers.
        /// </summary>
        [DefaultValue(null), JsonProperty("unko_shiji_naiyo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoShijiNaiyo { get; set; }
        [DefaultValue(null), JsonProperty("unko_shiji_naiyo_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoShijiNaiyoMatch { get; set; }
        [DefaultValue(null), JsonProperty("unko_shiji_naiyo_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoShijiNaiyoUnmatch { get; set; }
        [DefaultValue(null), JsonProperty("unko_shiji_naiyo_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoShijiNaiyoFrom { get; set; }
        [DefaultValue(null), JsonProperty("unko_shiji_naiyo_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoShijiNaiyoTo { get; set; }
        [DefaultValue(null), JsonProperty("unko_shiji_naiyo_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoShijiNaiyoList { get; set; }
        /// <summary>
        /// HaisoKubun group closes the class with the same six members and the same omit-when-null
        /// rule.
        /// </summary>
        [DefaultValue(null), JsonProperty("haiso_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HaisoKubun { get; set; }
        [DefaultValue(null), JsonProperty("haiso_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HaisoKubunMatch { get; set; }
        [DefaultValue(null), JsonProperty("haiso_kubun_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HaisoKubunUnmatch { get; set; }
        [DefaultValue(null), JsonProperty("haiso_kubun_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HaisoKubunFrom { get; set; }
        [DefaultValue(null), JsonProperty("haiso_kubun_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HaisoKubunTo { get; set; }
        /// <summary>
        /// Like every List member here, this is a single string whose parts the class never
        /// interprets.
        /// </summary>
        [DefaultValue(null), JsonProperty("haiso_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HaisoKubunList { get; set; }
    }
}
