using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// L2項目の内、中分類を行う分類を定義するテーブルの情報を担うクラス
    /// L2（二項目）は各集計を行う項目の内側、L1（一項目）であると各集計を行う項目の外側となることが多い
    /// </summary>
    [JsonObject("chubunrui")]
    public class ChubunruiEntity : EntityBase
    {
        /// <summary>
        /// 法人を一位に特定する法人コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 中分類を一意に特定する為のコード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("chubunrui_code")]
        public string ChubunruiCode { get; set; } = string.Empty;

        /// <summary>
        /// 中分類の名称
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("chubunrui_name")]
        public string ChubunruiName { get; set; } = string.Empty;
    }
}
