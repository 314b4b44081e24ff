/*
 * Describes a sparse JSON object of optional string fields. Each property defaults to null and
 * carries DefaultValueHandling.Ignore, so Newtonsoft.Json writes only the keys a caller has
 * assigned. HojinCode and UnkoBi each have a _match partner, UnkoBi also has separate _from and
 * _to keys, and the two AnzenUnkoShiji fields stand alone. All values, dates included, are
 * strings, so their format is whatever the caller supplies.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.ClientTenko
{
    /// <summary>
    /// UnkoBiFrom and UnkoBiTo are independent properties. Nothing here checks that one precedes
    /// the other, or keeps them from being sent together with UnkoBi.
    /// </summary>
    [JsonObject("anzenunkoshijiex")]
    public class AnzenUnkoShijiExParameter : ParameterBase
    {
        /// <summary>
        /// Leaves every declared property null, so a fresh instance contributes none of these keys.
        /// For example, setting only UnkoBiFrom and UnkoBiTo yields just those two keys.
        /// </summary>
        public AnzenUnkoShijiExParameter()
        {
        }

        /// <summary>
        /// 法人コード
        /// </summary>		
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>		
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 運行日
        /// </summary>		
        [JsonProperty("unko_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoBi { get; set; }

        /// <summary>
        /// 運行日
        /// </summary>		
        [JsonProperty("unko_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoBiMatch { get; set; }

        /// <summary>
        /// 運行日From
        /// </summary>		
        [JsonProperty("unko_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoBiFrom { get; set; }

        /// <summary>
        /// 運行日To
        /// </summary>		
        [JsonProperty("unko_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoBiTo { get; set; }

        /// <summary>
        /// 安全運行指示区分
        /// </summary>		
        [JsonProperty("anzen_unko_shiji_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AnzenUnkoShijiKubun { get; set; }

        /// <summary>
        /// 安全運行指示内容
        /// </summary>		
        [JsonProperty("anzen_unko_shiji_naiyo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AnzenUnkoShijiNaiyo { get; set; }
    }
}
