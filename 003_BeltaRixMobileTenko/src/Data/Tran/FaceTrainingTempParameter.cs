/*
 * Carries optional values keyed to FaceTrainingTempEntity's columns and matches
 * FaceTrainingParameter member for member, apart from the facetrainingtemp JsonObject id. Each
 * property is null by default and, through DefaultValueHandling.Ignore, is omitted from serialized
 * JSON unless set. Base names sit beside _match, _from, _to and _list variants, and TenkoSeq is
 * long? so that null stands apart from 0.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Tran
{
    [JsonObject("facetrainingtemp")]
    public class FaceTrainingTempParameter : ParameterBase
    {
        /// <summary>
        /// Chains explicitly to ParameterBase's parameterless constructor and sets no property, so
        /// every value declared here starts as null.
        /// </summary>
        public FaceTrainingTempParameter() : base() { }

        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCode { get; set; }

        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// TenkoSeq and TenkoSeqMatch are long? to match the entity's long key; a value of 0 is
        /// written, and only null is left out.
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
        /// JomuinIdList holds its ids in one string, so any list is serialized as a single JSON
        /// string rather than an array.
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
        /// The _from and _to values are free text with no check that from precedes to; setting only
        /// GakushuYoteiBiTo yields a gakushu_yotei_bi_to key and no _from key.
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

        [JsonProperty("gakushu_jisshi_kekka_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string GakushuJisshiKekkaKubun { get; set; }

        /// <summary>
        /// Only the _match form exists for GakushuJisshiKekkaKubun, and Log and
        /// FacecheckCaptureFilepath below have no variant.
        /// </summary>
        [JsonProperty("gakushu_jisshi_kekka_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string GakushuJisshiKekkaKubunMatch { get; set; }

        [JsonProperty("log", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Log { get; set; }

        [JsonProperty("facecheck_capture_filepath", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string FacecheckCaptureFilepath { get; set; }

    }
}
