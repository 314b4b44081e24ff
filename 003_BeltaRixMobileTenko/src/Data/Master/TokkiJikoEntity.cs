namespace BeltaRix.MobileTenko.Data.Master
{
    using System.ComponentModel;
    using Newtonsoft.Json;

    /// <summary>
    /// TokkiJikoEntity Entityクラス
    /// </summary>
    [JsonObject("tokkijiko")]
    public class TokkiJikoEntity : EntityBase
    {
        // KeyValues

        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC,S2=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 特記事項№
        /// </summary>
        [DataObjectField(true)]
        [Description("S2=2:ASC")]
        [DefaultValue(0)]
        [JsonProperty("tokki_jiko_no")]
        public long TokkiJikoNo { get; set; }

        // Values

        /// <summary>
        /// 表示順
        /// </summary>
        [Description("S1=2:ASC")]
        [DefaultValue(0)]
        [JsonProperty("hyoji_jun")]
        public long HyojiJun { get; set; }

        /// <summary>
        /// 特記事項
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("tokki_jiko")]
        public string TokkiJiko { get; set; } = string.Empty;

        /// <summary>
        /// 説明
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("setsumei")]
        public string Setsumei { get; set; } = string.Empty;

        /// <summary>
        /// 点呼記録簿記載要
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("tenko_kirokubo_kisaiyo")]
        public string TenkoKirokuboKisaiyo { get; set; } = string.Empty;
    }
}
