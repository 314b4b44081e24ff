/*
 * Holds one record that pairs HojinCode, JomuinId and ShukkoBi, all flagged DataObjectField(true),
 * with a SharyoCode. All four properties carry Description strings numbered 1 to 4, so SharyoCode
 * is numbered with them without being flagged as a key field.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.ClientTenko
{
    /// <summary>
    /// Every property is a string initialized to string.Empty, so none is null on a new instance.
    /// ShukkoBi is carried as text, not as a date type.
    /// </summary>
    [JsonObject("tenkosyaban")]
    public class TenkoSyabanEntity : EntityBase
    {
        /// <summary>
        /// 法人コード
        /// </summary>		
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [JsonProperty("hojin_code")]
        [DefaultValue("")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 乗務員ID
        /// </summary>		
        [DataObjectField(true)]
        [Description("S1=2:ASC")]
        [JsonProperty("jomuin_id")]
        [DefaultValue("")]
        public string JomuinId { get; set; } = string.Empty;

        /// <summary>
        /// 出庫日
        /// </summary>		
        [DataObjectField(true)]
        [Description("S1=3:ASC")]
        [JsonProperty("shukko_bi")]
        [DefaultValue("")]
        public string ShukkoBi { get; set; } = string.Empty;

        /// <summary>
        /// 車両コード
        /// </summary>		
        [Description("S1=4:ASC")]
        [JsonProperty("sharyo_code")]
        [DefaultValue("")]
        public string SharyoCode { get; set; } = string.Empty;
    }
}
