using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 業務連絡選択結果エンティティ
    /// </summary>
    /// <remarks>
    /// 業務連絡選択結果の情報を保持するエンティティクラスです。
    /// DBに対する操作パラメータはSDKで処理しアプリからは隠蔽する前提です。
    /// </remarks>
    [JsonObject("gyomurenrakusentakukekka")]
    public class GyomuRenrakuSentakuKekkaEntity : EntityBase
    {
        /// <summary>
        /// 点呼SEQ
        /// </summary>
        /// <remarks>
        /// 点呼SEQ。　＊点呼の入力画面で使ったSEQ（点呼SEQ）を、点呼報告を行った後に再利用し登録。
        /// </remarks>
        [DataObjectField(true)]
        [Description("S1=1:ASC,S2=1:ASC")]
        [DefaultValue(0), JsonProperty("tenko_seq")]
        public          long          TenkoSeq                { get; set; }
        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S2=2:ASC")]
        [DefaultValue(""), JsonProperty("hojin_code")]
        public          string        HojinCode               { get; set; } = string.Empty;
        /// <summary>
        /// 業務連絡SEQ
        /// </summary>
        [DataObjectField(true)]
        [Description("S2=3:ASC")]
        [DefaultValue(0), JsonProperty("gyomu_renraku_seq")]
        public          int           GyomuRenrakuSeq         { get; set; }
        /// <summary>
        /// 帳票G出力位置
        /// </summary>
        [DefaultValue(""), JsonProperty("chohyo_shutsuryoku_ichi")]
        public          string        ChohyoShutsuryokuIchi   { get; set; } = string.Empty;
        /// <summary>
        /// 帳票G列TITLE
        /// </summary>
        [DefaultValue(""), JsonProperty("chohyo_retsu_title")]
        public          string        ChohyoRetsuTitle        { get; set; } = string.Empty;
        /// <summary>
        /// 選択結果
        /// </summary>
        [DefaultValue(""), JsonProperty("sentaku_kekka")]
        public          string        SentakuKekka            { get; set; } = string.Empty;
    }
}
