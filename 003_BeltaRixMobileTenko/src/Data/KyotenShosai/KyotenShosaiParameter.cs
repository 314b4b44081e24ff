using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.KyotenShosai
{
    /// <summary>
    /// 拠点詳細API用パラメータ
    /// </summary>
    [JsonObject("kyotenshosai")]
    public class KyotenShosaiParameter : ParameterBase
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public KyotenShosaiParameter() { }

        /// <summary>
        /// 法人コード（AND検索時）
        /// </summary>
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 拠点コード（AND検索時）
        /// </summary>
        [JsonProperty("kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KyotenCodeMatch { get; set; }

    }
}
