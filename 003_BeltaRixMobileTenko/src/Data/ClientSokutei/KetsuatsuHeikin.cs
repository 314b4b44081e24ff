//****************************************************************************************************************************************************
/// <summary>
/// このプログラムは、『MobileTenko』において血圧平均値を処理するためのClientSokuteiクラスファイルです。
/// 
/// 認証処理(ClientLoginクラス）から分離された計測処理関係の機能に特化するように作成したものです。
/// 
/// 血圧平均値クラスには、血圧平均値パラメータクラスと血圧平均値エンティティクラスが含まれています。
/// </summary>
//****************************************************************************************************************************************************
using BeltaRix.MobileTenko.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.ComponentModel;
//****************************************************************************************************************************************************
// 01) 血圧平均値エンティティクラス
//     ---本エンティティクラスは、血圧平均値テーブルの処理に使用するのもです。
//****************************************************************************************************************************************************
namespace BeltaRix.MobileTenko.Data.ClientSokutei
{
    /// <summary>血圧平均値エンティティ（ヘルパーズセッティングサーバーアクセス用）</summary>
    [JsonObject("ketsuatsuheikin")]
    public class KetsuatsuHeikinParameter : ParameterBase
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
        /// <summary>血圧上平均値(null許容型)</summary>
        [JsonProperty("ketsuatsu_ue_heikin_chi", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public float? KetsuatsuUeHeikinChi { get; set; }
        /// <summary>血圧下平均値(null許容型)</summary>
        [JsonProperty("ketsuatsu_shita_heikin_chi", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public float? KetsuatsuShitaHeikinChi { get; set; }
    }

    /// <summary>血圧基準値エンティティ（DBサーバーアクセス用）</summary>
    [JsonObject("ketsuatsukijyun")]
    public class KetsuatsuKijyunEntity : EntityBase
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
        public KetsuatsuKijyunEntity() { }

        /// <summary>血圧上基準測定値</summary>
        [JsonProperty("ketsuatsu_ue_kijun_sokutei_chi")]
        [DefaultValue(0)]
        public int KetsuatsuUeKijunSokuteiChi { get; set; }
        /// <summary>血圧下基準測定値</summary>
        [JsonProperty("ketsuatsu_shita_kijun_sokutei_chi")]
        [DefaultValue(0)]
        public int KetsuatsuShitaKijunSokuteiChi { get; set; }
    }

    /// <summary>血圧基準値エンティティ（ヘルパーズセッティングサーバーアクセス用）</summary>
    [JsonObject("ketsuatsukijyun")]
    public class KetsuatsuKijyunParameter : ParameterBase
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
        /// <summary>血圧上基準測定値(null許容型)</summary>
        [JsonProperty("ketsuatsu_ue_kijun_sokutei_chi", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public int? KetsuatsuUeKijunSokuteiChi { get; set; }
        /// <summary>血圧下基準測定値(null許容型)</summary>
        [JsonProperty("ketsuatsu_shita_kijun_sokutei_chi", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public int? KetsuatsuShitaKijunSokuteiChi { get; set; }
    }

    /// <summary>血圧情報エンティティ（DBサーバーアクセス用）</summary>
    [JsonObject("ketsuatsusokutei")]
    public class KetsuatsuSokuteiEntity : EntityBase
    {
        /// <summary>占有識別シーケンス番号</summary>
        [JsonProperty("ketsuatsu_seq")]
        [DataObjectField(primaryKey: true), Description("S1=1:ASC"), DefaultValue(0)]
        public long KetsuatsuSeq { get; set; }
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

        /// <summary>血圧上測定値</summary>
        [JsonProperty("ue_sokutei_chi")]
        [DefaultValue(0)]
        public int UeSokuteiChi { get; set; }
        /// <summary>血圧下測定値</summary>
        [JsonProperty("shita_sokutei_chi")]
        [DefaultValue(0)]
        public int ShitaSokuteiChi { get; set; }
        /// <summary>脈拍</summary>
        [JsonProperty("myakuhaku")]
        [DefaultValue(0)]
        public int Myakuhaku { get; set; }
        /// <summary>不規則脈数</summary>
        [JsonProperty("fukisoku_myakusu")]
        [DefaultValue(0)]
        public int FukisokuMyakusu { get; set; }

        /// <summary>コンストラクタ</summary>
        public KetsuatsuSokuteiEntity() { }
    }

    /// <summary>血圧情報エンティティ（ヘルパーズセッティングサーバーアクセス用）</summary>
    [JsonObject("ketsuatsusokutei")]
    public class KetsuatsuSokuteiParameter : ParameterBase
    {
        /// <summary>占有識別シーケンス番号(null許容型)</summary>
        [JsonProperty("ketsuatsu_seq", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public long? KetsuatsuSeq { get; set; }
        /// <summary>占有識別シーケンス番号(null許容型)(マッチ条件)</summary>
        [JsonProperty("ketsuatsu_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public long? KetsuatsuSeqMatch { get; set; }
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
        /// <summary>血圧上測定値(null許容型)</summary>
        [JsonProperty("ue_sokutei_chi", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public int? UeSokuteiChi { get; set; }
        /// <summary>血圧上測定値(null許容型)(マッチ条件)</summary>
        [JsonProperty("ue_sokutei_chi_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public int? UeSokuteiChiMatch { get; set; }
        /// <summary>血圧下測定値(null許容型)</summary>
        [JsonProperty("shita_sokutei_chi", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public int? ShitaSokuteiChi { get; set; }
        /// <summary>血圧下測定値(null許容型)(マッチ条件)</summary>
        [JsonProperty("shita_sokutei_chi_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public int? ShitaSokuteiChiMatch { get; set; }
        /// <summary>測定結果区分(文字列)</summary>
        [JsonProperty("sokutei_kekka_kubun", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string SokuteiKekkaKubun { get; set; }
        /// <summary>測定結果区分(文字列)(マッチ条件)</summary>
        [JsonProperty("sokutei_kekka_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string SokuteiKekkaKubunMatch { get; set; }
        /// <summary>脈拍(null許容型)</summary>
        [JsonProperty("myakuhaku", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public int? Myakuhaku { get; set; }
        /// <summary>脈拍(null許容型)(マッチ条件)</summary>
        [JsonProperty("myakuhaku_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public int? MyakuhakuMatch { get; set; }

        /// <summary>不規則脈数(null許容型)</summary>
        [JsonProperty("fukisoku_myakusu", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public int? FukisokuMyakusu { get; set; }
        /// <summary>不規則脈数(null許容型)(マッチ条件)</summary>
        [JsonProperty("fukisoku_myakusu_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public int? FukisokuMyakusuMatch { get; set; }
        /// <summary>測定エラー内容(文字列)</summary>
        [JsonProperty("sokutei_error_naiyo", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string SokuteiErrorNaiyo { get; set; }
        /// <summary>結果内容(文字列)</summary>
        [JsonProperty("result", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string Result { get; set; }
    }
}
