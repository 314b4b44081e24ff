using BeltaRix.MobileTenko.Net.Converters;
using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 点呼拠点紐付け Entity
    /// </summary>
    [JsonObject("tenkokyotenhimoduke")]
    public class TenkoKyotenHimodukeEntity : EntityBase
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TenkoKyotenHimodukeEntity() : base() { }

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
        /// 【Primary Key】
        /// </summary>
        [DataObjectField(true)]
        [DefaultValue("")]
        [JsonProperty("kyoten_code")]
        public string KyotenCode { get; set; } = string.Empty;

        /// <summary>
        /// 区分ID
        /// 【Primary Key】
        /// </summary>
        [DataObjectField(true)]
        [DefaultValue("")]
        [JsonProperty("body_id")]
        public string BodyId { get; set; } = string.Empty;

        /// <summary>
        /// 点呼方法区分
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("tenko_hoho_kubun")]
        public string TenkoHohoKubun { get; set; } = string.Empty;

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
        /// 運行管理者社員ID
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("unko_kanrisha_shain_id")]
        public string UnkoKanrishaShainId { get; set; } = string.Empty;

        /// <summary>
        /// Slack連絡先No
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("slack_no")]
        public long SlackNo { get; set; } = 0;

        /// <summary>
        /// 通話速度制御コード
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("talk_speed_seigyo_code")]
        public string TalkSpeedSeigyoCode { get; set; } = string.Empty;
        
    }

}
