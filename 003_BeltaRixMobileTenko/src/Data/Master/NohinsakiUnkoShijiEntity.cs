using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 配送先_運行指示エンティティー
    /// </summary>
    [JsonObject("nohinsakiunkoshiji")]
    public class NohinsakiUnkoShijiEntity : EntityBase
    {
        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 納品先コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("nohinsaki_code")]
        public string NohinsakiCode { get; set; } = string.Empty;

        /// <summary>
        /// 運行指示ID
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=3:ASC")]
        [DefaultValue("")]
        [JsonProperty("unko_shiji_id")]
        public string UnkoShijiId { get; set; } = string.Empty;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public NohinsakiUnkoShijiEntity()
        {
        } // NohinsakiUnkoShijiEntity

    } // NohinsakiUnkoShijiEntity

} // BeltaRix.MobileTenko.Data.Master
