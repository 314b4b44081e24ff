using BeltaRix.MobileTenko.Net.Converters;
using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 端末 Parameter
    /// </summary>
    [JsonObject("tanmatsu")]
    public class TanmatsuParameter : ParameterBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TanmatsuParameter() : base() { }

        #region パラメータ

        /// <summary>
        /// 検索用端末キー
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tanmatsu_key", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TanmatsuKey { get; set; }
        /// <summary>
        /// 検索用端末キー(部分一致)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tanmatsu_key_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TanmatsuKeyMatch { get; set; }
        /// <summary>
        /// 検索用端末 connection_id
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("connection_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ConnectionId { get; set; }
        /// <summary>
        /// 検索用端末 connection_id(部分一致)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("connection_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ConnectionIdMatch { get; set; }
        /// <summary>
        /// 検索用法人コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; }
        /// <summary>
        /// 検索用法人コード(部分一致)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; }
        /// <summary>
        /// 検索用拠点コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KyotenCode { get; set; }
        /// <summary>
        /// 検索用拠点コード(部分一致)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KyotenCodeMatch { get; set; }
        /// <summary>
        /// 検索用運行モード区分
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("unyo_mode_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnyoModeKubun { get; set; }
        /// <summary>
        /// 検索用運行モード区分(部分一致)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("unyo_mode_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnyoModeKubunMatch { get; set; }
        /// <summary>
        /// 検索用トークン
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("token", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Token { get; set; }
        /// <summary>
        /// 検索用トークン(部分一致)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("token_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TokenMatch { get; set; }
        /// <summary>
        /// 検索用端末点呼者区分
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tanmatsu_tenko_sha_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TanmatsuTenkoShaKubun { get; set; }
        /// <summary>
        /// 検索用端末点呼者区分(部分一致)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tanmatsu_tenko_sha_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TanmatsuTenkoShaKubunMatch { get; set; }
        /// <summary>
        /// 検索用端末点呼者区分(▼▲コード区分検索用)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tanmatsu_tenko_sha_kubun_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TanmatsuTenkoShaKubunInclude { get; set; }
        /// <summary>
        /// 検索用端末名
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tanmatsu_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TanmatsuName { get; set; }
        /// <summary>
        /// 検索用端末名(部分一致（▼▲コード区分検索用）)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tanmatsu_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TanmatsuNameInclude { get; set; }
        /// <summary>
        /// 検索用端末キー登録済フラグ
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tanmatsu_key_toroku_zumi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? TanmatsuKeyTorokuZumiFlag { get; set; }

        #endregion

    }

}
