using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.ClientLogin
{
    /// <summary>
    /// 点呼シーケンス
    /// </summary>
    [JsonObject("tenkoseq")]
    public class TenkoSeqEntity : EntityBase
    {
        #region プロパティ
        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code")]
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 点呼シーケンス
        /// </summary>
        [JsonProperty("tenko_seq")]
        [DefaultValue(0)]
        public long TenkoSeq { get; set; }
        #endregion
    }
}
