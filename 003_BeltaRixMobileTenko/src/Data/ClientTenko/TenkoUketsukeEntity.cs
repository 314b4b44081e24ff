/*
 * Holds a TenkoSeq and HojinCode pair, both flagged DataObjectField(true) and numbered 1 and 2 in
 * their Description strings, together with a Result string.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.ClientTenko
{
    /// <summary>
    /// HojinCode and Result start as string.Empty and TenkoSeq starts at 0, so a new instance has
    /// no null members.
    /// </summary>
    [JsonObject("tenkouketsuke")]
    public class TenkoUketsukeEntity : EntityBase
    {
        /// <summary>
        /// 点呼SEQ
        /// </summary>		
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [JsonProperty("tenko_seq")]
        [DefaultValue(0)]
        public Int64 TenkoSeq { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>		
        [DataObjectField(true)]
        [Description("S1=2:ASC")]
        [JsonProperty("hojin_code")]
        [DefaultValue("")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// result
        /// </summary>		
        [JsonProperty("result")]
        [DefaultValue("")]
        public string Result { get; set; } = string.Empty;
    }
}
