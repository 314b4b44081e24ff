/*
 * Carries the fields for updating a roll-call record link as nullable properties, each paired with
 * a "_match" counterpart under its own JSON key, both serialized under the same object name as
 * TenkoKirokuHimodukeUpdateEntity. Every property is marked DefaultValue(null) with
 * DefaultValueHandling.Ignore, so Json.NET writes a key only when its value is set. For example,
 * TenkoSeq = 0 is written as "tenko_seq": 0 because 0 differs from the null default, while an
 * unset JomuinaeTenkoSeqMatch produces no key.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// 業務前点呼更新処理用パラメータ
    /// </summary>
    [JsonObject("tenkokirokuhimodukeupdate")]
    public class TenkoKirokuHimodukeUpdateParameter : ParameterBase
    {
        /// <summary>
        /// All properties start as null here, so a freshly built parameter serializes to an empty
        /// object until callers assign values.
        /// </summary>
        public TenkoKirokuHimodukeUpdateParameter()
        {
        }

        #region 主キー
        /// <summary>
        /// 業務前点呼SEQ(独自の連番、タブレットで付番、乗務前点呼との紐付け用) [nullable=false]
        /// </summary>
        [DefaultValue(null), JsonProperty("tenko_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? TenkoSeq { get; set; }

        /// <summary>
        /// 業務前点呼SEQ(独自の連番、タブレットで付番、乗務前点呼との紐付け用) [nullable=false]
        /// </summary>
        [DefaultValue(null), JsonProperty("tenko_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? TenkoSeqMatch { get; set; }

        /// <summary>
        /// 法人コード(アプリID) [nullable=false]
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード(アプリID) [nullable=false]
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; }

        #endregion 主キー
        #region 項目
        /// <summary>
        /// 乗務前点呼との紐付け用点呼SEQ [nullable=true]
        /// </summary>
        [DefaultValue(null), JsonProperty("jomumae_tenko_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? JomumaeTenkoSeq { get; set; }

        /// <summary>
        /// 乗務前点呼との紐付け用点呼SEQ [nullable=true]
        /// </summary>
        [DefaultValue(null), JsonProperty("jomumae_tenko_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? JomumaeTenkoSeqMatch { get; set; }

        #endregion
    }
}
