using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// 点呼記録_血圧測定テーブルデータのパラメータを管理するためのクラスです。
    /// </summary>
    [JsonObject("tenkokirokuketsuatsusokutei")]
    public class TenkoKirokuKetsuatsuSokuteiParameter : ParameterBase
    {
        /// <summary>
        /// <see cref="TenkoKirokuKetsuatsuSokuteiParameter"/> クラスの新しいインスタンスを初期化します。
        /// </summary>
        public TenkoKirokuKetsuatsuSokuteiParameter()
            : base()
        {
        }
        #region 血圧Seq

        /// <summary>
        /// 血圧Seqを取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("ketsuatsu_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? KetsuatsuSeq { get; set; }

        /// <summary>
        /// 血圧Seq（値同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("ketsuatsu_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? KetsuatsuSeqMatch { get; set; }

        /// <summary>
        /// 血圧Seq（値非同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("ketsuatsu_seq_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? KetsuatsuSeqUnmatch { get; set; }

        /// <summary>
        /// 血圧Seq（開始）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("ketsuatsu_seq_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? KetsuatsuSeqFrom { get; set; }

        /// <summary>
        /// 血圧Seq（終了）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("ketsuatsu_seq_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? KetsuatsuSeqTo { get; set; }

        /// <summary>
        /// 血圧Seq（リスト）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("ketsuatsu_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KetsuatsuSeqList { get; set; }
        #endregion

        #region 法人コード

        /// <summary>
        /// 法人コードを取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード（値同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 法人コード（値非同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeUnmatch { get; set; }

        /// <summary>
        /// 法人コード（開始）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeFrom { get; set; }

        /// <summary>
        /// 法人コード（終了）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeTo { get; set; }

        /// <summary>
        /// 法人コード（リスト）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeList { get; set; }
        #endregion

        #region 測定回数

        /// <summary>
        /// 測定回数を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_kaisu", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? SokuteiKaisu { get; set; }

        /// <summary>
        /// 測定回数（値同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_kaisu_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? SokuteiKaisuMatch { get; set; }

        /// <summary>
        /// 測定回数（値非同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_kaisu_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? SokuteiKaisuUnmatch { get; set; }

        /// <summary>
        /// 測定回数（開始）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_kaisu_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? SokuteiKaisuFrom { get; set; }

        /// <summary>
        /// 測定回数（終了）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_kaisu_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? SokuteiKaisuTo { get; set; }

        /// <summary>
        /// 測定回数（リスト）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_kaisu_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiKaisuList { get; set; }
        #endregion

        #region 乗務員ID

        /// <summary>
        /// 乗務員IDを取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinId { get; set; }

        /// <summary>
        /// 乗務員ID（値同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("jomuin_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinIdMatch { get; set; }

        /// <summary>
        /// 乗務員ID（値非同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("jomuin_id_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinIdUnmatch { get; set; }

        /// <summary>
        /// 乗務員ID（開始）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("jomuin_id_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinIdFrom { get; set; }

        /// <summary>
        /// 乗務員ID（終了）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("jomuin_id_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinIdTo { get; set; }

        /// <summary>
        /// 乗務員ID（リスト）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("jomuin_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinIdList { get; set; }
        #endregion

        #region 測定日

        /// <summary>
        /// 測定日を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiBi { get; set; }

        /// <summary>
        /// 測定日（値同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiBiMatch { get; set; }

        /// <summary>
        /// 測定日（値非同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_bi_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiBiUnmatch { get; set; }

        /// <summary>
        /// 測定日（開始）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiBiFrom { get; set; }

        /// <summary>
        /// 測定日（終了）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiBiTo { get; set; }

        /// <summary>
        /// 測定日（リスト）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_bi_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiBiList { get; set; }
        #endregion

        #region 測定時刻

        /// <summary>
        /// 測定時刻を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_jikoku", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiJikoku { get; set; }

        /// <summary>
        /// 測定時刻（値同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_jikoku_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiJikokuMatch { get; set; }

        /// <summary>
        /// 測定時刻（値非同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_jikoku_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiJikokuUnmatch { get; set; }

        /// <summary>
        /// 測定時刻（開始）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_jikoku_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiJikokuFrom { get; set; }

        /// <summary>
        /// 測定時刻（終了）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_jikoku_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiJikokuTo { get; set; }

        /// <summary>
        /// 測定時刻（リスト）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_jikoku_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiJikokuList { get; set; }
        #endregion

        #region 上測定値

        /// <summary>
        /// 上測定値を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("ue_sokutei_chi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? UeSokuteiChi { get; set; }

        /// <summary>
        /// 上測定値（値同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("ue_sokutei_chi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? UeSokuteiChiMatch { get; set; }

        /// <summary>
        /// 上測定値（値非同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("ue_sokutei_chi_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? UeSokuteiChiUnmatch { get; set; }

        /// <summary>
        /// 上測定値（開始）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("ue_sokutei_chi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? UeSokuteiChiFrom { get; set; }

        /// <summary>
        /// 上測定値（終了）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("ue_sokutei_chi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? UeSokuteiChiTo { get; set; }

        /// <summary>
        /// 上測定値（リスト）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("ue_sokutei_chi_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UeSokuteiChiList { get; set; }
        #endregion

        #region 下測定値

        /// <summary>
        /// 下測定値を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("shita_sokutei_chi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? ShitaSokuteiChi { get; set; }

        /// <summary>
        /// 下測定値（値同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("shita_sokutei_chi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? ShitaSokuteiChiMatch { get; set; }

        /// <summary>
        /// 下測定値（値非同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("shita_sokutei_chi_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? ShitaSokuteiChiUnmatch { get; set; }

        /// <summary>
        /// 下測定値（開始）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("shita_sokutei_chi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? ShitaSokuteiChiFrom { get; set; }

        /// <summary>
        /// 下測定値（終了）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("shita_sokutei_chi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? ShitaSokuteiChiTo { get; set; }

        /// <summary>
        /// 下測定値（リスト）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("shita_sokutei_chi_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShitaSokuteiChiList { get; set; }
        #endregion

        #region 測定結果区分

        /// <summary>
        /// 測定結果区分を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_kekka_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiKekkaKubun { get; set; }

        /// <summary>
        /// 測定結果区分（値同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_kekka_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiKekkaKubunMatch { get; set; }

        /// <summary>
        /// 測定結果区分（値非同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_kekka_kubun_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiKekkaKubunUnmatch { get; set; }

        /// <summary>
        /// 測定結果区分（開始）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_kekka_kubun_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiKekkaKubunFrom { get; set; }

        /// <summary>
        /// 測定結果区分（終了）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_kekka_kubun_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiKekkaKubunTo { get; set; }

        /// <summary>
        /// 測定結果区分（リスト）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_kekka_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiKekkaKubunList { get; set; }
        #endregion

        #region 測定エラー

        /// <summary>
        /// 測定エラーを取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_error_naiyo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiErrorNaiyo { get; set; }

        /// <summary>
        /// 測定エラー（値同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_error_naiyo_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiErrorNaiyoMatch { get; set; }

        /// <summary>
        /// 測定エラー（値非同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_error_naiyo_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiErrorNaiyoUnmatch { get; set; }

        /// <summary>
        /// 測定エラー（開始）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_error_naiyo_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiErrorNaiyoFrom { get; set; }

        /// <summary>
        /// 測定エラー（終了）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_error_naiyo_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiErrorNaiyoTo { get; set; }

        /// <summary>
        /// 測定エラー（リスト）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sokutei_error_naiyo_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SokuteiErrorNaiyoList { get; set; }
        #endregion

        #region 脈拍

        /// <summary>
        /// 脈拍を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("myakuhaku", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? Myakuhaku { get; set; }

        /// <summary>
        /// 脈拍（値同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("myakuhaku_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? MyakuhakuMatch { get; set; }

        /// <summary>
        /// 脈拍（値非同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("myakuhaku_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? MyakuhakuUnmatch { get; set; }

        /// <summary>
        /// 脈拍（開始）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("myakuhaku_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? MyakuhakuFrom { get; set; }

        /// <summary>
        /// 脈拍（終了）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("myakuhaku_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? MyakuhakuTo { get; set; }

        /// <summary>
        /// 脈拍（リスト）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("myakuhaku_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MyakuhakuList { get; set; }
        #endregion

        #region 不規則脈数

        /// <summary>
        /// 不規則脈数を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("fukisoku_myakusu", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? FukisokuMyakusu { get; set; }

        /// <summary>
        /// 不規則脈数（値同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("fukisoku_myakusu_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? FukisokuMyakusuMatch { get; set; }

        /// <summary>
        /// 不規則脈数（値非同一）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("fukisoku_myakusu_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? FukisokuMyakusuUnmatch { get; set; }

        /// <summary>
        /// 不規則脈数（開始）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("fukisoku_myakusu_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? FukisokuMyakusuFrom { get; set; }

        /// <summary>
        /// 不規則脈数（終了）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("fukisoku_myakusu_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? FukisokuMyakusuTo { get; set; }

        /// <summary>
        /// 不規則脈数（リスト）を取得または設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("fukisoku_myakusu_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string FukisokuMyakusuList { get; set; }
        #endregion
    }
}
