/*
 * Describes a sparse JSON object over the UnkoYoteiExEntity fields. Each property is a string that
 * defaults to null and is marked DefaultValueHandling.Ignore, so Newtonsoft.Json writes only the
 * keys the caller has assigned. HojinCode, JomuinId and ShukkoBi each have a _match partner, while
 * NohinsakiCode, NohinsakiName, HaisoKubun, UnkoShijiId and UnkoShijiNaiyo have none.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.ClientTenko
{
    /// <summary>
    /// Shares its JsonObject id with UnkoYoteiExEntity. Each plain key and its _match key are
    /// independent properties: assigning one does not set or clear the other, and both are written
    /// when both are assigned.
    /// </summary>
    [JsonObject("unkoyoteiex")]
    public class UnkoYoteiExParameter : ParameterBase
    {
        /// <summary>
        /// Performs no setup, so every declared property starts null. Example: assigning empty
        /// strings to HojinCode and ShukkoBi still writes hojin_code and shukko_bi, because an
        /// empty string differs from the null default.
        /// </summary>
        public UnkoYoteiExParameter()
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
        /// 納品先コード
        /// </summary>		
        [JsonProperty("nohinsaki_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string NohinsakiCode { get; set; }

        /// <summary>
        /// 納品先名
        /// </summary>		
        [JsonProperty("nohinsaki_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string NohinsakiName { get; set; }

        /// <summary>
        /// 配送区
        /// </summary>		
        [JsonProperty("haiso_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HaisoKubun { get; set; }

        /// <summary>
        /// 運行指示ID
        /// </summary>		
        [JsonProperty("unko_shiji_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoShijiId { get; set; }

        /// <summary>
        /// 運行指示内容
        /// </summary>		
        [JsonProperty("unko_shiji_naiyo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoShijiNaiyo { get; set; }
    }
}
