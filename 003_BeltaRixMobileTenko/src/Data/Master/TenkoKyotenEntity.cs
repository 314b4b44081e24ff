using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 点呼拠点 Entity
    /// </summary>
    [JsonObject("tenkokyoten")]
    public class TenkoKyotenEntity : EntityBase
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TenkoKyotenEntity() : base() { }

        /// <summary>
        /// 法人コード							
        /// 【Primary Key】【Sort】						
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 拠点コード  
        /// 【Primary Key】【Sort】
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("kyoten_code")]
        public string KyotenCode { get; set; } = string.Empty;

        /// <summary>
        /// 拠点名
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kyoten_name")]
        public string KyotenName { get; set; } = string.Empty;

        /// <summary>
        /// 大分類コード
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("daibunrui_code")]
        public string DaibunruiCode { get; set; } = string.Empty;

        /// <summary>
        /// 中分類コード
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("chubunrui_code")]
        public string ChubunruiCode { get; set; } = string.Empty;

        /// <summary>
        /// 郵便番号
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("yubin_no")]
        public string YubinNo { get; set; } = string.Empty;

        /// <summary>
        /// 記録簿一覧名
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kirokubo_ichiran_name")]
        public string KirokuboIchiranName { get; set; } = string.Empty;

        /// <summary>
        /// 記録簿詳細乗務前名
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kirokubo_shosai_jomumae_name")]
        public string KirokuboShosaiJomumaeName { get; set; } = string.Empty;

        /// <summary>
        /// 記録簿詳細乗務後名
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kirokubo_shosai_jomugo_name")]
        public string KirokuboShosaiJomugoName { get; set; } = string.Empty;

        /// <summary>
        /// 記録簿詳細中間点呼名
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kirokubo_shosai_chukan_name")]
        public string KirokuboShosaiChukanName { get; set; } = string.Empty;

        /// <summary>
        /// Slack通知URL
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("slack_tsuchi_url")]
        public string SlackTsuchiUrl { get; set; } = string.Empty;

        /// <summary>
        /// Slack連絡先URL/乗務区間間違い連絡
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("slack_failure_tsuchi_url")]
        public string SlackFailureTsuchiUrl { get; set; } = string.Empty;
        
    }

}
