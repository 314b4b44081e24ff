using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.ClientLogin
{
    /// <summary>
    /// 利用者認証
    /// </summary>
    [JsonObject("userauth")]
    public class UserAuthEntity : EntityBase
    {
        #region プロパティ
        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code")]
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 乗務員ID
        /// </summary>
        [JsonProperty("jomuin_id")]
        [DataObjectField(true)]
        [DefaultValue("")]
        public string JomuinId { get; set; } = string.Empty;

        /// <summary>
        /// パスワード
        /// </summary>
        [JsonProperty("password")]
        [DefaultValue("")]
        public string Password { get; set; } = string.Empty;

        /// <summary>
        /// パスワードメッセージ
        /// </summary>
        [JsonProperty("message")]
        [DefaultValue("")]
        public string Message { get; set; } = string.Empty;
        #endregion
    }
}
