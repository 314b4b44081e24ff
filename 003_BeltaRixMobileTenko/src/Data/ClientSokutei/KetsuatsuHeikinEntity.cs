/*
 * Holds two float values, ketsuatsu_ue_heikin_chi and ketsuatsu_shita_heikin_chi, for one
 * HojinCode and JomuinId pair. Both of those fields are flagged DataObjectField(true), with
 * Description strings numbered 1 and 2.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.ClientSokutei
{
    /// <summary>
    /// Both floats carry DefaultValue(0.0), a double literal. No DefaultValueHandling is set on any
    /// property, so whether defaults are written depends on the serializer settings in use.
    /// </summary>
    [JsonObject("ketsuatsuheikin")]
    public class KetsuatsuHeikinEntity : EntityBase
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
        /// 血圧上平均値
        /// </summary>		
        [JsonProperty("ketsuatsu_ue_heikin_chi")]
        [DefaultValue(0.0)]
        public float KetsuatsuUeHeikinChi { get; set; }

        /// <summary>
        /// 血圧下平均値
        /// </summary>		
        [JsonProperty("ketsuatsu_shita_heikin_chi")]
        [DefaultValue(0.0)]
        public float KetsuatsuShitaHeikinChi { get; set; }
    }


}
