/*
 * Holds one record as a flat set of properties that Newtonsoft.Json maps to and from snake_case
 * JSON keys. Every string starts as an empty string and every number as zero. HojinCode and
 * JukoSeq carry DataObjectField(true), and three properties carry Description strings that follow
 * a shared comma-separated pattern. Any state or behaviour beyond these properties comes from
 * EntityBase.
 */
using BeltaRix.MobileTenko.Data.Tran;
using Newtonsoft.Json;
using System.ComponentModel;

#nullable enable
namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// The JsonObject argument sets only the container id. Each JSON key comes from its
    /// JsonProperty string, so renaming a C# property leaves the key as it is, but editing that
    /// string changes the key.
    /// </summary>
    [JsonObject("jukokiroku")]
    public class JukoKirokuEntity : EntityBase
    {
        /// <summary>
        /// HojinCode and JukoSeq are the only properties marked DataObjectField(true), which
        /// System.ComponentModel reads as a primary key, so together they form this record's key.
        /// </summary>
        [DataObjectField(true)]
        [JsonProperty("hojin_code")]
        [DefaultValue("")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// Each Description entry has the shape name=number:direction. S6 appears here with 3 and
        /// on JukoBi and JukoKaishiJikoku with 1 and 2, while S1 and S2 appear only here. Before
        /// editing an entry, check every other property that carries the same name.
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC,S2=1:DESC,S6=3:DESC")]
        [JsonProperty("juko_seq")]
        [DefaultValue(0)]
        public long JukoSeq { get; set; }

        [JsonProperty("jomuin_id")]
        [DefaultValue("")]
        public string JomuinId { get; set; } = string.Empty;

        [JsonProperty("jomuin_name")]
        [DefaultValue("")]
        public string JomuinName { get; set; } = string.Empty;

        /// <summary>
        /// Dates and times are plain strings that pass through JSON with no parsing or format
        /// check. JukoBi is number 1 and JukoKaishiJikoku is number 2 in each of S3 to S6.
        /// </summary>
        [Description("S3=1:ASC,S4=1:DESC,S5=1:DESC,S6=1:DESC")]
        [JsonProperty("juko_bi")]
        [DefaultValue("")]
        public string JukoBi { get; set; } = string.Empty;

        [Description("S3=2:DESC,S4=2:ASC,S5=2:DESC,S6=2:DESC")]
        [JsonProperty("juko_kaishi_jikoku")]
        [DefaultValue("")]
        public string JukoKaishiJikoku { get; set; } = string.Empty;

        [JsonProperty("juko_shuryo_jikoku")]
        [DefaultValue("")]
        public string JukoShuryoJikoku { get; set; } = string.Empty;

        [JsonProperty("juko_shubetsu_kubun")]
        [DefaultValue("")]
        public string JukoShubetsuKubun { get; set; } = string.Empty;

        [JsonProperty("juko_tani_kubun")]
        [DefaultValue("")]
        public string JukoTaniKubun { get; set; } = string.Empty;

        /// <summary>
        /// The long fields use DefaultValue(0), which matches what a new instance already holds, so
        /// a missing key and an explicit zero look the same after deserialization.
        /// </summary>
        [JsonProperty("juko_tani_seq")]
        [DefaultValue(0)]
        public long JukoTaniSeq { get; set; }

        [JsonProperty("shido_komoku_title")]
        [DefaultValue("")]
        public string ShidoKomokuTitle { get; set; } = string.Empty;

        [JsonProperty("shido_kubun")]
        [DefaultValue("")]
        public string ShidoKubun { get; set; } = string.Empty;

        [JsonProperty("shido_komoku_seq")]
        [DefaultValue(0)]
        public long ShidoKomokuSeq { get; set; }

        [JsonProperty("shido_komoku_code")]
        [DefaultValue("")]
        public string ShidoKomokuCode { get; set; } = string.Empty;

        [JsonProperty("shido_komoku_inner_code")]
        [DefaultValue("")]
        public string ShidoKomokuInnerCode { get; set; } = string.Empty;

        [JsonProperty("shido_komoku_hyoji_name")]
        [DefaultValue("")]
        public string ShidoKomokuHyojiName { get; set; } = string.Empty;

        [JsonProperty("shido_komoku_hyoji_name_robot")]
        [DefaultValue("")]
        public string ShidoKomokuHyojiNameRobot { get; set; } = string.Empty;

        [JsonProperty("shido_jikan")]
        [DefaultValue("")]
        public string ShidoJikan { get; set; } = string.Empty;

        [JsonProperty("shiyo_shiryo")]
        [DefaultValue("")]
        public string ShiyoShiryo { get; set; } = string.Empty;

        [JsonProperty("body_id")]
        [DefaultValue("")]
        public string BodyId { get; set; } = string.Empty;

        [JsonProperty("jomuin_kyoten_code")]
        [DefaultValue("")]
        public string JomuinKyotenCode { get; set; } = string.Empty;

        [JsonProperty("jomuin_kyoten_name")]
        [DefaultValue("")]
        public string JomuinKyotenName { get; set; } = string.Empty;

        [JsonProperty("kyoten_code")]
        [DefaultValue("")]
        public string KyotenCode { get; set; } = string.Empty;

        [JsonProperty("kyoten_name")]
        [DefaultValue("")]
        public string KyotenName { get; set; } = string.Empty;

        /// <summary>
        /// The capture fields hold paths only as text, and nothing in this class opens, checks or
        /// resolves them.
        /// </summary>
        [JsonProperty("facecheck_capture_filepath")]
        [DefaultValue("")]
        public string FacecheckCaptureFilepath { get; set; } = string.Empty;

        [JsonProperty("moviestart_capture_filepath")]
        [DefaultValue("")]
        public string MoviestartCaptureFilepath { get; set; } = string.Empty;

        [JsonProperty("movieviewing_capture_filepath")]
        [DefaultValue("")]
        public string MovieviewingCaptureFilepath { get; set; } = string.Empty;

        [JsonProperty("movieend_capture_filepath")]
        [DefaultValue("")]
        public string MovieendCaptureFilepath { get; set; } = string.Empty;

        [JsonProperty("unko_kanrisha_shain_id")]
        [DefaultValue("")]
        public string UnkoKanrishaShainId { get; set; } = string.Empty;

        [JsonProperty("unko_kanrisha_name")]
        [DefaultValue("")]
        public string UnkoKanrishaName { get; set; } = string.Empty;

        [JsonProperty("unko_kanrisha_capture_filepath")]
        [DefaultValue("")]
        public string UnkoKanrishaCaptureFilepath { get; set; } = string.Empty;

        [JsonProperty("jisshi_basho")]
        [DefaultValue("")]
        public string JisshiBasho { get; set; } = string.Empty;

        [JsonProperty("shido_naiyo_comment")]
        [DefaultValue("")]
        public string ShidoNaiyoComment { get; set; } = string.Empty;

        [JsonProperty("shido_kekka_comment")]
        [DefaultValue("")]
        public string ShidoKekkaComment { get; set; } = string.Empty;

        [JsonProperty("shido_jokyo_kubun")]
        [DefaultValue("")]
        public string ShidoJokyoKubun { get; set; } = string.Empty;

        [JsonProperty("movie_juko_kekka_kubun")]
        [DefaultValue("")]
        public string MovieJukoKekkaKubun { get; set; } = string.Empty;

        [JsonProperty("discussion_juko_kekka_kubun")]
        [DefaultValue("")]
        public string DiscussionJukoKekkaKubun { get; set; } = string.Empty;

        [JsonProperty("juko_kekka_kubun")]
        [DefaultValue("")]
        public string JukoKekkaKubun { get; set; } = string.Empty;

        /// <summary>
        /// KoshinMotoJukoSeq has the same long type as JukoSeq, so it can hold a JukoSeq value. It
        /// stays zero when the JSON leaves it out.
        /// </summary>
        [JsonProperty("koshin_moto_juko_seq")]
        [DefaultValue(0)]
        public long KoshinMotoJukoSeq { get; set; }
    }
}
