using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.ClientLogin
{
    /// <summary>
    /// 点呼利用者パラメータ
    /// </summary>
    [JsonObject("tenkouser")]
    public class TenkoUserParameter : ParameterBase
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
        /// 利用者ID
        /// </summary>
        [JsonProperty("user_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UserId { get; set; }

        /// <summary>
        /// 利用者ID(あいまい検索)
        /// </summary>
        [JsonProperty("user_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UserIdMatch { get; set; }

        /// <summary>
        /// 点呼用氏名
        /// </summary>
        [JsonProperty("user_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UserName { get; set; }

        /// <summary>
        /// グループコード
        /// </summary>
        [JsonProperty("group_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string GroupCode { get; set; }

        /// <summary>
        /// グループコード(あいまい検索)
        /// </summary>
        [JsonProperty("group_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string GroupCodeMatch { get; set; }

        /// <summary>
        /// 利用者カナ氏名
        /// </summary>
        [JsonProperty("kana", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Kana { get; set; }
        #endregion
    }
}
