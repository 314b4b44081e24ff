/*
 * Carries filter and value fields for business-contact selection results as JSON under the
 * "gyomurenrakusentakukekka" name. Every property is nullable and is skipped when it equals its
 * null default, so only the fields a caller sets appear in the serialized output.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 業務連絡選択結果情報入出力引数クラス
    /// </summary>
    [JsonObject("gyomurenrakusentakukekka")]
    public class GyomuRenrakuSentakuKekkaParameter : ParameterBase
    {
        /// <summary>
        /// The default compared against is null rather than 0, so a value of 0 is still written as
        /// "tenko_seq": 0. Only leaving it null drops the key.
        /// </summary>
        [DefaultValue(null), JsonProperty("tenko_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          long?         TenkoSeq                { get; set; }

        /// <summary>
        /// This is sent under its own key, so setting both this and TenkoSeq puts both keys into
        /// the JSON.
        /// </summary>
        [DefaultValue(null), JsonProperty("tenko_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          long?         TenkoSeqMatch           { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinCode               { get; set; }

        /// <summary>
        /// 法人コード完全一致
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinCodeMatch          { get; set; }

        /// <summary>
        /// This is nullable here, unlike the entity's int, so an unset value can be told apart from
        /// 0 and left out.
        /// </summary>
        [DefaultValue(null), JsonProperty("gyomu_renraku_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          int?          GyomuRenrakuSeq         { get; set; }

        /// <summary>
        /// This has the same type as GyomuRenrakuSeq but is serialized under the separate
        /// "gyomu_renraku_seq_match" key.
        /// </summary>
        [DefaultValue(null), JsonProperty("gyomu_renraku_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          int?          GyomuRenrakuSeqMatch    { get; set; }

        /// <summary>
        /// 帳票G出力位置
        /// </summary>
        [DefaultValue(null), JsonProperty("chohyo_shutsuryoku_ichi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        ChohyoShutsuryokuIchi   { get; set; }

        /// <summary>
        /// 帳票G列TITLE
        /// </summary>
        [DefaultValue(null), JsonProperty("chohyo_retsu_title", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        ChohyoRetsuTitle        { get; set; }

        /// <summary>
        /// 選択結果
        /// </summary>
        [DefaultValue(null), JsonProperty("sentaku_kekka", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        SentakuKekka            { get; set; }
        #region コンストラクタ

        /// <summary>
        /// データアクセスパラメータクラスのコンストラクタです。
        /// </summary>
        public GyomuRenrakuSentakuKekkaParameter()
        {
        }

        #endregion
    }
}
