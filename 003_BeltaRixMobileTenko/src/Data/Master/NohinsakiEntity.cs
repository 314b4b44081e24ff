using System.ComponentModel;
using Newtonsoft.Json;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 納品先データを保持するクラスです。
    /// </summary>
    [JsonObject("nohinsaki")]
    public class NohinsakiEntity : EntityBase
    {
        /// <summary>
        /// 法人コードを取得/設定します。
        /// </summary>
        [DataObjectField(true), DefaultValue(""), Description("S1=1:ASC"), JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 納品先コード を取得/設定します。
        /// </summary>
        [DataObjectField(true), DefaultValue(""), Description("S1=2:ASC"), JsonProperty("nohinsaki_code")]
        public string NohinsakiCode { get; set; } = string.Empty;

        /// <summary>
        /// 納品先名を取得/設定します。
        /// </summary>
        [DefaultValue(""), JsonProperty("nohinsaki_name")]
        public string NohinsakiName { get; set; } = string.Empty;

        /// <summary>
        /// 住所を取得/設定します。
        /// </summary>
        [DefaultValue(""), JsonProperty("jusho")]
        public string Jusho { get; set; } = string.Empty;

        /// <summary>
        /// 電話番号を取得/設定します。
        /// </summary>
        [DefaultValue(""), JsonProperty("tel_no")]
        public string TelNo { get; set; } = string.Empty;

        /// <summary>
        /// 担当者を取得/設定します。
        /// </summary>
        [DefaultValue(""), JsonProperty("tanto_sha")]
        public string TantoSha { get; set; } = string.Empty;

        /// <summary>
        /// 納品時間を取得/設定します。
        /// </summary>
        [DefaultValue(""), JsonProperty("nohin_jikan")]
        public string NohinJikan { get; set; } = string.Empty;

        /// <summary>
        /// 備考を取得/設定します。
        /// </summary>
        [DefaultValue(""), JsonProperty("biko")]
        public string Biko { get; set; } = string.Empty;

        /// <summary>
        /// 地図ルート画像を取得/設定します。
        /// </summary>
        [DefaultValue(new byte[] { }), JsonProperty("chizu_route_gazo"), JsonConverter(typeof(ByteArrayJsonConverter))]
        public byte[] ChizuRouteGazo { get; set; } = new byte[0];

        /// <summary>
        /// 地図構内画像を取得/設定します。
        /// </summary>
        [DefaultValue(new byte[] { }), JsonProperty("chizu_konai_gazo"), JsonConverter(typeof(ByteArrayJsonConverter))]
        public byte[] ChizuKonaiGazo { get; set; } = new byte[0];
    }
}
