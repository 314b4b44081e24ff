using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// ユーザ拠点紐付けパラメタクラス
    /// </summary>
    [JsonObject("userkyotenhimoduke")]
    public class UserKyotenHimodukeParameter : ParameterBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserKyotenHimodukeParameter()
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
        /// ユーザID(IN句)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("user_id_list", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string UserIdList { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード(比較演算子)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 拠点コード
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("kyoten_code", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string KyotenCode { get; set; }

        /// <summary>
        /// 拠点コード(比較演算子)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("kyoten_code_match", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string KyotenCodeMatch { get; set; }

        /// <summary>
        /// 拠点コード(IN句)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("kyoten_code_list", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string KyotenCodeList { get; set; }

        /// <summary>
        /// ユーザ権限区分（1:契約担当者0:一般ユーザー）
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("user_kengen_kubun", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string UserKengenKubun { get; set; }

        /// <summary>
        /// ユーザ権限区分(比較演算子)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("user_kengen_kubun_match", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string UserKengenKubunMatch { get; set; }

        #endregion
    }
}
