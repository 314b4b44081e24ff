/*
 * Holds an optional set of application log values that Newtonsoft.Json writes out under snake_case
 * keys such as log_no and shutsuryoku_bi. Every property is nullable and carries
 * DefaultValue(null) with DefaultValueHandling.Ignore. When the object is serialized, any property
 * left null is therefore dropped, and only the ones a caller set reach the JSON. Each base value
 * is paired with at least one variant whose key ends in _match, _from, _to or _include.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Tran
{

    /// <summary>
    /// The string given here is the container id Newtonsoft records for the class; it does not wrap
    /// the output or rename properties, whose keys come from each JsonProperty.
    /// </summary>
    [JsonObject("applicationlog")]
    public class ApplicationLogParameter : ParameterBase
    {
        public ApplicationLogParameter() : base() { }

        /// <summary>
        /// LogNo and LogNoMatch are int? rather than int so that null, not 0, leaves them out: a
        /// value of 0 differs from the null default and is written as "log_no":0.
        /// </summary>
        [JsonProperty("log_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? LogNo { get; set; }

        [JsonProperty("log_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? LogNoMatch { get; set; }

        [JsonProperty("shutsuryoku_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShutsuryokuBi { get; set; }

        [JsonProperty("shutsuryoku_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShutsuryokuBiMatch { get; set; }

        /// <summary>
        /// The _from and _to values are plain strings with no format check here, so a caller may
        /// set either one alone and the other key is simply left out of the JSON.
        /// </summary>
        [JsonProperty("shutsuryoku_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShutsuryokuBiFrom { get; set; }

        [JsonProperty("shutsuryoku_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShutsuryokuBiTo { get; set; }

        [JsonProperty("shutsuryoku_jikoku", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShutsuryokuJikoku { get; set; }

        [JsonProperty("shutsuryoku_jikoku_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShutsuryokuJikokuMatch { get; set; }

        [JsonProperty("shutsuryoku_jikoku_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShutsuryokuJikokuFrom { get; set; }

        [JsonProperty("shutsuryoku_jikoku_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShutsuryokuJikokuTo { get; set; }

        /// <summary>
        /// An empty string is not the null default, so setting DeviceId = "" still writes
        /// "device_id":"" instead of omitting the key; leave it null to keep it out.
        /// </summary>
        [JsonProperty("device_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string DeviceId { get; set; }

        [JsonProperty("device_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string DeviceIdMatch { get; set; }

        [JsonProperty("user_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UserId { get; set; }

        [JsonProperty("user_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UserIdMatch { get; set; }

        [JsonProperty("function_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string FunctionName { get; set; }

        /// <summary>
        /// FunctionName and Log are paired with _include variants rather than _match, unlike the
        /// other values in this class.
        /// </summary>
        [JsonProperty("function_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string FunctionNameInclude { get; set; }

        [JsonProperty("log", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Log { get; set; }

        [JsonProperty("log_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string LogInclude { get; set; }

        [JsonProperty("log_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string LogKubun { get; set; }

        [JsonProperty("log_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string LogKubunMatch { get; set; }

    }
}
