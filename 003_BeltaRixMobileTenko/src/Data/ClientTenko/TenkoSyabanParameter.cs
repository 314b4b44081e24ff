/*
 * Describes a sparse JSON object over the four TenkoSyabanEntity fields, each doubled by a _match
 * key of the same string type. All eight properties default to null and carry
 * DefaultValueHandling.Ignore with DefaultValue(null), so Newtonsoft.Json writes a key only after
 * it has been assigned.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.ClientTenko
{
    /// <summary>
    /// Shares its JsonObject id with TenkoSyabanEntity. Setting an empty string is not the same as
    /// leaving a property null, because an empty string differs from the null default and is
    /// written as an empty value.
    /// </summary>
    [JsonObject("tenkosyaban")]
    public class TenkoSyabanParameter : ParameterBase
    {
        /// <summary>
        /// Performs no setup, so a fresh instance writes none of its declared keys. Assigning
        /// HojinCode alone yields just hojin_code.
        /// </summary>
        public TenkoSyabanParameter()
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
        /// 乗務員ID
        /// </summary>		
        [JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinId { get; set; }

        /// <summary>
        /// 乗務員ID
        /// </summary>		
        [JsonProperty("jomuin_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinIdMatch { get; set; }

        /// <summary>
        /// 出庫日
        /// </summary>		
        [JsonProperty("shukko_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShukkoBi { get; set; }

        /// <summary>
        /// 出庫日
        /// </summary>		
        [JsonProperty("shukko_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShukkoBiMatch { get; set; }

        /// <summary>
        /// 車両コード
        /// </summary>		
        [JsonProperty("sharyo_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SharyoCode { get; set; }

        /// <summary>
        /// 車両コード
        /// </summary>		
        [JsonProperty("sharyo_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SharyoCodeMatch { get; set; }
    }
}
