/*
 * Carries optional search criteria for password-management master records as a Json.NET object.
 * Every property defaults to null and uses DefaultValueHandling.Ignore. Json.NET therefore leaves
 * out of the output any property here that is still null, and only the criteria a caller sets are
 * written.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    ///　パスワード管理マスタ検索条件情報クラス
    /// </summary>
    [JsonObject("passwordkanri")]
    public class PasswordKanriParameter : ParameterBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PasswordKanriParameter()
        {
        }

        /// <summary>
        /// Like every criterion in this class, leaving this null removes the password_kanri_kubun
        /// key from the JSON, so the output carries no condition on it.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("password_kanri_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string PasswordKanriKubun { get; set; }

        /// <summary>
        /// This property pairs with password_kanri_kubun through the _match suffix.
        /// RikaidoTestKekkaParameter documents that naming as an exact-match search. Either
        /// property can be set, and both are written if both are non-null.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("password_kanri_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string PasswordKanriKubunMatch { get; set; }

        /// <summary>
        /// Dates are plain strings and nothing checks their format. Whatever text is assigned is
        /// written unchanged.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yuko_kaishi_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YukoKaishiBi { get; set; }

        [DefaultValue(null)]
        [JsonProperty("yuko_kaishi_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YukoKaishiBiMatch { get; set; }

        /// <summary>
        /// From and To bound a range on the same date. Either end can stay null, and then only the
        /// other one is written: with From set and To null, only yuko_kaishi_bi_from appears.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yuko_kaishi_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YukoKaishiBiFrom { get; set; }

        [DefaultValue(null)]
        [JsonProperty("yuko_kaishi_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YukoKaishiBiTo { get; set; }

        /// <summary>
        /// Numeric criteria are int? so that zero is a real value. A 0 differs from the null
        /// default and is written as "password_yuko_kikan":0, while null is dropped.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("password_yuko_kikan", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? PasswordYukoKikan { get; set; }

        [DefaultValue(null)]
        [JsonProperty("password_keikoku_kikan", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? PasswordKeikokuKikan { get; set; }

        [DefaultValue(null)]
        [JsonProperty("lockout_su", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? LockoutSu { get; set; }

        [DefaultValue(null)]
        [JsonProperty("lockout_jikan", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? LockoutJikan { get; set; }

        [DefaultValue(null)]
        [JsonProperty("password_rireki_check_su", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? PasswordRirekiCheckSu { get; set; }

        [DefaultValue(null)]
        [JsonProperty("password_moji_check_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string PasswordMojiCheckKubun { get; set; }

        [DefaultValue(null)]
        [JsonProperty("password_moji_su", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? PasswordMojiSu { get; set; }

        [DefaultValue(null)]
        [JsonProperty("password_eiomoji_group_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? PasswordEiomojiGroupNo { get; set; }

        [DefaultValue(null)]
        [JsonProperty("password_eikomoji_group_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? PasswordEikomojiGroupNo { get; set; }

        [DefaultValue(null)]
        [JsonProperty("password_suji_group_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? PasswordSujiGroupNo { get; set; }

        [DefaultValue(null)]
        [JsonProperty("password_kigo_group_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? PasswordKigoGroupNo { get; set; }
    }
}
