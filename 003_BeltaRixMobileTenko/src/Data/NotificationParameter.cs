using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data
{
    namespace Notification
    {
        /// <summary>
        /// 通知状況検索パラメータ
        /// </summary>
        [JsonObject("notification")]
        public class NotificationParameter : ParameterBase
        {
            /// <summary>
            /// コンストラクタ
            /// </summary>
            public NotificationParameter()
            {
            }

            /// <summary>
            /// 点呼SEQ
            /// </summary>
            [DefaultValue(null), JsonProperty("tenko_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
            public long TenkoSeq { get; set; }

            /// <summary>
            /// 法人コード
            /// </summary>
            [DefaultValue(null), JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
            public string HojinCode { get; set; }

            /// <summary>
            /// 通知形態
            /// </summary>
            [DefaultValue(null), JsonProperty("notification_mode", DefaultValueHandling = DefaultValueHandling.Ignore)]
            public string NotificationMode { get; set; }
        }
    }
}
