using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.ClientLogin
{
    /// <summary>
    /// 利用者パスワードパラメータ
    /// </summary>
    [JsonObject("userpassword")]
    public class UserPasswordParameter : ParameterBase
    {
        #region プロパティ
        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード(あいまい検索)
        /// </summary>
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 乗務員ID
        /// </summary>
        [JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinId { get; set; }

        /// <summary>
        /// 乗務員ID(あいまい検索)
        /// </summary>
        [JsonProperty("jomuin_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinIdMatch { get; set; }

        /// <summary>
        /// パスワード
        /// </summary>
        [JsonProperty("password", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Password { get; set; }

        /// <summary>
        /// パスワード(あいまい検索)
        /// </summary>
        [JsonProperty("password_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string PasswordMatch { get; set; }

        /// <summary>
        /// 新規パスワード
        /// </summary>
        [JsonProperty("new_password", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string NewPassword { get; set; }

        /// <summary>
        /// パスワードメッセージ
        /// </summary>
        [JsonProperty("message", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Message { get; set; }
        #endregion
    }
}
