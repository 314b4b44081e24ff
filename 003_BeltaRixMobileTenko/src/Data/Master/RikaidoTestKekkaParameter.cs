/*
 * Holds search criteria for understanding-test result records. It uses the same JsonObject id,
 * rikaidotestkekka, and the same JSON keys as RikaidoTestKekkaEntity. Each entity column has a
 * nullable counterpart here. The four columns the entity marks DataObjectField(true) also get
 * _match and _list variants: juko_seq, hojin_code, rikaido_test_code and mondai_no. All properties
 * default to null with DefaultValueHandling.Ignore, so only the criteria a caller sets reach the
 * JSON.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    ///　理解度テスト結果情報検索条件クラス
    /// </summary>
    [JsonObject("rikaidotestkekka")]
    public class RikaidoTestKekkaParameter : ParameterBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RikaidoTestKekkaParameter()
        {
        }

        /// <summary>
        /// This long? mirrors the entity's long JukoSeq but adds a null state. Null matches the
        /// declared default and is omitted, while 0 is written as "juko_seq":0. A caller who wants
        /// no condition must therefore leave it null rather than zero. The same holds for
        /// mondai_no, seikai_no, sentaku_no and hyoji_jun below.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("juko_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? JukoSeq { get; set; }

        /// <summary>
        /// Same type and key stem as JukoSeq, with the _match suffix. Nothing here makes the two
        /// exclusive, so if both are set, both keys are written.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("juko_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? JukoSeqMatch { get; set; }

        /// <summary>
        /// Unlike the two numeric criteria above, the list form is a single string rather than a
        /// collection. The caller must pack several sequence numbers into one string, and no
        /// separator is defined or checked here. The same string-typed list pattern repeats for
        /// hojin_code_list, rikaido_test_code_list and mondai_no_list, even where the base column
        /// is numeric.
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("juko_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JukoSeqList { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード（完全一致検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 法人コードリスト（条件式 in 検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeList { get; set; }

        /// <summary>
        /// 理解度テストコード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("rikaido_test_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string RikaidoTestCode { get; set; }

        /// <summary>
        /// 理解度テストコード（完全一致検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("rikaido_test_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string RikaidoTestCodeMatch { get; set; }

        /// <summary>
        /// 理解度テストコードリスト（条件式 in 検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("rikaido_test_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string RikaidoTestCodeList { get; set; }

        /// <summary>
        /// 問題番号
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mondai_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? MondaiNo { get; set; }

        /// <summary>
        /// 問題番号（完全一致検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mondai_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? MondaiNoMatch { get; set; }

        /// <summary>
        /// 問題番号リスト（条件式 in 検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mondai_no_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MondaiNoList { get; set; }

        /// <summary>
        /// 指導項目コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shido_komoku_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShidoKomokuCode { get; set; }

        /// <summary>
        /// 指導項目表示名称
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shido_komoku_hyoji_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShidoKomokuHyojiName { get; set; }

        /// <summary>
        /// 問題内容（記録用）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mondai_naiyo_kirokuyo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MondaiNaiyoKirokuyo { get; set; }

        /// <summary>
        /// 回答1テキスト
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kaito_1_text", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Kaito1Text { get; set; }

        /// <summary>
        /// 回答2テキスト
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kaito_2_text", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Kaito2Text { get; set; }

        /// <summary>
        /// 回答3テキスト
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kaito_3_text", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Kaito3Text { get; set; }

        /// <summary>
        /// 正解番号
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("seikai_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? SeikaiNo { get; set; }

        /// <summary>
        /// 選択番号
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sentaku_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? SentakuNo { get; set; }

        /// <summary>
        /// 表示順
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hyoji_jun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? HyojiJun { get; set; }
    }
}
