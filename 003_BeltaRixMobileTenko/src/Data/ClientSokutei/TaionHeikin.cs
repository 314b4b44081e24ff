//****************************************************************************************************************************************************
/// <summary>
/// このプログラムは、『MobileTenko』で体温平均値を処理するためのClientSokuteiクラスファイルです。
/// 
/// 認証処理(ClientLoginクラス）から分離された計測処理関係の機能に特化するように作成したものです。
/// 
/// 体温平均値クラスには、体温平均値エンティティクラスが含まれています。
/// </summary>
//****************************************************************************************************************************************************
using BeltaRix.MobileTenko.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.ComponentModel;
//****************************************************************************************************************************************************
// 01) 体温平均値エンティティクラス
//     ---本エンティティクラスは、体温平均値テーブルの処理に使用するのもです。
//****************************************************************************************************************************************************
namespace BeltaRix.MobileTenko.Data.ClientSokutei
{
    /// <summary>体温平均値エンティティ（ヘルパーズセッティングサーバーアクセス用）</summary>
    [JsonObject("taionheikin")]
    public class TaionHeikinParameter : ParameterBase
    {
        /// <summary>法人コード</summary>
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string HojinCode { get; set; }
        /// <summary>法人コード(マッチ条件)</summary>
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string HojinCodeMatch { get; set; }
        /// <summary>乗務員ＩＤ</summary>
        [JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string JomuinId { get; set; }
        /// <summary>乗務員ＩＤ(マッチ条件)</summary>
        [JsonProperty("jomuin_id_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string JomuinIdMatch { get; set; }
        /// <summary>体温平均値</summary>
        [JsonProperty("taion_heikin_chi", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public float? TaionHeikinChi { get; set; }
    }

    /// <summary>体温平均値エンティティ（DBサーバーアクセス用）</summary>
    [JsonObject("taionheikin")]
    public class TaionHeikinEntity : EntityBase
    {
        /// <summary>法人コード(文字列)</summary>
        [JsonProperty("hojin_code")]
        [DataObjectField(primaryKey: true), Description("S1=1:ASC"), DefaultValue("")]
        public string HojinCode { get; set; } = string.Empty;
        /// <summary>乗務員ＩＤ(文字列)</summary>
        [JsonProperty("jomuin_id")]
        [DataObjectField(primaryKey: true), Description("S1=2:ASC"), DefaultValue("")]
        public string JomuinId { get; set; } = string.Empty;

        /// <summary>コンストラクタ</summary>
        public TaionHeikinEntity() { }

        /// <summary>体温平均値</summary>
        [JsonProperty("taion_heikin_chi")]
        [DefaultValue(0d)]
        public float TaionHeikinChi { get; set; }
    }

    /// <summary>体温基準値エンティティ（ヘルパーズセッティングサーバーアクセス用）</summary>
    [JsonObject("taionkijyun")]
    public class TaionKijyunParameter : ParameterBase
    {
        /// <summary>法人コード</summary>
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string HojinCode { get; set; }
        /// <summary>法人コード(マッチ条件)</summary>
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string HojinCodeMatch { get; set; }
        /// <summary>乗務員ＩＤ</summary>
        [JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string JomuinId { get; set; }
        /// <summary>乗務員ＩＤ(マッチ条件)</summary>
        [JsonProperty("jomuin_id_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string JomuinIdMatch { get; set; }
        /// <summary>体温基準測定値</summary>
        [JsonProperty("taion_kijun_sokutei_chi", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public decimal? TaionKijunSokuteiChi { get; set; }
    }

    /// <summary>体温基準値エンティティ（DBサーバーアクセス用）</summary>
    [JsonObject("taionkijyun")]
    public class TaionKijyunEntity : EntityBase
    {
        /// <summary>法人コード(文字列)</summary>
        [JsonProperty("hojin_code")]
        [DataObjectField(primaryKey: true), Description("S1=1:ASC"), DefaultValue("")]
        public string HojinCode { get; set; } = string.Empty;
        /// <summary>乗務員ＩＤ(文字列)</summary>
        [JsonProperty("jomuin_id")]
        [DataObjectField(primaryKey: true), Description("S1=2:ASC"), DefaultValue("")]
        public string JomuinId { get; set; } = string.Empty;

        /// <summary>コンストラクタ</summary>
        public TaionKijyunEntity() { }

        /// <summary>体温基準測定値</summary>
        [JsonProperty("taion_kijun_sokutei_chi")]
        [DefaultValue(0)]
        public decimal TaionKijunSokuteiChi { get; set; }
    }

    /// <summary>体温情報エンティティ（DBサーバーアクセス用）</summary>
    [JsonObject("taionsokutei")]
    public class TaionSokuteiEntity : EntityBase
    {
        /// <summary>占有識別シーケンス番号</summary>
        [JsonProperty("taion_seq")]
        [DataObjectField(primaryKey: true), Description("S1=1:ASC"), DefaultValue(0)]
        public long TaionSeq { get; set; }
        /// <summary>法人コード(文字列)</summary>
        [JsonProperty("hojin_code")]
        [DataObjectField(primaryKey: true), Description("S1=2:ASC"), DefaultValue("")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>測定回数</summary>
        [JsonProperty("sokutei_kaisu")]
        [DefaultValue(0)]
        public int SokuteiKaisu { get; set; }
        /// <summary>乗務員ＩＤ(文字列)</summary>
        [JsonProperty("jomuin_id")]
        [DefaultValue("")]
        public string JomuinId { get; set; } = string.Empty;
        /// <summary>測定日付(文字列)</summary>
        [JsonProperty("sokutei_bi")]
        [Description("S2=1:DESC"), DefaultValue("")]
        public string SokuteiBi { get; set; } = string.Empty;
        /// <summary>測定時刻(文字列)</summary>
        [JsonProperty("sokutei_jikoku")]
        [Description("S2=2:DESC"), DefaultValue("")]
        public string SokuteiJikoku { get; set; } = string.Empty;
        /// <summary>測定結果区分(文字列)</summary>
        [JsonProperty("sokutei_kekka_kubun")]
        [DefaultValue("")]
        public string SokuteiKekkaKubun { get; set; } = string.Empty;
        /// <summary>測定エラー内容(文字列)</summary>
        [JsonProperty("sokutei_error_naiyo")]
        [DefaultValue("")]
        public string SokuteiErrorNaiyo { get; set; } = string.Empty;
        /// <summary>結果内容(文字列)</summary>
        [JsonProperty("result")]
        [DefaultValue("")]
        public string Result { get; set; } = string.Empty;

        /// <summary>測定値</summary>
        [JsonProperty("sokutei_chi")]
        [DefaultValue(0)]
        public decimal SokuteiChi { get; set; }
    }

    /// <summary>体温情報エンティティ（ヘルパーズセッティングサーバーアクセス用）</summary>
    [JsonObject("taionsokutei")]
    public class TaionSokuteiParameter : ParameterBase
    {
        /// <summary>占有識別シーケンス番号(null許容型)</summary>
        [JsonProperty("taion_seq", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public long? TaionSeq { get; set; }
        /// <summary>占有識別シーケンス番号(null許容型)(マッチ条件)</summary>
        [JsonProperty("taion_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public long? TaionSeqMatch { get; set; }
        /// <summary>法人コード(文字列)</summary>
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string HojinCode { get; set; }
        /// <summary>法人コード(文字列)(マッチ条件)</summary>
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string HojinCodeMatch { get; set; }

        /// <summary>測定回数(null許容型)</summary>
        [JsonProperty("sokutei_kaisu", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public int? SokuteiKaisu { get; set; }
        /// <summary>測定回数(null許容型)(マッチ条件)</summary>
        [JsonProperty("sokutei_kaisu_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public int? SokuteiKaisuMatch { get; set; }
        /// <summary>乗務員ＩＤ(文字列)</summary>
        [JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string JomuinId { get; set; }
        /// <summary>乗務員ＩＤ(文字列)(マッチ条件)</summary>
        [JsonProperty("jomuin_id_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string JomuinIdMatch { get; set; }
        /// <summary>測定日付(文字列)</summary>
        [JsonProperty("sokutei_bi", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string SokuteiBi { get; set; }
        /// <summary>測定日付(文字列)(マッチ条件)</summary>
        [JsonProperty("sokutei_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string SokuteiBiMatch { get; set; }
        /// <summary>測定時刻(文字列)</summary>
        [JsonProperty("sokutei_jikoku", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string SokuteiJikoku { get; set; }
        /// <summary>測定時刻(文字列)(マッチ条件)</summary>
        [JsonProperty("sokutei_jikoku_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string SokuteiJikokuMatch { get; set; }
        /// <summary>測定値(null許容型)</summary>
        [JsonProperty("sokutei_chi", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public decimal? SokuteiChi { get; set; }
        /// <summary>測定値(null許容型)(マッチ条件)</summary>
        [JsonProperty("sokutei_chi_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public decimal? SokuteiChiMatch { get; set; }
        /// <summary>測定結果(文字列)</summary>
        [JsonProperty("sokutei_kekka_kubun", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string SokuteiKekkaKubun { get; set; }
        /// <summary>測定結果(文字列)(マッチ条件)</summary>
        [JsonProperty("sokutei_kekka_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string SokuteiKekkaKubunMatch { get; set; }
        /// <summary>測定エラー内容(文字列)</summary>
        [JsonProperty("sokutei_error_naiyo", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string SokuteiErrorNaiyo { get; set; }
        /// <summary>結果内容(文字列)</summary>
        [JsonProperty("result", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string Result { get; set; }
    }
}
