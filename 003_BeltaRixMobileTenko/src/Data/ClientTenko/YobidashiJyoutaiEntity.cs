/*
 * Holds one record for a TenkoSeq and HojinCode pair, both flagged DataObjectField(true), with
 * RoomId, YobidashiShudanKubun, YobidashiJotaiKubun and an Int32 Junban. Description strings
 * number TenkoSeq, HojinCode, RoomId and YobidashiShudanKubun 1 to 4, so two fields are numbered
 * without being key fields.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.ClientTenko
{
    /// <summary>
    /// Strings start as string.Empty and the numeric fields at 0, so a new instance has no null
    /// members. Junban is a plain Int32 whose range is not checked here.
    /// </summary>
    [JsonObject("yobidashijyoutai")]
    public class YobidashiJyoutaiEntity : EntityBase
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
        /// ルームID
        /// </summary>		
        [Description("S1=3:ASC")]
        [JsonProperty("room_id")]
        [DefaultValue("")]
        public string RoomId { get; set; } = string.Empty;

        /// <summary>
        /// 呼出手段区分
        /// </summary>		
        [Description("S1=4:ASC")]
        [JsonProperty("yobidashi_shudan_kubun")]
        [DefaultValue("")]
        public string YobidashiShudanKubun { get; set; } = string.Empty;

        /// <summary>
        /// 呼出状態区分
        /// </summary>		
        [JsonProperty("yobidashi_jotai_kubun")]
        [DefaultValue("")]
        public string YobidashiJotaiKubun { get; set; } = string.Empty;

        /// <summary>
        /// 順番
        /// </summary>		
        [JsonProperty("junban")]
        [DefaultValue(0)]
        public Int32 Junban { get; set; }
    }
}
