/*
 * Holds one 端末キー管理 record keyed by 法人コード and 端末キー, both starting as string.Empty, with ＭＡＣアドレス as
 * its only other column.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 端末キー管理エンティティ
    /// </summary>
    [JsonObject("tanmatsukeykanri")]
    public class TanmatsuKeyKanriEntity : EntityBase
    {
        #region 固定フィールド
        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(primaryKey: true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 端末キー
        /// </summary>
        [DataObjectField(primaryKey: true)]
        [Description("S1=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("tanmatsu_key")]
        public string TanmatsuKey { get; set; } = string.Empty;
        #endregion

        /// <summary>
        /// ＭＡＣアドレス
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("mac_address")]
        public string MacAddress { get; set; } = string.Empty;

        /// <summary>
        /// Does nothing. ＭＡＣアドレス also starts as string.Empty, and the Description tags number 法人コード
        /// 1 and 端末キー 2.
        /// </summary>
        public TanmatsuKeyKanriEntity() { }
    }
}
