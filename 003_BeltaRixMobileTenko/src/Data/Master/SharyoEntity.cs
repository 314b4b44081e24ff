using Newtonsoft.Json;
using SQLite;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    ///  車輌エンティティクラス。
    /// </summary>
    [JsonObject("sharyo")]
    public class SharyoEntity : EntityBase
    {
        /// <summary>
        /// 法人コード（必須入力）
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;


        /// <summary>
        /// 車輌番号（必須入力）
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("sharyo_no")]
        public string SharyoNo { get; set; } = string.Empty;


        /// <summary>
        /// 車輌名
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("sharyo_name")]
        public string SharyoName { get; set; } = string.Empty;


        /// <summary>
        /// 備考１
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_1")]
        public string Biko1 { get; set; } = string.Empty;


        /// <summary>
        /// 備考２
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_2")]
        public string Biko2 { get; set; } = string.Empty;


        /// <summary>
        /// 備考３
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_3")]
        public string Biko3 { get; set; } = string.Empty;


        /// <summary>
        /// 備考４
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_4")]
        public string Biko4 { get; set; } = string.Empty;


        /// <summary>
        /// 備考５
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_5")]
        public string Biko5 { get; set; } = string.Empty;
    }
}
