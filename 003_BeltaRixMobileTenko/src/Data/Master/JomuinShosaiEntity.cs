/*
 * Defines the JSON shape of a jomuinshosai record keyed by four fields: HojinCode, JomuinId,
 * JomuinShosaiKubun and JomuinShosaiKubunSub. Beyond the key, it carries five generic string slots
 * and five generic long slots, whose meaning is not fixed by this class.
 */
namespace BeltaRix.MobileTenko.Data.Master
{
    using System.ComponentModel;
    using Newtonsoft.Json;

    [JsonObject("jomuinshosai")]
    public class JomuinShosaiEntity : EntityBase
    {
        /// <summary>
        /// HojinCode, JomuinId and JomuinShosaiKubun carry the Description strings S1=1 to S1=3 in
        /// order. JomuinShosaiKubunSub is also a key but has no Description.
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty; 
        [DataObjectField(true)]
        [Description("S1=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("jomuin_id")]
        public string JomuinId { get; set; } = string.Empty; 
        [DataObjectField(true)]
        [Description("S1=3:ASC")]
        [DefaultValue("")]
        [JsonProperty("jomuin_shosai_kubun")]
        public string JomuinShosaiKubun { get; set; } = string.Empty; 
        [DataObjectField(true)]
        [DefaultValue("")]
        [JsonProperty("jomuin_shosai_kubun_sub")]
        public string JomuinShosaiKubunSub { get; set; } = string.Empty; 
        /// <summary>
        /// Mojiretsu1 to Mojiretsu5 start as string.Empty, so keys missing from the JSON leave them
        /// empty.
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("mojiretsu_1")]
        public string Mojiretsu1 { get; set; } = string.Empty; 
        [DefaultValue("")]
        [JsonProperty("mojiretsu_2")]
        public string Mojiretsu2 { get; set; } = string.Empty; 
        [DefaultValue("")]
        [JsonProperty("mojiretsu_3")]
        public string Mojiretsu3 { get; set; } = string.Empty; 
        [DefaultValue("")]
        [JsonProperty("mojiretsu_4")]
        public string Mojiretsu4 { get; set; } = string.Empty; 
        [DefaultValue("")]
        [JsonProperty("mojiretsu_5")]
        public string Mojiretsu5 { get; set; } = string.Empty; 

        /// <summary>
        /// The constructor sits between the string and numeric properties and does no work; all
        /// starting values come from initializers and type defaults.
        /// </summary>
        public JomuinShosaiEntity()
        {
        }
        /// <summary>
        /// Suchi1 to Suchi5 are non-nullable long values. A missing key leaves 0, while a JSON null
        /// for one of them makes Newtonsoft.Json throw during deserialization instead of storing a
        /// value.
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("suchi_1")]
        public long Suchi1 { get; set; } 
        [DefaultValue(0)]
        [JsonProperty("suchi_2")]
        public long Suchi2 { get; set; } 
        [DefaultValue(0)]
        [JsonProperty("suchi_3")]
        public long Suchi3 { get; set; } 
        [DefaultValue(0)]
        [JsonProperty("suchi_4")]
        public long Suchi4 { get; set; } 
        [DefaultValue(0)]
        [JsonProperty("suchi_5")]
        public long Suchi5 { get; set; } 
    }
}
