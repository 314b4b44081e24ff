/*
 * Holds one record of string fields keyed by HojinCode, JomuinId and ShukkoBi, the three flagged
 * DataObjectField(true), with NohinsakiCode, NohinsakiName, HaisoKubun, UnkoShijiId and
 * UnkoShijiNaiyo alongside. None of the key fields has a Description; the only Description string
 * is on UnkoShijiId, and it is numbered 2.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.ClientTenko
{
    /// <summary>
    /// All eight properties are strings initialized to string.Empty, so a new instance has no null
    /// members. ShukkoBi is text rather than a date type. No property sets DefaultValueHandling, so
    /// whether empty values are written depends on the serializer settings.
    /// </summary>
    [JsonObject("unkoyoteiex")]
    public class UnkoYoteiExEntity : EntityBase
    {
        /// <summary>
        /// 法人コード
        /// </summary>		
        [DataObjectField(true)]
        [JsonProperty("hojin_code")]
        [DefaultValue("")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 乗務員ID
        /// </summary>		
        [DataObjectField(true)]
        [JsonProperty("jomuin_id")]
        [DefaultValue("")]
        public string JomuinId { get; set; } = string.Empty;

        /// <summary>
        /// 出庫日
        /// </summary>		
        [DataObjectField(true)]
        [JsonProperty("shukko_bi")]
        [DefaultValue("")]
        public string ShukkoBi { get; set; } = string.Empty;

        /// <summary>
        /// 納品先コード
        /// </summary>		
        [JsonProperty("nohinsaki_code")]
        [DefaultValue("")]
        public string NohinsakiCode { get; set; } = string.Empty;

        /// <summary>
        /// 納品先名
        /// </summary>		
        [JsonProperty("nohinsaki_name")]
        [DefaultValue("")]
        public string NohinsakiName { get; set; } = string.Empty;

        /// <summary>
        /// 配送区
        /// </summary>		
        [JsonProperty("haiso_kubun")]
        [DefaultValue("")]
        public string HaisoKubun { get; set; } = string.Empty;

        /// <summary>
        /// 運行指示ID
        /// </summary>		
        [Description("S1=2:ASC")]
        [JsonProperty("unko_shiji_id")]
        [DefaultValue("")]
        public string UnkoShijiId { get; set; } = string.Empty;

        /// <summary>
        /// 運行指示内容
        /// </summary>		
        [JsonProperty("unko_shiji_naiyo")]
        [DefaultValue("")]
        public string UnkoShijiNaiyo { get; set; } = string.Empty;
    }
}
