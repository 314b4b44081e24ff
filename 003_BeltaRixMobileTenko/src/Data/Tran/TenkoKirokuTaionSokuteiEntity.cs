using System.ComponentModel;
using System.Data.SqlTypes;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>温度測定エンティティ</summary>
    [JsonObject("tenkokirokutaionsokutei")]
    public class TenkoKirokuTaionSokuteiEntity : EntityBase
    {
        /// <summary>
        /// 【プライマリキー】法人コード
        /// テーブル[tenkokirokutaionsokutei]のフィールド[hojin_code]
        /// ---
        /// S1=2:ASC,S3=2:ASC
        /// </summary>
        [JsonProperty("hojin_code")]
        [DataObjectField(true), Description("S1=2:ASC,S3=2:ASC"), DefaultValue("")]
        public string HojinCode { get; set; } = string.Empty;
        /// <summary>
        /// 【プライマリキー】温度セット番号
        /// テーブル[tenkokirokutaionsokutei]のフィールド[taion_seq]
        /// ---
        /// S1=1:ASC,S3=1:ASC
        /// </summary>
        [JsonProperty("taion_seq")]
        [DataObjectField(true), Description("S1=1:ASC,S3=1:ASC"), DefaultValue(0)]
        public long TaionSeq { get; set; } = 0;
        /// <summary>
        /// 【プライマリキー】測定回数
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_kaisu]
        /// ---
        /// S1=3:ASC,S3=3:DESC
        /// </summary>
        [JsonProperty("sokutei_kaisu")]
        [DataObjectField(true), Description("S1=3:ASC,S3=3:DESC"), DefaultValue(0)]
        public int SokuteiKaisu { get; set; } = 0;
        /// <summary>
        /// 乗務員ID
        /// テーブル[tenkokirokutaionsokutei]のフィールド[jomuin_id]
        /// </summary>
        [JsonProperty("jomuin_id")]
        [DefaultValue("")]
        public string JomuinId { get; set; } = string.Empty;
        /// <summary>
        /// 測定日
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_bi]
        /// ---
        /// S2=1:DESC
        /// </summary>
        [JsonProperty("sokutei_bi")]
        [Description("S2=1:DESC"), DefaultValue("")]
        public string SokuteiBi { get; set; } = string.Empty;
        /// <summary>
        /// 測定時刻
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_jikoku]
        /// ---
        /// S2=2:DESC
        /// </summary>
        [JsonProperty("sokutei_jikoku")]
        [Description("S2=2:DESC"), DefaultValue("")]
        public string SokuteiJikoku { get; set; } = string.Empty;
        /// <summary>
        /// 測定値
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_chi]
        /// </summary>
        [JsonProperty("sokutei_chi")]
        [DefaultValue(0)]
        public decimal SokuteiChi { get; set; } = 0;
        /// <summary>
        /// 測定結果区分
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_kekka_kubun]
        /// </summary>
        [JsonProperty("sokutei_kekka_kubun")]
        [DefaultValue("")]
        public string SokuteiKekkaKubun { get; set; } = string.Empty;
        /// <summary>
        /// 測定エラー内容
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_error_naiyo]
        /// </summary>
        [JsonProperty("sokutei_error_naiyo")]
        [DefaultValue("")]
        public string SokuteiErrorNaiyo { get; set; } = string.Empty;
    }

    /// <summary>パラメータ定義</summary>
    /// <remarks>温度測定パラメータ</remarks>
    [JsonObject("tenkokirokutaionsokutei")]
    public class TenkoKirokuTaionSokuteiParameter : ParameterBase
    {
        /// <summary>
        /// 温度セット番号
        /// テーブル[tenkokirokutaionsokutei]のフィールド[taion_seq]
        /// </summary>
        [JsonProperty("taion_seq", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public long? TaionSeq { get; set; } = null;
        /// <summary>
        /// 温度セット番号(=)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[taion_seq]
        /// </summary>
        [JsonProperty("taion_seq_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public long? TaionSeqMatch { get; set; } = null;
        /// <summary>
        /// 温度セット番号(!=)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[taion_seq]
        /// </summary>
        [JsonProperty("taion_seq_unmatch", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public long? TaionSeqUnmatch { get; set; } = null;
        /// <summary>
        /// 温度セット番号(From)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[taion_seq]
        /// </summary>
        [JsonProperty("taion_seq_from", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public long? TaionSeqFrom { get; set; } = null;
        /// <summary>
        /// 温度セット番号(To)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[taion_seq]
        /// </summary>
        [JsonProperty("taion_seq_to", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public long? TaionSeqTo { get; set; } = null;
        /// <summary>
        /// 温度セット番号(カンマ区切りリスト)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[taion_seq]
        /// </summary>
        [JsonProperty("taion_seq_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string TaionSeqList { get; set; } = null;
        /// <summary>
        /// 法人コード
        /// テーブル[tenkokirokutaionsokutei]のフィールド[hojin_code]
        /// </summary>
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string HojinCode { get; set; } = null;
        /// <summary>
        /// 法人コード(=)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[hojin_code]
        /// </summary>
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string HojinCodeMatch { get; set; } = null;
        /// <summary>
        /// 法人コード(!=)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[hojin_code]
        /// </summary>
        [JsonProperty("hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string HojinCodeUnmatch { get; set; } = null;
        /// <summary>
        /// 法人コード(From)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[hojin_code]
        /// </summary>
        [JsonProperty("hojin_code_from", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string HojinCodeFrom { get; set; } = null;
        /// <summary>
        /// 法人コード(To)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[hojin_code]
        /// </summary>
        [JsonProperty("hojin_code_to", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string HojinCodeTo { get; set; } = null;
        /// <summary>
        /// 法人コード(カンマ区切りリスト)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[hojin_code]
        /// </summary>
        [JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string HojinCodeList { get; set; } = null;
        /// <summary>
        /// 測定回数
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_kaisu]
        /// </summary>
        [JsonProperty("sokutei_kaisu", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public int? SokuteiKaisu { get; set; } = null;
        /// <summary>
        /// 測定回数(=)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_kaisu]
        /// </summary>
        [JsonProperty("sokutei_kaisu_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public int? SokuteiKaisuMatch { get; set; } = null;
        /// <summary>
        /// 測定回数(!=)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_kaisu]
        /// </summary>
        [JsonProperty("sokutei_kaisu_unmatch", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public int? SokuteiKaisuUnmatch { get; set; } = null;
        /// <summary>
        /// 測定回数(From)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_kaisu]
        /// </summary>
        [JsonProperty("sokutei_kaisu_from", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public int? SokuteiKaisuFrom { get; set; } = null;
        /// <summary>
        /// 測定回数(To)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_kaisu]
        /// </summary>
        [JsonProperty("sokutei_kaisu_to", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public int? SokuteiKaisuTo { get; set; } = null;
        /// <summary>
        /// 測定回数(カンマ区切りリスト)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_kaisu]
        /// </summary>
        [JsonProperty("sokutei_kaisu_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiKaisuList { get; set; } = null;
        /// <summary>
        /// 乗務員ID
        /// テーブル[tenkokirokutaionsokutei]のフィールド[jomuin_id]
        /// </summary>
        [JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomuinId { get; set; } = null;
        /// <summary>
        /// 乗務員ID(=)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[jomuin_id]
        /// </summary>
        [JsonProperty("jomuin_id_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomuinIdMatch { get; set; } = null;
        /// <summary>
        /// 乗務員ID(!=)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[jomuin_id]
        /// </summary>
        [JsonProperty("jomuin_id_unmatch", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomuinIdUnmatch { get; set; } = null;
        /// <summary>
        /// 乗務員ID(From)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[jomuin_id]
        /// </summary>
        [JsonProperty("jomuin_id_from", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomuinIdFrom { get; set; } = null;
        /// <summary>
        /// 乗務員ID(To)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[jomuin_id]
        /// </summary>
        [JsonProperty("jomuin_id_to", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomuinIdTo { get; set; } = null;
        /// <summary>
        /// 乗務員ID(カンマ区切りリスト)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[jomuin_id]
        /// </summary>
        [JsonProperty("jomuin_id_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomuinIdList { get; set; } = null;
        /// <summary>
        /// 測定日
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_bi]
        /// </summary>
        [JsonProperty("sokutei_bi", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiBi { get; set; } = null;
        /// <summary>
        /// 測定日(=)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_bi]
        /// </summary>
        [JsonProperty("sokutei_bi_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiBiMatch { get; set; } = null;
        /// <summary>
        /// 測定日(!=)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_bi]
        /// </summary>
        [JsonProperty("sokutei_bi_unmatch", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiBiUnmatch { get; set; } = null;
        /// <summary>
        /// 測定日(From)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_bi]
        /// </summary>
        [JsonProperty("sokutei_bi_from", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiBiFrom { get; set; } = null;
        /// <summary>
        /// 測定日(To)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_bi]
        /// </summary>
        [JsonProperty("sokutei_bi_to", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiBiTo { get; set; } = null;
        /// <summary>
        /// 測定日(カンマ区切りリスト)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_bi]
        /// </summary>
        [JsonProperty("sokutei_bi_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiBiList { get; set; } = null;
        /// <summary>
        /// 測定時刻
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_jikoku]
        /// </summary>
        [JsonProperty("sokutei_jikoku", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiJikoku { get; set; } = null;
        /// <summary>
        /// 測定時刻(=)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_jikoku]
        /// </summary>
        [JsonProperty("sokutei_jikoku_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiJikokuMatch { get; set; } = null;
        /// <summary>
        /// 測定時刻(!=)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_jikoku]
        /// </summary>
        [JsonProperty("sokutei_jikoku_unmatch", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiJikokuUnmatch { get; set; } = null;
        /// <summary>
        /// 測定時刻(From)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_jikoku]
        /// </summary>
        [JsonProperty("sokutei_jikoku_from", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiJikokuFrom { get; set; } = null;
        /// <summary>
        /// 測定時刻(To)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_jikoku]
        /// </summary>
        [JsonProperty("sokutei_jikoku_to", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiJikokuTo { get; set; } = null;
        /// <summary>
        /// 測定時刻(カンマ区切りリスト)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_jikoku]
        /// </summary>
        [JsonProperty("sokutei_jikoku_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiJikokuList { get; set; } = null;
        /// <summary>
        /// 測定値
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_chi]
        /// </summary>
        [JsonProperty("sokutei_chi", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public decimal? SokuteiChi { get; set; } = null;
        /// <summary>
        /// 測定値(=)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_chi]
        /// </summary>
        [JsonProperty("sokutei_chi_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public decimal? SokuteiChiMatch { get; set; } = null;
        /// <summary>
        /// 測定値(!=)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_chi]
        /// </summary>
        [JsonProperty("sokutei_chi_unmatch", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public decimal? SokuteiChiUnmatch { get; set; } = null;
        /// <summary>
        /// 測定値(From)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_chi]
        /// </summary>
        [JsonProperty("sokutei_chi_from", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public decimal? SokuteiChiFrom { get; set; } = null;
        /// <summary>
        /// 測定値(To)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_chi]
        /// </summary>
        [JsonProperty("sokutei_chi_to", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public decimal? SokuteiChiTo { get; set; } = null;
        /// <summary>
        /// 測定値(カンマ区切りリスト)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_chi]
        /// </summary>
        [JsonProperty("sokutei_chi_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiChiList { get; set; } = null;
        /// <summary>
        /// 測定結果区分
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_kekka_kubun]
        /// </summary>
        [JsonProperty("sokutei_kekka_kubun", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiKekkaKubun { get; set; } = null;
        /// <summary>
        /// 測定結果区分(=)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_kekka_kubun]
        /// </summary>
        [JsonProperty("sokutei_kekka_kubun_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiKekkaKubunMatch { get; set; } = null;
        /// <summary>
        /// 測定結果区分(!=)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_kekka_kubun]
        /// </summary>
        [JsonProperty("sokutei_kekka_kubun_unmatch", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiKekkaKubunUnmatch { get; set; } = null;
        /// <summary>
        /// 測定結果区分(From)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_kekka_kubun]
        /// </summary>
        [JsonProperty("sokutei_kekka_kubun_from", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiKekkaKubunFrom { get; set; } = null;
        /// <summary>
        /// 測定結果区分(To)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_kekka_kubun]
        /// </summary>
        [JsonProperty("sokutei_kekka_kubun_to", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiKekkaKubunTo { get; set; } = null;
        /// <summary>
        /// 測定結果区分(カンマ区切りリスト)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_kekka_kubun]
        /// </summary>
        [JsonProperty("sokutei_kekka_kubun_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiKekkaKubunList { get; set; } = null;
        /// <summary>
        /// 測定エラー内容
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_error_naiyo]
        /// </summary>
        [JsonProperty("sokutei_error_naiyo", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiErrorNaiyo { get; set; } = null;
        /// <summary>
        /// 測定エラー内容(=)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_error_naiyo]
        /// </summary>
        [JsonProperty("sokutei_error_naiyo_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiErrorNaiyoMatch { get; set; } = null;
        /// <summary>
        /// 測定エラー内容(!=)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_error_naiyo]
        /// </summary>
        [JsonProperty("sokutei_error_naiyo_unmatch", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiErrorNaiyoUnmatch { get; set; } = null;
        /// <summary>
        /// 測定エラー内容(From)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_error_naiyo]
        /// </summary>
        [JsonProperty("sokutei_error_naiyo_from", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiErrorNaiyoFrom { get; set; } = null;
        /// <summary>
        /// 測定エラー内容(To)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_error_naiyo]
        /// </summary>
        [JsonProperty("sokutei_error_naiyo_to", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiErrorNaiyoTo { get; set; } = null;
        /// <summary>
        /// 測定エラー内容(カンマ区切りリスト)
        /// テーブル[tenkokirokutaionsokutei]のフィールド[sokutei_error_naiyo]
        /// </summary>
        [JsonProperty("sokutei_error_naiyo_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SokuteiErrorNaiyoList { get; set; } = null;
    }

}
