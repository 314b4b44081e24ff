/*
 * Maps one table row to an object with Newtonsoft JSON names, keyed by UnkoYoteiSeq. String
 * columns start as empty strings rather than null, and numeric columns start at zero. No property
 * sets DefaultValueHandling, so every column is written when serialized, whether it is empty or
 * not.
 */
using System.ComponentModel;

using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// テーブルのマッピイング用Entityクラス
    /// </summary>
    [JsonObject("unkoyotei")]
    public class UnkoYoteiEntity : EntityBase
    {
        /// <summary>デフォルトコンストラクタ</summary>
        public UnkoYoteiEntity()
        {
        }

        /// <summary>
        /// DataObjectField(true) marks this as the primary key column for component data binding.
        /// The Description text is kept exactly as given. A new instance holds 0 here until a value
        /// is assigned.
        /// </summary>
        [DataObjectField(true), Description("S1=1:ASC"), DefaultValue(0), JsonProperty("unko_yotei_seq")]
        public long UnkoYoteiSeq { get; set; }

        /// <summary>
        /// The string.Empty initializer matches DefaultValue(""), so a fresh entity never returns
        /// null here, though the setter still accepts null.
        /// </summary>
        [DefaultValue(""), JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        [DefaultValue(""), JsonProperty("jomuin_id")]
        public string JomuinId { get; set; } = string.Empty;

        [DefaultValue(""), JsonProperty("shukko_bi")]
        public string ShukkoBi { get; set; } = string.Empty;

        [DefaultValue(""), JsonProperty("course_joho")]
        public string CourseJoho { get; set; } = string.Empty;

        [DefaultValue(""), JsonProperty("course_shosai")]
        public string CourseShosai { get; set; } = string.Empty;

        [DefaultValue(""), JsonProperty("sharyo_code")]
        public string SharyoCode { get; set; } = string.Empty;

        /// <summary>気象コード</summary>
        [DefaultValue(""), JsonProperty("tenki_code")]
        public string TenkiCode { get; set; } = string.Empty;

        /// <summary>天気詳細情報</summary>
        [DefaultValue(""), JsonProperty("tenki_shosai_joho")]
        public string TenkiShosaiJoho { get; set; } = string.Empty;

        /// <summary>納品先コード</summary>
        [DefaultValue(""), JsonProperty("nohinsaki_code")]
        public string NohinsakiCode { get; set; } = string.Empty;
        /// <summary>配送区分</summary>
        [DefaultValue(""), JsonProperty("haiso_kubun")]
        public string HaisoKubun { get; set; } = string.Empty;

        /// <summary>
        /// Stored as decimal rather than binary floating point, so the assigned value is kept
        /// exactly. An unset value stays 0 and is still serialized.
        /// </summary>
        [DefaultValue(0), JsonProperty("ikisaki_ido")]
        public decimal IkisakiIdo { get; set; }

        [DefaultValue(0), JsonProperty("ikisaki_keido")]
        public decimal IkisakiKeido { get; set; }
    }
}
