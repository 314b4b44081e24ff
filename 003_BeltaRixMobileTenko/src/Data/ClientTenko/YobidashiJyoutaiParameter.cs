/*
 * Describes a sparse JSON object over the YobidashiJyoutaiEntity fields. Every property defaults
 * to null and is marked DefaultValueHandling.Ignore with DefaultValue(null), so Newtonsoft.Json
 * writes only the keys the caller has assigned. TenkoSeq, HojinCode, RoomId, YobidashiShudanKubun
 * and YobidashiJotaiKubun each have a _match partner of the same type, while Junban stands alone.
 * Numeric fields are Nullable, so zero is sent as a value instead of being treated as absent.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.ClientTenko
{
    /// <summary>
    /// Shares its JsonObject id with YobidashiJyoutaiEntity. Junban is Int32? here while the entity
    /// holds a plain Int32, so this object can leave it out, whereas the entity's Junban can never
    /// be null.
    /// </summary>
    [JsonObject("yobidashijyoutai")]
    public class YobidashiJyoutaiParameter : ParameterBase
    {
        /// <summary>
        /// Performs no setup, so every declared property starts null. Example: setting TenkoSeq = 5
        /// and Junban = 0 yields tenko_seq and junban, since both differ from the null default, and
        /// no other keys from this class.
        /// </summary>
        public YobidashiJyoutaiParameter()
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
        /// ルームID
        /// </summary>		
        [JsonProperty("room_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string RoomId { get; set; }

        /// <summary>
        /// ルームID
        /// </summary>		
        [JsonProperty("room_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string RoomIdMatch { get; set; }

        /// <summary>
        /// 呼出手段区分
        /// </summary>		
        [JsonProperty("yobidashi_shudan_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string YobidashiShudanKubun { get; set; }

        /// <summary>
        /// 呼出手段区分
        /// </summary>		
        [JsonProperty("yobidashi_shudan_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string YobidashiShudanKubunMatch { get; set; }

        /// <summary>
        /// 呼出状態区分
        /// </summary>		
        [JsonProperty("yobidashi_jotai_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string YobidashiJotaiKubun { get; set; }

        /// <summary>
        /// 呼出状態区分
        /// </summary>		
        [JsonProperty("yobidashi_jotai_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string YobidashiJotaiKubunMatch { get; set; }

        /// <summary>
        /// 順番
        /// </summary>		
        [JsonProperty("junban", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public Int32? Junban { get; set; }
    }
}
