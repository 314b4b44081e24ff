using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 法人情報入出力引数クラス
    /// </summary>
    [JsonObject("hojin")]
    public class HojinParameter : ParameterBase
    {
        #region プロパティ

        /// <summary>
        /// 法人コード
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string HojinCode { get; set; }

        /// <summary>
        /// 法人コード完全一致
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string HojinCodeMatch { get; set; }

        /// <summary>
        /// 法人コード列挙
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string HojinCodeList { get; set; }

        /// <summary>
        /// 法人名
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string HojinName { get; set; }

        /// <summary>
        /// 法人名部分一致
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string HojinNameInclude { get; set; }
        #endregion
    }
}
