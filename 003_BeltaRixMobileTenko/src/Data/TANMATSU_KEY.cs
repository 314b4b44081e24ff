using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data
{
    namespace Tanmatsu
    {
        /// <summary>
        /// 端末キーマスタ
        /// </summary>
        [JsonObject("tanmatsukey")]
        public class TanmatsuKeyEntity : EntityBase
        {
            /// <summary>
            /// 端末キー
            /// </summary>
            [DefaultValue(""), JsonProperty("tanmatsu_key")]
            public string TanmatsuKey { get; set; } = string.Empty;
        }

        /// <summary>
        /// 端末キーマスタ検索パラメータ
        /// </summary>
        [JsonObject("tanmatsukey")]
        public class TanmatsuKeyParameter : ParameterBase
        {
            /// <summary>
            /// 法人コード
            /// </summary>
            [DefaultValue(null), JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
            public string HojinCode { get; set; }

            /// <summary>
            /// ユーザーID
            /// </summary>
            [DefaultValue(null), JsonProperty("user_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
            public string UserId { get; set; }

            /// <summary>
            /// 運用モード区分
            /// </summary>
            [DefaultValue(null), JsonProperty("unyo_mode_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
            public string UnyoModeKubun { get; set; }
        }
    }
}
