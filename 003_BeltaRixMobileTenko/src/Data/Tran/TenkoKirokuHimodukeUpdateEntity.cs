using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// 点呼記録更新処理用エンティティ
    /// </summary>
    [JsonObject("tenkokirokuhimodukeupdate")]
    public class TenkoKirokuHimodukeUpdateEntity : EntityBase
    {
        #region 主キー
        /// <summary>
        /// 業務前点呼SEQ(独自の連番、タブレットで付番、乗務前点呼との紐付け用) [nullable=false]
        /// </summary>
        [DataObjectField(true), DefaultValue(0)]
        [JsonProperty("tenko_seq"), DescriptionAttribute("S1=1:ASC,S2=1:DESC")]
        public long TenkoSeq { get; set; }

        /// <summary>
        /// 法人コード(アプリID) [nullable=false]
        /// </summary>
        [DataObjectField(true), DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        #endregion 主キー
        #region 項目
        /// <summary>
        /// 乗務前点呼との紐付け用点呼SEQ [nullable=true]
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("jomumae_tenko_seq")]
        public int JomumaeTenkoSeq { get; set; }

        #endregion
    }
}
