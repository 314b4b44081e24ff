/*
 * Defines the JSON shape of a jomuindokeisetsuzoku record, which holds HojinCode, SetsuzokuId and
 * JomuinDokeiHojinCode, along with the filter object used to query it. The entity's three strings
 * start empty. The parameter offers each field under a plain key and a _match key, and any filter
 * left null is omitted on serialization.
 */
namespace BeltaRix.MobileTenko.Data.Master
{
    using System.ComponentModel;
    using Newtonsoft.Json;

    [JsonObject("jomuindokeisetsuzoku")]
    public class JomuinDokeiSetsuzokuEntity : EntityBase
    {
        /// <summary>
        /// HojinCode is the only field marked as a primary key. SetsuzokuId and
        /// JomuinDokeiHojinCode carry the Description strings S1=2 and S1=3 but no DataObjectField.
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty; 
        [Description("S1=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("setsuzoku_id")]
        public string SetsuzokuId { get; set; } = string.Empty; 
        [Description("S1=3:ASC")]
        [DefaultValue("")]
        [JsonProperty("jomuin_dokei_hojin_code")]
        public string JomuinDokeiHojinCode { get; set; } = string.Empty; 
        /// <summary>
        /// Strings start as string.Empty, so keys absent from the JSON leave empty values.
        /// </summary>
        public JomuinDokeiSetsuzokuEntity()
        {
        }
    }

    /// <summary>
    /// This filter has no _list keys; each field has only plain and _match forms.
    /// </summary>
    [JsonObject("jomuindokeisetsuzoku")]
    public class JomuinDokeiSetsuzokuParameter : ParameterBase
    {
        [DefaultValue(null)]
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("setsuzoku_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SetsuzokuId { get; set; } 
        [DefaultValue(null)]
        [JsonProperty("setsuzoku_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SetsuzokuIdMatch { get; set; } 

        [DefaultValue(null)]
        [JsonProperty("jomuin_dokei_hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinDokeiHojinCode { get; set; } 

        [DefaultValue(null)]
        [JsonProperty("jomuin_dokei_hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinDokeiHojinCodeMatch { get; set; }
        /// <summary>
        /// Every filter stays null until set, so none of this class's keys are written by default.
        /// </summary>
        public JomuinDokeiSetsuzokuParameter()
        {
        }
    }
}
