using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 行き先エンティティ
    /// </summary>
    /// <remarks>
    /// 行き先の情報を保持するエンティティクラスです。
    /// DBに対する操作パラメータはSDKで処理しアプリからは隠蔽する前提です。
    /// </remarks>
    [JsonObject("ikisaki")]
    public class IkisakiEntity : EntityBase
    {
        /// <summary>
        /// 行き先名
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue(""), JsonProperty("ikisaki_name")]
        public          string        IkisakiName      { get; set; } = string.Empty;

        /// <summary>
        /// 郵便番号
        /// </summary>
        [DataObjectField(true)]
        [DefaultValue(""), JsonProperty("ikisaki_yubin_no")]
        public          string        IkisakiYubinNo   { get; set; } = string.Empty;
    }
}
