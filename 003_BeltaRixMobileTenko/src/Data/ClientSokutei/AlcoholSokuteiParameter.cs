/*
 * Describes a sparse JSON object over the same fields as AlcoholSokuteiEntity. Every property is
 * nullable or a reference type, defaults to null, and is marked DefaultValueHandling.Ignore with
 * DefaultValue(null), so Newtonsoft.Json writes a key only once the caller has set it. Most fields
 * come in pairs, a plain key and a key ending in _match, each an independent property of the same
 * type that the caller fills separately. SokuteiErrorNaiyo, the image, Result and TerminalKey have
 * no _match partner, and the entity's ImgPath has no counterpart here at all.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.ClientSokutei
{
    /// <summary>
    /// Shares its JsonObject id with AlcoholSokuteiEntity. Value types are Nullable, so a zero is a
    /// real value rather than an absent one. The image uses ByteArrayJsonConverter like the entity
    /// but starts as null rather than as an empty array, so it is omitted until assigned; an
    /// assigned empty array is not null and is therefore written.
    /// </summary>
    [JsonObject("alcoholsokutei")]
    public class AlcoholSokuteiParameter : ParameterBase
    {
        /// <summary>
        /// Does nothing beyond base construction, and every property declared here stays null, so
        /// serializing a fresh instance emits none of this class's keys. Example: setting only
        /// HojinCode = "X" and SokuteiKaisu = 0 yields just hojin_code and sokutei_kaisu, and the
        /// zero is included because 0 differs from the null default.
        /// </summary>
        public AlcoholSokuteiParameter()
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
        /// 測定回数
        /// </summary>		
        [JsonProperty("sokutei_kaisu", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public Int32? SokuteiKaisu { get; set; }

        /// <summary>
        /// 測定回数
        /// </summary>		
        [JsonProperty("sokutei_kaisu_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public Int32? SokuteiKaisuMatch { get; set; }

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
        /// 測定日
        /// </summary>		
        [JsonProperty("sokutei_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiBi { get; set; }

        /// <summary>
        /// 測定日
        /// </summary>		
        [JsonProperty("sokutei_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiBiMatch { get; set; }

        /// <summary>
        /// 測定時刻
        /// </summary>		
        [JsonProperty("sokutei_jikoku", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiJikoku { get; set; }

        /// <summary>
        /// 測定時刻
        /// </summary>		
        [JsonProperty("sokutei_jikoku_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiJikokuMatch { get; set; }

        /// <summary>
        /// 測定値
        /// </summary>		
        [JsonProperty("sokutei_chi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public decimal? SokuteiChi { get; set; }

        /// <summary>
        /// 測定値
        /// </summary>		
        [JsonProperty("sokutei_chi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public decimal? SokuteiChiMatch { get; set; }

        /// <summary>
        /// 測定結果
        /// </summary>		
        [JsonProperty("sokutei_kekka_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiKekkaKubun { get; set; }

        /// <summary>
        /// 測定結果
        /// </summary>		
        [JsonProperty("sokutei_kekka_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiKekkaKubunMatch { get; set; }

        /// <summary>
        /// エラー内容
        /// </summary>		
        [JsonProperty("sokutei_error_naiyo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiErrorNaiyo { get; set; }

        /// <summary>
        /// 乗務員アルコールチェック時画像
        /// </summary>		
        [JsonProperty("jomuin_alcohol_check_ji_gazo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        [JsonConverter(typeof(ByteArrayJsonConverter))]
        public byte[] JomuinAlcoholCheckJiGazo { get; set; }

        /// <summary>
        /// result
        /// </summary>		
        [JsonProperty("result", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Result { get; set; }

        /// <summary>
        /// terminal_key
        /// </summary>		
        [JsonProperty("terminal_key", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TerminalKey { get; set; }
    }
}
