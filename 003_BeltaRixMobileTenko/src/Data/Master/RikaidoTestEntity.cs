using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 理解度テスト情報クラス
    /// </summary>
    [JsonObject("rikaidotest")]
    public class RikaidoTestEntity : EntityBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public RikaidoTestEntity()
        {
        }

        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;
        /// <summary>
        /// 理解度テストコード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=3:ASC")]
        [DefaultValue("")]
        [JsonProperty("rikaido_test_code")]
        public string RikaidoTestCode { get; set; } = string.Empty;
        /// <summary>
        /// 理解度テスト項目SEQ
        /// </summary>
        [DataObjectField(true)]
        [DefaultValue(0)]
        [JsonProperty("rikaido_test_seq")]
        public int RikaidoTestSeq { get; set; }
        /// <summary>
        /// 指導項目SEQ
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC")]
        [DefaultValue(0)]
        [JsonProperty("shido_komoku_seq")]
        public long ShidoKomokuSeq { get; set; }
        /// <summary>
        /// 問題番号
        /// </summary>
        [DataObjectField(true)]
        [DefaultValue(0)]
        [JsonProperty("mondai_no")]
        public long MondaiNo { get; set; }
        /// <summary>
        /// 分類テキスト
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("bunrui_text")]
        public string BunruiText { get; set; } = string.Empty;
        /// <summary>
        /// 問題内容
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("mondai_naiyo")]
        public string MondaiNaiyo { get; set; } = string.Empty;
        /// <summary>
        /// 問題内容（記録用）
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("mondai_naiyo_kirokuyo")]
        public string MondaiNaiyoKirokuyo { get; set; } = string.Empty;
        /// <summary>
        /// 問題内容（セリフ）
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("mondai_naiyo_serifu")]
        public string MondaiNaiyoSerifu { get; set; } = string.Empty;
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
        /// 解説内容
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kaisetsu_naiyo")]
        public string KaisetsuNaiyo { get; set; } = string.Empty;
        /// <summary>
        /// 解説内容（セリフ）
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kaisetsu_naiyo_serifu")]
        public string KaisetsuNaiyoSerifu { get; set; } = string.Empty;
        /// <summary>
        /// 表示順
        /// </summary>
        [Description("S1=4:ASC")]
        [DefaultValue(0)]
        [JsonProperty("hyoji_jun")]
        public long HyojiJun { get; set; }
        /// <summary>
        /// 教材コード
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("shiryo_code")]
        public string ShiryoCode { get; set; } = string.Empty;
        /// <summary>
        /// 参照教材名称
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("shiryo_name")]
        public string ShiryoName { get; set; } = string.Empty;
        /// <summary>
        /// 有効開始年度
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("yuko_kaishi_nendo")]
        public long YukoKaishiNendo { get; set; }
        /// <summary>
        /// 有効終了年度
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("yuko_shuryo_nendo")]
        public long YukoShuryoNendo { get; set; }
    }
}
