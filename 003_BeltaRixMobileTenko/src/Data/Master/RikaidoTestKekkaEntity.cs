using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 理解度テスト結果情報クラス
    /// </summary>
    [JsonObject("rikaidotestkekka")]
    public class RikaidoTestKekkaEntity : EntityBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RikaidoTestKekkaEntity()
        {
        }

        /// <summary>
        /// 受講SEQ
        /// </summary>
        [DataObjectField(true)]
        [DefaultValue(0)]
        [JsonProperty("juko_seq")]
        public long JukoSeq { get; set; }
        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(true)]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;
        /// <summary>
        /// 理解度テストコード
        /// </summary>
        [DataObjectField(true)]
        [DefaultValue("")]
        [JsonProperty("rikaido_test_code")]
        public string RikaidoTestCode { get; set; } = string.Empty;
        /// <summary>
        /// 問題番号
        /// </summary>
        [DataObjectField(true)]
        [DefaultValue(0)]
        [JsonProperty("mondai_no")]
        public long MondaiNo { get; set; }
        /// <summary>
        /// 指導項目コード
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("shido_komoku_code")]
        public string ShidoKomokuCode { get; set; } = string.Empty;
        /// <summary>
        /// 指導項目表示名称
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("shido_komoku_hyoji_name")]
        public string ShidoKomokuHyojiName { get; set; } = string.Empty;
        /// <summary>
        /// 問題内容（記録用）
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("mondai_naiyo_kirokuyo")]
        public string MondaiNaiyoKirokuyo { get; set; } = string.Empty;
        /// <summary>
        /// 回答1テキスト
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kaito_1_text")]
        public string Kaito1Text { get; set; } = string.Empty;
        /// <summary>
        /// 回答2テキスト
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kaito_2_text")]
        public string Kaito2Text { get; set; } = string.Empty;
        /// <summary>
        /// 回答3テキスト
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kaito_3_text")]
        public string Kaito3Text { get; set; } = string.Empty;
        /// <summary>
        /// 正解番号
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("seikai_no")]
        public long SeikaiNo { get; set; }
        /// <summary>
        /// 選択番号
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("sentaku_no")]
        public long SentakuNo { get; set; }
        /// <summary>
        /// 表示順
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("hyoji_jun")]
        public long HyojiJun { get; set; }
    }
}
