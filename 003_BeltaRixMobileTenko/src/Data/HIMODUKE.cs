using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data
{
    namespace TenkoKyotenHimoduke
    {
        /// <summary>
        /// 点呼拠点紐づけマスタ
        /// </summary>
        [JsonObject("himoduke")]
        public class HimodukeEntity : EntityBase
        {
            /// <summary>
            /// 法人コード
            /// </summary>
            [DefaultValue(""), JsonProperty("hojin_code")]
            public string HojinCode { get; set; } = string.Empty;

            /// <summary>
            /// 拠点コード
            /// </summary>
            [DefaultValue(""), JsonProperty("kyoten_code")]
            public string KyotenCode { get; set; } = string.Empty;

            /// <summary>
            /// 身体ID
            /// </summary>
            [DefaultValue(""), JsonProperty("body_id")]
            public string BodyId { get; set; } = string.Empty;

            /// <summary>
            /// 出勤前アルコールチェック区分
            /// </summary>
            [DefaultValue(""), JsonProperty("jomumae_alcchk_kubun")]
            public string JomumaeAlcchkKubun { get; set; } = string.Empty;

            /// <summary>
            /// 運行中アルコールチェック区分
            /// </summary>
            [DefaultValue(""), JsonProperty("chukan_alcchk_kubun")]
            public string ChukanAlcchkKubun { get; set; } = string.Empty;

            /// <summary>
            /// 帰社時アルコールチェック区分
            /// </summary>
            [DefaultValue(""), JsonProperty("jomugo_alcchk_kubun")]
            public string JomugoAlcchkKubun { get; set; } = string.Empty;
        }

        /// <summary>
        /// 点呼拠点紐づけマスタ検索パラメータ
        /// </summary>
        [JsonObject("himoduke")]
        public class HimodukeParameter : ParameterBase
        {
            /// <summary>
            /// 法人コード(一致)
            /// </summary>
            [DefaultValue(null), JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
            public string HojinCodeMatch { get; set; }

            /// <summary>
            /// 身体ID(一致)
            /// </summary>
            [DefaultValue(null), JsonProperty("body_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
            public string BodyIdMatch { get; set; }
        }
    }
}
