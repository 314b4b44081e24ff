using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.ClientLogin
{
    /// <summary>
    /// 点呼利用者
    /// </summary>
    [JsonObject("tenkouser")]
    public class TenkoUserEntity : EntityBase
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
        /// 利用者ID
        /// </summary>
        [JsonProperty("user_id")]
        [DataObjectField(true)]
        [Description("S1=2:ASC")]
        [DefaultValue("")]
        public string UserId { get; set; } = string.Empty;

        /// <summary>
        /// 点呼用氏名
        /// </summary>
        [JsonProperty("user_name")]
        [DefaultValue("")]
        public string UserName { get; set; } = string.Empty;

        /// <summary>
        /// グループコード
        /// </summary>
        [JsonProperty("group_code")]
        [DefaultValue("")]
        public string GroupCode { get; set; } = string.Empty;

        /// <summary>
        /// 営業所コード
        /// </summary>
        [JsonProperty("eigyosho_code")]
        public string EigyoshoCode { get; set; } = string.Empty;

        /// <summary>
        /// 利用者カナ氏名
        /// </summary>
        [JsonProperty("kana")]
        [DefaultValue("")]
        public string Kana { get; set; } = string.Empty;
        #endregion
    }
}
