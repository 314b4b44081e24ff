using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// パスワード管理エンティティー
    /// </summary>
    [JsonObject("passwordkanri")]
    public class PasswordKanriEntity : EntityBase
    {
        /// <summary>
        /// パスワード管理区分
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC,S2=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("password_kanri_kubun")]
        public string PasswordKanriKubun { get; set; } = string.Empty;

        /// <summary>
        /// 有効開始日
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC,S2=1:DESC")]
        [DefaultValue("")]
        [JsonProperty("yuko_kaishi_bi")]
        public string YukoKaishiBi { get; set; } = string.Empty;

        /// <summary>
        /// パスワード文字チェック区分
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("password_moji_check_kubun")]
        public string PasswordMojiCheckKubun { get; set; } = string.Empty;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public PasswordKanriEntity()
        {
        } // PasswordKanriEntity

        /// <summary>
        /// パスワード有効期間
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("password_yuko_kikan")]
        public int PasswordYukoKikan { get; set; }

        /// <summary>
        /// パスワード警告期間
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("password_keikoku_kikan")]
        public int PasswordKeikokuKikan { get; set; }

        /// <summary>
        /// ロックアウト回数
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("lockout_su")]
        public int LockoutSu { get; set; }

        /// <summary>
        /// ロックアウト自動解除時間
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("lockout_jikan")]
        public int LockoutJikan { get; set; }

        /// <summary>
        /// パスワード履歴チェック回数
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("password_rireki_check_su")]
        public int PasswordRirekiCheckSu { get; set; }

        /// <summary>
        /// パスワード文字数
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("password_moji_su")]
        public int PasswordMojiSu { get; set; }

        /// <summary>
        /// 英大文字グループ番号
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("password_eiomoji_group_no")]
        public int PasswordEiomojiGroupNo { get; set; }

        /// <summary>
        /// 英小文字グループ番号
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("password_eikomoji_group_no")]
        public int PasswordEikomojiGroupNo { get; set; }

        /// <summary>
        /// 数字グループ番号
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("password_suji_group_no")]
        public int PasswordSujiGroupNo { get; set; }

        /// <summary>
        /// 記号グループ番号
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("password_kigo_group_no")]
        public int PasswordKigoGroupNo { get; set; }

    } // PasswordKanriEntity

} // BeltaRix.MobileTenko.Data.Master
