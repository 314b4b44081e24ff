using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 車輌検索パラメーター
    /// </summary>
    [JsonObject("sharyo")]
    public class SharyoParameter : ParameterBase
    {
        /// <summary>
        /// コンストラクタ。
        /// </summary>
        public SharyoParameter()
        {
        }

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
        /// 車輌番号
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sharyo_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoNo { get; set; }

        /// <summary>
        /// 車輌番号（一致検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sharyo_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoNoMatch { get; set; }

        /// <summary>
        /// 車輌番号（リスト指定検索）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sharyo_no_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoNoList { get; set; }

        /// <summary>
        /// 車輌名
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sharyo_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoName { get; set; }

        /// <summary>
        /// 車輌名（指定文字列を含んでいるかで検索する。）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sharyo_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoNameInclude { get; set; }

        /// <summary>
        /// 備考１
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_1", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko1 { get; set; }

        /// <summary>
        /// 備考２
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_2", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko2 { get; set; }

        /// <summary>
        /// 備考３
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_3", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko3 { get; set; }

        /// <summary>
        /// 備考４
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_4", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko4 { get; set; }

        /// <summary>
        /// 備考５
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_5", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko5 { get; set; }
    }
}
