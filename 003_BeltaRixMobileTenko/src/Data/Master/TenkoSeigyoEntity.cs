namespace BeltaRix.MobileTenko.Data.Master
{
    using System.ComponentModel;
    using Newtonsoft.Json;

    /// <summary>
    /// TenkoSeigyoEntity Entityクラス
    /// </summary>
    [JsonObject("tenkoseigyo")]
    public class TenkoSeigyoEntity : EntityBase
    {
        // KeyValues

        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 制御コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("seigyo_code")]
        public string SeigyoCode { get; set; } = string.Empty;

        // Values

        /// <summary>
        /// 制御名称
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("seigyo_name")]
        public string SeigyoName { get; set; } = string.Empty;

        /// <summary>
        /// 数値
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("suchi")]
        public int Suchi { get; set; }

        /// <summary>
        /// 文字列
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("mojiretsu")]
        public string Mojiretsu { get; set; } = string.Empty;

        /// <summary>
        /// 日付
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("hizuke")]
        public string Hizuke { get; set; } = string.Empty;

        /// <summary>
        /// 時刻
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("jikoku")]
        public string Jikoku { get; set; } = string.Empty;

        /// <summary>
        /// 備考
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko")]
        public string Biko { get; set; } = string.Empty;
    }
}
