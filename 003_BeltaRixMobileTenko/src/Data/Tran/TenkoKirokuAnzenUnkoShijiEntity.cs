/*
 * Holds one safety-operation instruction row tied to a roll-call record, serialized by
 * Newtonsoft.Json under snake_case names. Three properties are flagged as key fields through
 * DataObjectField(true), and each of these carries an ASC Description numbered 1 through 3.
 */
using Newtonsoft.Json;
using BeltaRix.MobileTenko.Net.Converters;
using System;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// Shares its JSON object name with TenkoKirokuAnzenUnkoShijiParameter, but here the strings
    /// start as empty strings rather than null, and TenkoSeq is a non-nullable Int64 that defaults
    /// to 0.
    /// </summary>
    [JsonObject("tenkokirokuanzenunkoshiji")]
    public class TenkoKirokuAnzenUnkoShijiEntity : EntityBase
    {
        /// <summary>
        /// 点呼記録SEQ
        /// </summary>
        [JsonProperty("tenko_seq")]
        [DataObjectField(true)]
        [DefaultValue(0)]
        [Description("S1=1:ASC")]
        public Int64 TenkoSeq { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code")]
        [DataObjectField(true)]
        [DefaultValue("")]
        [Description("S1=2:ASC")]
        public String HojinCode{ get; set; } = string.Empty;

        /// <summary>
        /// 安全運行指示区分
        /// </summary>
        [JsonProperty("anzen_unko_shiji_kubun")]
        [DataObjectField(true)]
        [DefaultValue("")]
        [Description("S1=3:ASC")]
        public String AnzenUnkoShijiKubun{ get; set; } = string.Empty;

        /// <summary>
        /// 安全運行指示内容
        /// </summary>
        [JsonProperty("anzen_unko_shiji_naiyo")]
        [DefaultValue("")]
        public String AnzenUnkoShijiNaiyo{ get; set; } = string.Empty;
    }
}
