/*
 * Carries optional values keyed to the columns of DeviceStatusLogEntity, which Newtonsoft.Json
 * writes under the same snake_case names plus _match, _from, _to, _include or _list suffixes. All
 * properties default to null and use DefaultValueHandling.Ignore, so serializing writes only the
 * ones that were set. LogNo is int? where the entity's is int, and the rest are strings, so null
 * is what keeps each one out.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// Uses the same JsonObject id as DeviceStatusLogEntity; the keys themselves are set per
    /// property by JsonProperty.
    /// </summary>
    [JsonObject("devicestatuslog")]
    public class DeviceStatusLogParameter : ParameterBase
    {
        public DeviceStatusLogParameter() : base() { }

        [JsonProperty("log_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? LogNo { get; set; }

        [JsonProperty("log_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? LogNoMatch { get; set; }

        [JsonProperty("hiduke", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Hiduke { get; set; }

        [JsonProperty("hiduke_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HidukeMatch { get; set; }

        /// <summary>
        /// HidukeFrom and HidukeTo, like JikokuFrom and JikokuTo, are unchecked strings; with only
        /// HidukeFrom set, the JSON gets hiduke_from and no hiduke_to key.
        /// </summary>
        [JsonProperty("hiduke_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HidukeFrom { get; set; }

        [JsonProperty("hiduke_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HidukeTo { get; set; }

        [JsonProperty("jikoku", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Jikoku { get; set; }

        [JsonProperty("jikoku_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JikokuMatch { get; set; }

        [JsonProperty("jikoku_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JikokuFrom { get; set; }

        [JsonProperty("jikoku_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JikokuTo { get; set; }

        [JsonProperty("device_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string DeviceKubun { get; set; }

        [JsonProperty("device_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string DeviceKubunMatch { get; set; }

        [JsonProperty("kido_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KidoKubun { get; set; }

        [JsonProperty("kido_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KidoKubunMatch { get; set; }

        [JsonProperty("unibo_serial_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UniboSerialId { get; set; }

        [JsonProperty("unibo_serial_id_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UniboSerialIdInclude { get; set; }

        /// <summary>
        /// UniboSerialIdList is one string rather than a collection, so any list it carries travels
        /// as a single JSON string value.
        /// </summary>
        [JsonProperty("unibo_serial_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UniboSerialIdList { get; set; }

        /// <summary>
        /// IpAddress has no _match or _include variant, which makes it the only device status value
        /// here with a single key.
        /// </summary>
        [JsonProperty("ip_address", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string IpAddress { get; set; }

        [JsonProperty("biko", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Biko { get; set; }

        /// <summary>
        /// Biko pairs with an _include variant, as UniboSerialId does, while the two kubun values
        /// use _match.
        /// </summary>
        [JsonProperty("biko_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string BikoInclude { get; set; }

    }
}
