using System.ComponentModel;
using Newtonsoft.Json;
using BeltaRix.MobileTenko.Data;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// アプリ起動時に通信不良等でデータ取得が失敗したときに、アプリ起動時にデータを取得し直すための定義クラス
    /// </summary>
    [JsonObject("chubunrui")]
    public class ChubunruiParameter : ParameterBase
    {
        /// <summary>
        /// データ取得パラメータ
        /// </summary>
        public ChubunruiParameter() : base()
        {
        }

        /// <summary>
        /// 法人を一位に特定する法人コード
        /// </summary>
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人を一位に特定する法人コード（前方一致）
        /// </summary>
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 中分類を一意に特定する為のコード
        /// </summary>
        [JsonProperty("chubunrui_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ChubunruiCode { get; set; }

        /// <summary>
        /// 中分類を一意に特定する為のコード（前方一致）
        /// </summary>
        [JsonProperty("chubunrui_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ChubunruiCodeMatch { get; set; }

        /// <summary>
        /// 中分類の名称
        /// </summary>
        [JsonProperty("chubunrui_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ChubunruiName { get; set; }

        /// <summary>
        /// 中分類の名称（部分一致）
        /// </summary>
        [JsonProperty("chubunrui_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ChubunruiNameInclude { get; set; }
    }
}
