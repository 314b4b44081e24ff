namespace BeltaRix.MobileTenko.Data.Master
{
    using System.ComponentModel;
    using Newtonsoft.Json;

    /// <summary>
    /// TenkoSaibanEntity Entityクラス
    /// </summary>
    [JsonObject("tenkosaiban")]
    public class TenkoSaibanEntity : EntityBase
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
        /// 採番コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC,S2=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("saiban_code")]
        public string SaibanCode { get; set; } = string.Empty;

        // Values

        /// <summary>
        /// 採番名称
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("saiban_name")]
        public string SaibanName { get; set; } = string.Empty;

        /// <summary>
        /// デフォルト採番値
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("saibanchi")]
        public long Saibanchi { get; set; }

        /// <summary>
        /// 採番値下限
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("saibanchi_kagen")]
        public long SaibanchiKagen { get; set; }

        /// <summary>
        /// 採番値上限
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("saibanchi_jogen")]
        public long SaibanchiJogen { get; set; }

        /// <summary>
        /// 備考
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko")]
        public string Biko { get; set; } = string.Empty;
    }
}
