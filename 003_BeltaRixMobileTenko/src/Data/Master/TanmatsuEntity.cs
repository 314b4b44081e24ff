/*
 * Holds one 端末 record keyed only by 端末キー. Every other string is a plain column, including 接続ＩＤ,
 * 法人コード, 拠点コード and the Web token. All strings start as string.Empty, so reading a property of a
 * fresh or partly filled instance gives empty text rather than null.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 端末エンティティ
    /// </summary>
    [JsonObject("tanmatsu")]
    public class TanmatsuEntity : EntityBase
    {
        #region 固定フィールド
        /// <summary>
        /// 端末キー
        /// </summary>
        [DataObjectField(primaryKey: true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("tanmatsu_key")]
        public string TanmatsuKey { get; set; } = string.Empty;
        #endregion

        /// <summary>
        /// 接続ＩＤ
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("connection_id")]
        public string ConnectionId { get; set; } = string.Empty;

        /// <summary>
        /// 法人コード
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 拠点コード
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kyoten_code")]
        public string KyotenCode { get; set; } = string.Empty;

        /// <summary>
        /// 運用モード区分
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("unyo_mode_kubun")]
        public string UnyoModeKubun { get; set; } = string.Empty;

        /// <summary>
        /// Ｗｅｂトークン
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("token")]
        public string Token { get; set; } = string.Empty;

        /// <summary>
        /// 端末点呼者区分
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("tanmatsu_tenko_sha_kubun")]
        public string TanmatsuTenkoShaKubun { get; set; } = string.Empty;

        /// <summary>
        /// 端末名
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("tanmatsu_name")]
        public string TanmatsuName { get; set; } = string.Empty;

        /// <summary>
        /// 端末キー登録済フラグ is declared after this constructor and starts as false. Unlike the string
        /// columns, it goes through BooleanJsonConverter, so that converter decides its JSON form.
        /// Because 法人コード is not part of this key, each 端末キー identifies a single record here,
        /// whereas TanmatsuKeyKanriEntity keys 端末キー together with 法人コード.
        /// </summary>
        public TanmatsuEntity() { }

        /// <summary>
        /// 端末キー登録済フラグ
        /// </summary>
        [DefaultValue(false)]
        [JsonProperty("tanmatsu_key_toroku_zumi_flag")]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool TanmatsuKeyTorokuZumiFlag { get; set; }
    }
}
