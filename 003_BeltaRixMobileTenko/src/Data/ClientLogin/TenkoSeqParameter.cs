using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.ClientLogin
{
    /// <summary>
    /// 点呼シーケンスパラメータ
    /// </summary>
    [JsonObject("tenkoseq")]
    public class TenkoSeqParameter : ParameterBase
    {
        #region プロパティ
        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード(あいまい検索)
        /// </summary>
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 点呼シーケンス
        /// </summary>
        [JsonProperty("tenko_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public long? TenkoSeq { get; set; }

        /// <summary>
        /// 点呼シーケンス(あいまい検索)
        /// </summary>
        [JsonProperty("tenko_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public long? TenkoSeqMatch { get; set; }
        #endregion
    }
}
