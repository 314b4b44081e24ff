using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 行き先情報入出力引数クラス
    /// </summary>
    [JsonObject("ikisaki")]
    public class IkisakiParameter : ParameterBase
    {
        /// <summary>
        /// 行き先名
        /// </summary>
        [DefaultValue(null), JsonProperty("ikisaki_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        IkisakiName                    { get; set; }

        /// <summary>
        /// 行き先名完全一致
        /// </summary>
        [DefaultValue(null), JsonProperty("ikisaki_name_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        IkisakiNameMatch               { get; set; }

        /// <summary>
        /// 郵便番号
        /// </summary>
        [DefaultValue(null), JsonProperty("ikisaki_yubin_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        IkisakiYubinNo                 { get; set; }
    }
}
