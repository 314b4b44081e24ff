using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 拠点管理者設定データの検索条件を保持するクラスです。
    /// </summary>
    [JsonObject("kyotenkanrishasettei")]
    public class KyotenKanrishaSetteiParameter : ParameterBase
    {
        /// <summary>
        /// 法人コードを取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コードの一致条件を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 拠点コードを取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KyotenCode { get; set; }

        /// <summary>
        /// 拠点コードの一致条件を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KyotenCodeMatch { get; set; }

        /// <summary>
        /// 運行管理者IDを取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("unko_kanrisha_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoKanrishaId { get; set; }

        /// <summary>
        /// 運行管理者IDの一致条件を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("unko_kanrisha_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoKanrishaIdMatch { get; set; }
    }
}
