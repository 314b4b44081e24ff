using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 呼出受付の取得処理データエンティティクラス。
    /// </summary>
    [JsonObject("yobidashiuketsuke")]
    public class YobidashiUketsukeEntity : EntityBase
    {
        #region [Public Properties]

        /// <summary>
        /// 呼出法人コードを設定・参照します。
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("yobidashi_hojin_code")]
        public string YobidashiHojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 呼出拠点を設定・参照します。
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("yobidashi_kyoten_code")]
        public string YobidashiKyotenCode { get; set; } = string.Empty;

        /// <summary>
        /// 受付法人コードを設定・参照します。
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=3:ASC")]
        [DefaultValue("")]
        [JsonProperty("uketsuke_hojin_code")]
        public string UketsukeHojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 受付拠点を設定・参照します。
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=4:ASC")]
        [DefaultValue("")]
        [JsonProperty("uketsuke_kyoten_code")]
        public string UketsukeKyotenCode { get; set; } = string.Empty;

        #endregion [Public Properties]
    }
}
