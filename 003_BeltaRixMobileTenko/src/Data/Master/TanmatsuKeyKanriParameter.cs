using Newtonsoft.Json;
using System.ComponentModel;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 端末キー管理 Parameter
    /// </summary>
    [JsonObject("tanmatsukeykanri")]
    public class TanmatsuKeyKanriParameter : ParameterBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TanmatsuKeyKanriParameter() : base() { }

        #region パラメータ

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
        /// 検索用法人コード(否定一致)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeUnmatch { get; set; }
        /// <summary>
        /// 検索用法人コード(以上)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeFrom { get; set; }
        /// <summary>
        /// 検索用法人コード(以下)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeTo { get; set; }
        /// <summary>
        /// 検索用法人コード(一覧)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeList { get; set; }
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
        /// 検索用端末キー(否定一致)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tanmatsu_key_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TanmatsuKeyUnmatch { get; set; }
        /// <summary>
        /// 検索用端末キー(以上)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tanmatsu_key_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TanmatsuKeyFrom { get; set; }
        /// <summary>
        /// 検索用端末キー(以下)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tanmatsu_key_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TanmatsuKeyTo { get; set; }
        /// <summary>
        /// 検索用端末キー(一覧)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tanmatsu_key_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TanmatsuKeyList { get; set; }
        /// <summary>
        /// 端末MACアドレス
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mac_address", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MacAddress { get; set; }

        #endregion

    }

}
