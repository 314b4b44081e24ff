using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 法人条文情報エンティティ
    /// </summary>
    /// <remarks>
    /// 法人条文情報の情報を保持するエンティティクラスです。
    /// DBに対する操作パラメータはSDKで処理しアプリからは隠蔽する前提です。
    /// </remarks>
    [JsonObject("hojinjomyakujoho")]
    public class HojinJomyakuJohoEntity : EntityBase
    {
        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue(""), JsonProperty("hojin_code")]
        public          string        HojinCode                     { get; set; } = string.Empty;

        /// <summary>
        /// 条文更新カウンタＢ
        /// </summary>
        [DefaultValue(0), JsonProperty("jomyaku_koshin_counter_chi")]
        public          long          JomyakuKoshinCounterChi       { get; set; }
    }
}
