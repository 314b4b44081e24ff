/*
 * Carries optional values keyed to FaceTrainingEntity's columns for Newtonsoft.Json, with _match,
 * _from, _to and _list variants beside the base names. Every property defaults to null under
 * DefaultValueHandling.Ignore, so serialization writes only those a caller set. TenkoSeq is long?
 * where the entity's is long, which lets null rather than 0 keep it out.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// Shares the facetraining JsonObject id with FaceTrainingEntity.
    /// </summary>
    [JsonObject("facetraining")]
    public class FaceTrainingParameter : ParameterBase
    {
        public FaceTrainingParameter() : base() { }

        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCode { get; set; }

        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// Setting TenkoSeq = 0 still writes "tenko_seq":0, because only null equals the declared
        /// default and is skipped.
        /// </summary>
        [JsonProperty("tenko_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public long? TenkoSeq { get; set; }

        [JsonProperty("tenko_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public long? TenkoSeqMatch { get; set; }

        [JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinId { get; set; }

        [JsonProperty("jomuin_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinIdMatch { get; set; }

        /// <summary>
        /// JomuinIdList is one string, not a collection, so any list of ids it carries is sent as a
        /// single JSON string value.
        /// </summary>
        [JsonProperty("jomuin_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinIdList { get; set; }

        [JsonProperty("gakushu_yotei_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string GakushuYoteiBi { get; set; }

        [JsonProperty("gakushu_yotei_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string GakushuYoteiBiMatch { get; set; }

        /// <summary>
        /// The _from and _to strings are not parsed or checked here. Either one may be set alone,
        /// and an empty string is written as "" because it is not null.
        /// </summary>
        [JsonProperty("gakushu_yotei_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string GakushuYoteiBiFrom { get; set; }

        [JsonProperty("gakushu_yotei_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string GakushuYoteiBiTo { get; set; }

        [JsonProperty("gakushu_jisshi_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string GakushuJisshiBi { get; set; }

        [JsonProperty("gakushu_jisshi_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string GakushuJisshiBiMatch { get; set; }

        [JsonProperty("gakushu_jisshi_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string GakushuJisshiBiFrom { get; set; }

        [JsonProperty("gakushu_jisshi_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string GakushuJisshiBiTo { get; set; }

        /// <summary>
        /// GakushuJisshiKekkaKubun has only a _match variant, unlike GakushuYoteiBi and
        /// GakushuJisshiBi, which also have _from and _to.
        /// </summary>
        [JsonProperty("gakushu_jisshi_kekka_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string GakushuJisshiKekkaKubun { get; set; }

        [JsonProperty("gakushu_jisshi_kekka_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string GakushuJisshiKekkaKubunMatch { get; set; }

        /// <summary>
        /// Log and FacecheckCaptureFilepath have no variants at all, so each maps to a single key.
        /// </summary>
        [JsonProperty("log", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Log { get; set; }

        [JsonProperty("facecheck_capture_filepath", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string FacecheckCaptureFilepath { get; set; }

    }
}
