using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 理解度テスト検索パラメーター
    /// </summary>
    [JsonObject("rikaidotest")]
    public class RikaidoTestParameter : ParameterBase
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public RikaidoTestParameter()
        {
        }

        /// <summary>
        /// 理解度テスト連番
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("rikaido_test_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? RikaidoTestSeq { get; set; }

        /// <summary>
        /// 理解度テスト連番（一致検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("rikaido_test_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? RikaidoTestSeqMatch { get; set; }

        /// <summary>
        /// 理解度テスト連番（リスト検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("rikaido_test_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string RikaidoTestSeqList { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード（一致検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 法人コード（リスト検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeList { get; set; }

        /// <summary>
        /// 指導項目連番
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shido_komoku_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? ShidoKomokuSeq { get; set; }

        /// <summary>
        /// 指導項目連番（一致検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shido_komoku_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? ShidoKomokuSeqMatch { get; set; }

        /// <summary>
        /// 理解度テストコード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("rikaido_test_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string RikaidoTestCode { get; set; }

        /// <summary>
        /// 理解度テストコード（一致検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("rikaido_test_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string RikaidoTestCodeMatch { get; set; }

        /// <summary>
        /// 問題No
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mondai_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? MondaiNo { get; set; }

        /// <summary>
        /// 問題No（一致検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mondai_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? MondaiNoMatch { get; set; }

        /// <summary>
        /// 問題No（範囲指定検索From）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mondai_no_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? MondaiNoFrom { get; set; }

        /// <summary>
        /// 問題No（範囲指定検索To）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mondai_no_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? MondaiNoTo { get; set; }

        /// <summary>
        /// 問題No（リスト指定検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mondai_no_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MondaiNoList { get; set; }

        /// <summary>
        /// 分類テキスト
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("bunrui_text", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string BunruiText { get; set; }

        /// <summary>
        /// 分類テキスト（一致検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("bunrui_text_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string BunruiTextMatch { get; set; }

        /// <summary>
        /// 分類テキスト（指定文字列を含んでいるかで検索する。）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("bunrui_text_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string BunruiTextInclude { get; set; }

        /// <summary>
        /// 問題内容
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mondai_naiyo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MondaiNaiyo { get; set; }

        /// <summary>
        /// 問題内容（指定文字列を含んでいるかで検索する。）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mondai_naiyo_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MondaiNaiyoInclude { get; set; }

        /// <summary>
        /// 問題内容記憶用
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mondai_naiyo_kirokuyo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MondaiNaiyoKirokuyo { get; set; }

        /// <summary>
        /// 問題内容記憶用（指定文字列を含んでいるかで検索する。）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mondai_naiyo_kirokuyo_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MondaiNaiyoKirokuyoInclude { get; set; }

        /// <summary>
        /// 問題内容セリフ
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mondai_naiyo_serifu", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MondaiNaiyoSerifu { get; set; }

        /// <summary>
        /// 問題内容セリフ（指定文字列を含んでいるかで検索する。）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mondai_naiyo_serifu_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MondaiNaiyoSerifuInclude { get; set; }

        /// <summary>
        /// 解答群１
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kaito_1_text", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Kaito1Text { get; set; }

        /// <summary>
        /// 解答群１（指定文字列を含んでいるかで検索する。）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kaito_1_text_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Kaito1TextInclude { get; set; }

        /// <summary>
        /// 解答群２
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kaito_2_text", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Kaito2Text { get; set; }

        /// <summary>
        /// 解答群２（指定文字列を含んでいるかで検索する。）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kaito_2_text_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Kaito2TextInclude { get; set; }

        /// <summary>
        /// 解答群３
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kaito_3_text", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Kaito3Text { get; set; }

        /// <summary>
        /// 解答群３（指定文字列を含んでいるかで検索する。）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kaito_3_text_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Kaito3TextInclude { get; set; }

        /// <summary>
        /// 正解No
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("seikai_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? SeikaiNo { get; set; }

        /// <summary>
        /// 正解No（一致検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("seikai_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? SeikaiNoMatch { get; set; }

        /// <summary>
        /// 正解No（リスト指定検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("seikai_no_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SeikaiNoList { get; set; }

        /// <summary>
        /// 解説内容
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kaisetsu_naiyo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KaisetsuNaiyo { get; set; }

        /// <summary>
        /// 解説内容（指定文字列を含んでいるかで検索する。）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kaisetsu_naiyo_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KaisetsuNaiyoInclude { get; set; }

        /// <summary>
        /// 解説内容セリフ
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kaisetsu_naiyo_serifu", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KaisetsuNaiyoSerifu { get; set; }

        /// <summary>
        /// 解説内容セリフ（指定文字列を含んでいるかで検索する。）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kaisetsu_naiyo_serifu_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KaisetsuNaiyoSerifuInclude { get; set; }

        /// <summary>
        /// 表示順
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hyoji_jun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? HyojiJun { get; set; }

        /// <summary>
        /// 表示順（一致検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hyoji_jun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? HyojiJunMatch { get; set; }

        /// <summary>
        /// 資料コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shiryo_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShiryoCode { get; set; }

        /// <summary>
        /// 資料コード（一致検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shiryo_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShiryoCodeMatch { get; set; }

        /// <summary>
        /// 資料コード（リスト指定検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shiryo_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShiryoCodeList { get; set; }

        /// <summary>
        /// 資料名
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shiryo_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShiryoName { get; set; }

        /// <summary>
        /// 資料名（リスト指定検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shiryo_name_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShiryoNameList { get; set; }

        /// <summary>
        /// 有効期間の開始年度
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yuko_kaishi_nendo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? YukoKaishiNendo { get; set; }

        /// <summary>
        /// 有効期間の開始年度（一致検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yuko_kaishi_nendo_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? YukoKaishiNendoMatch { get; set; }

        /// <summary>
        /// 有効期間の開始年度
        ///  範囲指定検索From
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yuko_kaishi_nendo_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? YukoKaishiNendoFrom { get; set; }

        /// <summary>
        /// 有効期間の開始年度
        ///  範囲指定検索To
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yuko_kaishi_nendo_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? YukoKaishiNendoTo { get; set; }

        /// <summary>
        /// 有効期間の終了年度
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yuko_shuryo_nendo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? YukoShuryoNendo { get; set; }

        /// <summary>
        /// 有効期間の終了年度（一致検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yuko_shuryo_nendo_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? YukoShuryoNendoMatch { get; set; }

        /// <summary>
        /// 有効期間の終了年度
        ///  範囲指定検索From
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yuko_shuryo_nendo_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? YukoShuryoNendoFrom { get; set; }

        /// <summary>
        /// 有効期間の終了年度
        ///  範囲指定検索To
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yuko_shuryo_nendo_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? YukoShuryoNendoTo { get; set; }
    }
}
