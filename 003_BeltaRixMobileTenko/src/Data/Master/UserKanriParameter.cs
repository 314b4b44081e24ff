using System.ComponentModel;
using Newtonsoft.Json;

using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// ユーザ管理パラメタクラス
    /// </summary>
    [JsonObject("userkanri")]
    public class UserKanriParameter : ParameterBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserKanriParameter()
            : base()
        {
        }

        #region プロパティ

        /// <summary>
        /// ユーザID
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("user_id", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string UserId { get; set; }

        /// <summary>
        /// ユーザID(比較演算子)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("user_id_match", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string UserIdMatch { get; set; }

        /// <summary>
        /// ログイン日時
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("login_nichiji", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string LoginNichiji { get; set; }

        /// <summary>
        /// ログイン日時(比較演算子)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("login_nichiji_match", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string LoginNichijiMatch { get; set; }

        /// <summary>
        /// ログイン日時(開始)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("login_nichiji_from", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string LoginNichijiFrom { get; set; }

        /// <summary>
        /// ログイン日時(終了)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("login_nichiji_to", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string LoginNichijiTo { get; set; }

        /// <summary>
        /// ロックアウト日時
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("lockout_nichiji", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string LockoutNichiji { get; set; }

        /// <summary>
        /// ロックアウト日時(比較演算子)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("lockout_nichiji_match", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string LockoutNichijiMatch { get; set; }

        /// <summary>
        /// ロックアウト日時(開始)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("lockout_nichiji_from", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string LockoutNichijiFrom { get; set; }

        /// <summary>
        /// ロックアウト日時(終了)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("lockout_nichiji_to", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string LockoutNichijiTo { get; set; }

        /// <summary>
        /// ロックアウトフラグ
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("lockout_flag", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? LockoutFlag { get; set; }

        /// <summary>
        /// ロックアウトフラグ(比較演算子)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("lockout_flag_match", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? LockoutFlagMatch { get; set; }

        /// <summary>
        /// 利用可能フラグ
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("account_muko_flag", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? AccountMukoFlag { get; set; }

        /// <summary>
        /// 利用可能フラグ(比較演算子)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("account_muko_flag_match", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? AccountMukoFlagMatch { get; set; }

        /// <summary>
        /// パスワード変更日時
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("password_henko_nichiji", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string PasswordHenkoNichiji { get; set; }

        /// <summary>
        /// パスワード変更日時(比較演算子)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("password_henko_nichiji_match", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string PasswordHenkoNichijiMatch { get; set; }

        /// <summary>
        /// パスワード変更日時(開始)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("password_henko_nichiji_from", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string PasswordHenkoNichijiFrom { get; set; }

        /// <summary>
        /// パスワード変更日時(終了)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("password_henko_nichiji_to", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string PasswordHenkoNichijiTo { get; set; }

        /// <summary>
        /// パスワード履歴1
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("password_rireki_1", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string PasswordRireki1 { get; set; }

        /// <summary>
        /// パスワード履歴2
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("password_rireki_2", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string PasswordRireki2 { get; set; }

        /// <summary>
        /// パスワード履歴3
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("password_rireki_3", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string PasswordRireki3 { get; set; }

        /// <summary>
        /// パスワード履歴4
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("password_rireki_4", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string PasswordRireki4 { get; set; }

        /// <summary>
        /// パスワード履歴5
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("password_rireki_5", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string PasswordRireki5 { get; set; }

        /// <summary>
        /// パスワード履歴6
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("password_rireki_6", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string PasswordRireki6 { get; set; }

        /// <summary>
        /// パスワード履歴7
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("password_rireki_7", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string PasswordRireki7 { get; set; }

        /// <summary>
        /// パスワード履歴8
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("password_rireki_8", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string PasswordRireki8 { get; set; }

        /// <summary>
        /// パスワード履歴9
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("password_rireki_9", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string PasswordRireki9 { get; set; }

        /// <summary>
        /// パスワード履歴10
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("password_rireki_10", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string PasswordRireki10 { get; set; }

        #endregion
    }
}
