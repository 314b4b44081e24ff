/*
 * Maps one facetrainingtemp row to JSON with the same fields, types, key flags and Description
 * entries as FaceTrainingEntity; only the JsonObject id differs. The two are separate classes, so
 * a change to one is not carried into the other.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Tran
{
    [JsonObject("facetrainingtemp")]
    public class FaceTrainingTempEntity : EntityBase
    {
        /// <summary>
        /// HojinCode, JomuinId and TenkoSeq are the three DataObjectField(true) key fields. Under
        /// S1, GakushuYoteiBi comes first, so HojinCode sits at position 2, and TenkoSeq is the one
        /// descending entry.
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

        /// <summary>
        /// Log and FacecheckCaptureFilepath start as string.Empty like the other strings, so a new
        /// instance reads "" here, not null.
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("log")]
        public string Log { get; set; } = string.Empty;

        [DefaultValue("")]
        [JsonProperty("facecheck_capture_filepath")]
        public string FacecheckCaptureFilepath { get; set; } = string.Empty;

    }
}
