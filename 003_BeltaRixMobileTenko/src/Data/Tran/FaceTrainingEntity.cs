/*
 * Maps one face training row to JSON, keyed by HojinCode, JomuinId and TenkoSeq together, with its
 * string fields initialised to string.Empty so that none starts as null.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Tran
{
    [JsonObject("facetraining")]
    public class FaceTrainingEntity : EntityBase
    {
        /// <summary>
        /// The three DataObjectField(true) fields form a composite key. The Description entries
        /// read label=position:direction, so S1 orders by GakushuYoteiBi, HojinCode and JomuinId
        /// ascending and then TenkoSeq descending, and S2 orders by HojinCode then TenkoSeq, both
        /// ascending.
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC,S2=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        [DataObjectField(true)]
        [Description("S1=3:ASC")]
        [DefaultValue("")]
        [JsonProperty("jomuin_id")]
        public string JomuinId { get; set; } = string.Empty;

        /// <summary>
        /// TenkoSeq is a non-nullable long, so a fresh instance holds 0 here rather than null.
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=4:DESC,S2=2:ASC")]
        [DefaultValue(0)]
        [JsonProperty("tenko_seq")]
        public long TenkoSeq { get; set; }

        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("gakushu_yotei_bi")]
        public string GakushuYoteiBi { get; set; } = string.Empty;

        /// <summary>
        /// 学習実施日
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("gakushu_jisshi_bi")]
        public string GakushuJisshiBi { get; set; } = string.Empty;

        /// <summary>
        /// 学習実施結果区分
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("gakushu_jisshi_kekka_kubun")]
        public string GakushuJisshiKekkaKubun { get; set; } = string.Empty;

        [DefaultValue("")]
        [JsonProperty("log")]
        public string Log { get; set; } = string.Empty;

        [DefaultValue("")]
        [JsonProperty("facecheck_capture_filepath")]
        public string FacecheckCaptureFilepath { get; set; } = string.Empty;

    }
}
