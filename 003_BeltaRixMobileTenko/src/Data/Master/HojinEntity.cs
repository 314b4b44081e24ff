using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 法人エンティティ
    /// </summary>
    /// <remarks>
    /// 法人の情報を保持するエンティティクラスです。
    /// DBに対する操作パラメータはSDKで処理しアプリからは隠蔽する前提です。
    /// </remarks>
    [JsonObject("hojin")]
    public class HojinEntity : EntityBase
    {
        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue(""), JsonProperty("hojin_code")]
        public          string        HojinCode  { get; set; } = string.Empty;

        /// <summary>
        /// 法人名
        /// </summary>
        [DefaultValue(""), JsonProperty("hojin_name")]
        public          string        HojinName  { get; set; } = string.Empty;
    }
}
