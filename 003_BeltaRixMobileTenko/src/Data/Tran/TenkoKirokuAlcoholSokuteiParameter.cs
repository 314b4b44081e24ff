using Newtonsoft.Json;
using BeltaRix.MobileTenko.Net.Converters;
using System;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// アルコール測定情報の条件パラメタです。
    /// </summary>
    [JsonObject("tenkokirokualcoholsokutei")]
    public class TenkoKirokuAlcoholSokuteiParameter : ParameterBase
    {
        /// <summary>
        /// 点呼記録SEQ
        /// </summary>
        [JsonProperty("tenko_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public Int64? TenkoSeq { get; set; }         

        /// <summary>
        /// 点呼記録SEQ
        /// </summary>
        [JsonProperty("tenko_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public Int64? TenkoSeqMatch { get; set; }       

        /// <summary>
        /// 点呼記録SEQ
        /// </summary>
        [JsonProperty("tenko_seq_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public Int64? TenkoSeqUnmatch { get; set; }       

        /// <summary>
        /// 点呼記録SEQ
        /// </summary>
        [JsonProperty("tenko_seq_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public Int64? TenkoSeqFrom { get; set; }

        /// <summary>
        /// 点呼記録SEQ
        /// </summary>
        [JsonProperty("tenko_seq_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public Int64? TenkoSeqTo { get; set; }

        /// <summary>
        /// 点呼記録SEQ
        /// </summary>
        [JsonProperty("tenko_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoSeqList { get; set; }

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
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeUnmatch { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeFrom { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeTo { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeList { get; set; }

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
        /// 測定回数
        /// </summary>
        [JsonProperty("sokutei_kaisu_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public Int32? SokuteiKaisuUnmatch { get; set; }

        /// <summary>
        /// 測定回数
        /// </summary>
        [JsonProperty("sokutei_kaisu_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public Int32? SokuteiKaisuFrom { get; set; }

        /// <summary>
        /// 測定回数
        /// </summary>
        [JsonProperty("sokutei_kaisu_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public Int32? SokuteiKaisuTo { get; set; }

        /// <summary>
        /// 測定回数
        /// </summary>
        [JsonProperty("sokutei_kaisu_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiKaisuList { get; set; }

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
        /// 乗務員ID
        /// </summary>
        [JsonProperty("jomuin_id_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinIdUnmatch { get; set; }

        /// <summary>
        /// 乗務員ID
        /// </summary>
        [JsonProperty("jomuin_id_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinIdFrom { get; set; }

        /// <summary>
        /// 乗務員ID
        /// </summary>
        [JsonProperty("jomuin_id_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinIdTo { get; set; }

        /// <summary>
        /// 乗務員ID
        /// </summary>
        [JsonProperty("jomuin_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinIdList { get; set; }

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
        /// 測定日
        /// </summary>
        [JsonProperty("sokutei_bi_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiBiUnmatch { get; set; }

        /// <summary>
        /// 測定日
        /// </summary>
        [JsonProperty("sokutei_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiBiFrom { get; set; }

        /// <summary>
        /// 測定日
        /// </summary>
        [JsonProperty("sokutei_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiBiTo { get; set; }

        /// <summary>
        /// 測定日
        /// </summary>
        [JsonProperty("sokutei_bi_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiBiList { get; set; }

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
        /// 測定時刻
        /// </summary>
        [JsonProperty("sokutei_jikoku_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiJikokuUnmatch { get; set; }

        /// <summary>
        /// 測定時刻
        /// </summary>
        [JsonProperty("sokutei_jikoku_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiJikokuFrom { get; set; }

        /// <summary>
        /// 測定時刻
        /// </summary>
        [JsonProperty("sokutei_jikoku_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiJikokuTo { get; set; }

        /// <summary>
        /// 測定時刻
        /// </summary>
        [JsonProperty("sokutei_jikoku_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiJikokuList { get; set; }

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
        /// 測定値
        /// </summary>
        [JsonProperty("sokutei_chi_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public decimal? SokuteiChiUnmatch { get; set; }

        /// <summary>
        /// 測定値
        /// </summary>
        [JsonProperty("sokutei_chi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public decimal? SokuteiChiFrom { get; set; }

        /// <summary>
        /// 測定値
        /// </summary>
        [JsonProperty("sokutei_chi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public decimal? SokuteiChiTo { get; set; }

        /// <summary>
        /// 測定値
        /// </summary>
        [JsonProperty("sokutei_chi_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiChiList { get; set; }

        /// <summary>
        /// 測定結果区分
        /// </summary>
        [JsonProperty("sokutei_kekka_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiKekkaKubun { get; set; }

        /// <summary>
        /// 測定結果区分
        /// </summary>
        [JsonProperty("sokutei_kekka_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiKekkaKubunMatch { get; set; }

        /// <summary>
        /// 測定結果区分
        /// </summary>
        [JsonProperty("sokutei_kekka_kubun_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiKekkaKubunUnmatch { get; set; }

        /// <summary>
        /// 測定結果区分
        /// </summary>
        [JsonProperty("sokutei_kekka_kubun_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiKekkaKubunFrom { get; set; }

        /// <summary>
        /// 測定結果区分
        /// </summary>
        [JsonProperty("sokutei_kekka_kubun_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiKekkaKubunTo { get; set; }

        /// <summary>
        /// 測定結果区分
        /// </summary>
        [JsonProperty("sokutei_kekka_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiKekkaKubunList { get; set; }

        /// <summary>
        /// 測定エラー内容
        /// </summary>
        [JsonProperty("sokutei_error_naiyo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiErrorNaiyo { get; set; }

        /// <summary>
        /// 測定エラー内容
        /// </summary>
        [JsonProperty("sokutei_error_naiyo_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiErrorNaiyoMatch { get; set; }

        /// <summary>
        /// 測定エラー内容
        /// </summary>
        [JsonProperty("sokutei_error_naiyo_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiErrorNaiyoUnmatch { get; set; }

        /// <summary>
        /// 測定エラー内容
        /// </summary>
        [JsonProperty("sokutei_error_naiyo_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiErrorNaiyoFrom { get; set; }

        /// <summary>
        /// 測定エラー内容
        /// </summary>
        [JsonProperty("sokutei_error_naiyo_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiErrorNaiyoTo { get; set; }

        /// <summary>
        /// 測定エラー内容
        /// </summary>
        [JsonProperty("sokutei_error_naiyo_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SokuteiErrorNaiyoList { get; set; }

        /// <summary>
        /// 乗務員測定時画像
        /// </summary>
        [JsonProperty("jomuin_alcohol_check_ji_gazo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        [JsonConverter(typeof(ByteArrayJsonConverter))]
        public byte[] JomuinAlcoholCheckJiGazo { get; set; }
       
        /// <summary>
        /// 乗務員測定時画像
        /// </summary>
        [JsonProperty("jomuin_alcohol_check_ji_gazo_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public byte[] JomuinAlcoholCheckJiGazoMatch { get; set; }       
            
        /// <summary>
        /// 乗務員測定時画像
        /// </summary>
        [JsonProperty("jomuin_alcohol_check_ji_gazo_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public byte[] JomuinAlcoholCheckJiGazoUnmatch { get; set; }       
            
        /// <summary>
        /// 乗務員測定時画像
        /// </summary>
        [JsonProperty("jomuin_alcohol_check_ji_gazo_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public byte[] JomuinAlcoholCheckJiGazoFrom { get; set; }
   
        /// <summary>
        /// 乗務員測定時画像
        /// </summary>
        [JsonProperty("jomuin_alcohol_check_ji_gazo_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public byte[] JomuinAlcoholCheckJiGazoTo { get; set; }
       
        /// <summary>
        /// 乗務員測定時画像
        /// </summary>
        [JsonProperty("jomuin_alcohol_check_ji_gazo_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinAlcoholCheckJiGazoList { get; set; }
    }
}
