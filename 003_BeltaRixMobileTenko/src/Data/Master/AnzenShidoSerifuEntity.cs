using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 指導者用設定、安全衛生推進規程、各代行管理会社で利用するセリフの情報を定義するクラス
    /// </summary>
    [JsonObject("anzenshidoserifu")]
    public class AnzenShidoSerifuEntity : EntityBase
    {
        /// <summary>
        /// テーブルの内容を一位に特定するためのキーであり、この一意性を保証される機械生成でない値を設定します。
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue(0)]
        [JsonProperty("anzen_shido_serifu_seq")]
        public int AnzenShidoSerifuSeq { get; set; }

        /// <summary>
        /// 法人を一位に特定する法人コードを設定します。
        /// </summary>
        [Description("S2=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 指導者用サーバにおいて必要とされ、安全衛生指導の対象とする項目を分類するための区分を設定します。
        /// </summary>
        [Description("S2=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("anzen_shido_serifu_taisho_kubun")]
        public string AnzenShidoSerifuTaishoKubun { get; set; } = string.Empty;

        /// <summary>
        /// 安全衛生指導項目を一位に特定するキーにて利用するシーケンスを設定します。
        /// </summary>
        [Description("S2=3:ASC")]
        [DefaultValue(0)]
        [JsonProperty("shido_komoku_seq")]
        public long ShidoKomokuSeq { get; set; }

        /// <summary>
        /// 安全衛生指導項目でスライドを一意に特定する為のIDを設定します。
        /// 対象区分=0にのみ利用します。
        /// </summary>
        [Description("S2=4:ASC")]
        [DefaultValue(0)]
        [JsonProperty("shido_komoku_slide_seq")]
        public long ShidoKomokuSlideSeq { get; set; }

        /// <summary>
        /// 安全衛生指導項目でスライドでの指導者が話す際の呼応を指定する区分を設定します。
        /// 対象区分=0にのみ利用します。
        /// 0 : 未指定
        /// 1 : 前に指導者が話したことと組み合わせて発話する
        /// 2 : 前に指導者が話したことが無いものとして単独発話する
        /// </summary>
        [Description("S2=5:ASC")]
        [DefaultValue("")]
        [JsonProperty("juko_tani_kubun")]
        public string JukoTaniKubun { get; set; } = string.Empty;

        /// <summary>
        /// 他システム連携
        /// </summary>
        [Description("S2=6:ASC")]
        [DefaultValue("")]
        [JsonProperty("timing_code")]
        public string TimingCode { get; set; } = string.Empty;

        /// <summary>
        /// 指導者ちゃんの発話の対象を設定します。
        /// 発話対象タイミング区分テーブルの値を利用します。
        /// </summary>
        [Description("S2=7:ASC")]
        [DefaultValue(0)]
        [JsonProperty("timing_seq")]
        public int TimingSeq { get; set; }

        /// <summary>
        /// タイミング
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("serifu_shutsuryoku_saki_kubun")]
        public string SerifuShutsuryokuSakiKubun { get; set; } = string.Empty;

        /// <summary>
        /// セリフ内容
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("serifu")]
        public string Serifu { get; set; } = string.Empty;

        /// <summary>
        /// 指導者ちゃんの表情
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("face_expression")]
        public string FaceExpression { get; set; } = string.Empty;

        /// <summary>
        /// 指導者ちゃんの表情の変化を待つ弱参念を設定します。
        /// 単位はミリ秒で指定します。
        /// </summary>
        [Description("S2=8:ASC")]
        [DefaultValue(0)]
        [JsonProperty("delay_time")]
        public int DelayTime { get; set; }

        /// <summary>
        /// モーション
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("motion")]
        public string Motion { get; set; } = string.Empty;

        /// <summary>
        /// 備考
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko")]
        public string Biko { get; set; } = string.Empty;
    }
}
