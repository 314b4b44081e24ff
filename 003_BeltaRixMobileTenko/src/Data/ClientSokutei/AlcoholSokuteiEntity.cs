/*
 * Holds one alcohol measurement record exchanged as JSON through Newtonsoft.Json, with each
 * property mapped to a snake_case key by JsonProperty. TenkoSeq, HojinCode and SokuteiKaisu are
 * flagged as primary-key fields with DataObjectField(true), and their Description strings are
 * numbered 1 to 3 in that order. Every string property starts as string.Empty and the image starts
 * as an empty byte array, so a new instance has no null members until a caller assigns one. The
 * image bytes pass through ByteArrayJsonConverter in both directions instead of the serializer's
 * own byte[] handling.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.ClientSokutei
{
    /// <summary>
    /// Shares its JsonObject id with AlcoholSokuteiParameter. Dates and times are plain strings and
    /// the measured value is a decimal; nothing here checks their format or range. No property sets
    /// DefaultValueHandling, so whether default values are written depends on the serializer
    /// settings in use.
    /// </summary>
    [JsonObject("alcoholsokutei")]
    public class AlcoholSokuteiEntity : EntityBase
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
        /// 測定回数
        /// </summary>		
        [DataObjectField(true)]
        [Description("S1=3:ASC")]
        [JsonProperty("sokutei_kaisu")]
        [DefaultValue(0)]
        public Int32 SokuteiKaisu { get; set; }

        /// <summary>
        /// 乗務員ID
        /// </summary>		
        [JsonProperty("jomuin_id")]
        [DefaultValue("")]
        public string JomuinId { get; set; } = string.Empty;

        /// <summary>
        /// 測定日
        /// </summary>		
        [JsonProperty("sokutei_bi")]
        [DefaultValue("")]
        public string SokuteiBi { get; set; } = string.Empty;

        /// <summary>
        /// 測定時刻
        /// </summary>		
        [JsonProperty("sokutei_jikoku")]
        [DefaultValue("")]
        public string SokuteiJikoku { get; set; } = string.Empty;

        /// <summary>
        /// 測定値
        /// </summary>		
        [JsonProperty("sokutei_chi")]
        [DefaultValue(0)]
        public decimal SokuteiChi { get; set; }

        /// <summary>
        /// 測定結果
        /// </summary>		
        [JsonProperty("sokutei_kekka_kubun")]
        [DefaultValue("")]
        public string SokuteiKekkaKubun { get; set; } = string.Empty;

        /// <summary>
        /// エラー内容
        /// </summary>		
        [JsonProperty("sokutei_error_naiyo")]
        [DefaultValue("")]
        public string SokuteiErrorNaiyo { get; set; } = string.Empty;

        /// <summary>
        /// 乗務員アルコールチェック時画像
        /// </summary>		
        [JsonProperty("jomuin_alcohol_check_ji_gazo")]
        [DefaultValue(new byte[] { })]
        [JsonConverter(typeof(ByteArrayJsonConverter))]
        public byte[] JomuinAlcoholCheckJiGazo { get; set; } = new byte[0];

        /// <summary>
        /// result
        /// </summary>		
        [JsonProperty("result")]
        [DefaultValue("")]
        public string Result { get; set; } = string.Empty;

        /// <summary>
        /// imgPath
        /// </summary>		
        [JsonProperty("imgPath")]
        [DefaultValue("")]
        public string ImgPath { get; set; } = string.Empty;

        /// <summary>
        /// terminal_key
        /// </summary>		
        [JsonProperty("terminal_key")]
        [DefaultValue("")]
        public string TerminalKey { get; set; } = string.Empty;
    }
}
