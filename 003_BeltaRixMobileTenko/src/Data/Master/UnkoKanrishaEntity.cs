namespace BeltaRix.MobileTenko.Data.Master
{
    using System.ComponentModel;
    using Newtonsoft.Json;

    /// <summary>
    /// UnkoKanrishaEntity Entityクラス
    /// </summary>
    [JsonObject("unkokanrisha")]
    public class UnkoKanrishaEntity : EntityBase
    {
        // KeyValues

        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC,S2=3:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 社員ID
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC,S2=4:ASC")]
        [DefaultValue("")]
        [JsonProperty("shain_id")]
        public string ShainId { get; set; } = string.Empty;

        /// <summary>
        /// 拠点コード
        /// </summary>
        [DataObjectField(true)]
        [DefaultValue("")]
        [JsonProperty("kyoten_code")]
        public string KyotenCode { get; set; } = string.Empty;

        // Values

        /// <summary>
        /// 名称
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("name")]
        public string Name { get; set; } = string.Empty;

        /// <summary>
        /// 名称カナ
        /// </summary>
        [Description("S2=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("name_kana")]
        public string NameKana { get; set; } = string.Empty;

        /// <summary>
        /// 名称漢検
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("name_word")]
        public string NameWord { get; set; } = string.Empty;

        /// <summary>
        /// 表示順
        /// </summary>
        [Description("S2=1:ASC")]
        [DefaultValue(0)]
        [JsonProperty("hyoji_jun")]
        public int HyojiJun { get; set; }

        /// <summary>
        /// 役職名称
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("yakusyoku_name")]
        public string YakusyokuName { get; set; } = string.Empty;

        /// <summary>
        /// 運行管理者区分
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("unko_kanrisha_kubun")]
        public string UnkoKanrishaKubun { get; set; } = string.Empty;

        /// <summary>
        /// 備考1
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_1")]
        public string Biko1 { get; set; } = string.Empty;

        /// <summary>
        /// 備考2
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_2")]
        public string Biko2 { get; set; } = string.Empty;

        /// <summary>
        /// 備考3
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_3")]
        public string Biko3 { get; set; } = string.Empty;

        /// <summary>
        /// 備考4
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_4")]
        public string Biko4 { get; set; } = string.Empty;

        /// <summary>
        /// 備考5
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_5")]
        public string Biko5 { get; set; } = string.Empty;
    }
}
