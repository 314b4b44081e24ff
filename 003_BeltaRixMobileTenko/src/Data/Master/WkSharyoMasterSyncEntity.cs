using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 車両情報の取得処理データエンティティクラス。
    /// </summary>
    [JsonObject("wksharyomastersync")]
    public class WkSharyoMasterSyncEntity : EntityBase
    {
        #region [Public Properties]

        /// <summary>
        /// 法人コードを設定・参照します。
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 車両番号を設定・参照します。
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("sharyo_no")]
        public string SharyoNo { get; set; } = string.Empty;

        /// <summary>
        /// 車両名称を設定・参照します。
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("sharyo_name")]
        public string SharyoName { get; set; } = string.Empty;

        /// <summary>
        /// 備考1を設定・参照します。
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_1")]
        public string Biko1 { get; set; } = string.Empty;

        /// <summary>
        /// 備考2を設定・参照します。
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_2")]
        public string Biko2 { get; set; } = string.Empty;

        /// <summary>
        /// 備考3を設定・参照します。
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_3")]
        public string Biko3 { get; set; } = string.Empty;

        /// <summary>
        /// 備考4を設定・参照します。
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_4")]
        public string Biko4 { get; set; } = string.Empty;

        /// <summary>
        /// 備考5を設定・参照します。
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_5")]
        public string Biko5 { get; set; } = string.Empty;

        #endregion [Public Properties]
    }
}
