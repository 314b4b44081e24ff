/*
 * Describes a sparse JSON object over the TenkoUketsukeEntity fields: TenkoSeq and HojinCode each
 * with a _match partner, and Result alone. Every property defaults to null under
 * DefaultValueHandling.Ignore, so only assigned values are written.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.ClientTenko
{
    /// <summary>
    /// Shares its JsonObject id with TenkoUketsukeEntity. TenkoSeq is a nullable Int64, so a
    /// sequence value of 0 is written rather than dropped.
    /// </summary>
    [JsonObject("tenkouketsuke")]
    public class TenkoUketsukeParameter : ParameterBase
    {
        /// <summary>
        /// Performs no setup and leaves every declared property null until it is assigned.
        /// </summary>
        public TenkoUketsukeParameter()
        {
        }

        /// <summary>
        /// 点呼SEQ
        /// </summary>		
        [JsonProperty("tenko_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public Int64? TenkoSeq { get; set; }

        /// <summary>
        /// 点呼SEQ
        /// </summary>		
        [JsonProperty("tenko_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public Int64? TenkoSeqMatch { get; set; }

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
        /// result
        /// </summary>		
        [JsonProperty("result", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Result { get; set; }
    }
}
