using System.ComponentModel;
using Newtonsoft.Json;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 名称マスタデータを保持するクラスです。
    /// </summary>
    [JsonObject("meisho")]
    public class MeishoEntity : EntityBase
    {
        /// <summary>
        /// 名称区分を取得/設定します。
        /// </summary>
        [DataObjectField(true), DefaultValue(""), Description("S1=1:ASC"), JsonProperty("meisho_kubun")]
        public string MeishoKubun { get; set; } = string.Empty;

        /// <summary>
        /// 名称コードを取得/設定します。
        /// </summary>
        [DataObjectField(true), DefaultValue(""), Description("S1=2:ASC"), JsonProperty("meisho_code")]
        public string MeishoCode { get; set; } = string.Empty;

        /// <summary>
        /// 名称区分名を取得/設定します。
        /// </summary>
        [DefaultValue(""), JsonProperty("meisho_kubun_name")]
        public string MeishoKubunName { get; set; } = string.Empty;

        /// <summary>
        /// 名称を取得/設定します。
        /// </summary>
        [DefaultValue(""), JsonProperty("meisho_name")]
        public string MeishoName { get; set; } = string.Empty;

        /// <summary>
        /// 設定値1を取得/設定します。
        /// </summary>
        [DefaultValue(""), JsonProperty("setteichi_1")]
        public string Setteichi1 { get; set; } = string.Empty;

        /// <summary>
        /// 設定値2を取得/設定します。
        /// </summary>
        [DefaultValue(""), JsonProperty("setteichi_2")]
        public string Setteichi2 { get; set; } = string.Empty;

        /// <summary>
        /// 変更可能フラグを取得します。
        /// </summary>
        [DefaultValue(false), JsonProperty("henko_kano_flag"), JsonConverter(typeof(BooleanJsonConverter))]
        public bool HenkoKanoFlag { get; set; } = false;

        /// <summary>
        /// 備考を取得/設定します。
        /// </summary>
        [DefaultValue(""), JsonProperty("biko")]
        public string Biko { get; set; } = string.Empty;
    }
}
