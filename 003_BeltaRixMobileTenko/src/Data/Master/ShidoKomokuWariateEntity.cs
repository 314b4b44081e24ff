/*
 * Holds one 指導項目割当 record as exchanged in JSON, keyed by the five properties marked
 * DataObjectField(primaryKey: true): 法人コード, 年度, 選任区分, 乗務員ＩＤ and 指導項目ＳＥＱ. String properties start
 * as string.Empty, so a fresh instance never has null text, and the numeric ones start at 0.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 指導項目割当エンティティ
    /// </summary>
    [JsonObject("shidokomokuwariate")]
    public class ShidoKomokuWariateEntity : EntityBase
    {
        #region 固定フィールド
        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(primaryKey: true)]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 年度
        /// </summary>
        [DataObjectField(primaryKey: true)]
        [DefaultValue("")]
        [JsonProperty("nendo")]
        public string Nendo { get; set; } = string.Empty;

        /// <summary>
        /// 選任区分
        /// </summary>
        [DataObjectField(primaryKey: true)]
        [DefaultValue("")]
        [JsonProperty("sennin_kubun")]
        public string SenninKubun { get; set; } = string.Empty;

        /// <summary>
        /// 乗務員ＩＤ
        /// </summary>
        [DataObjectField(primaryKey: true)]
        [DefaultValue("")]
        [JsonProperty("jomuin_id")]
        public string JomuinId { get; set; } = string.Empty;
        #endregion

        /// <summary>
        /// コメント
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("comment")]
        public string Comment { get; set; } = string.Empty;  

        /// <summary>
        /// 指導項目ＳＥＱ is declared below this constructor, outside the 固定フィールド region, yet it is still
        /// marked as part of the key. Its Description tag is numbered 2 and 表示順's is numbered 1, so
        /// anything that follows those numbers ranks 表示順 ahead of 指導項目ＳＥＱ.
        /// </summary>
        public ShidoKomokuWariateEntity() { }

        /// <summary>
        /// 指導項目ＳＥＱ
        /// </summary>
        [DataObjectField(primaryKey: true)]
        [Description("S1=2:ASC")]
        [DefaultValue(0)]
        [JsonProperty("shido_komoku_seq")]
        public long ShidoKomokuSeq { get; set; }
        /// <summary>
        /// 表示順
        /// </summary>
        [Description("S1=1:ASC")]
        [DefaultValue(0)]
        [JsonProperty("hyoji_jun")]
        public long HyojiJun { get; set; }
    }
}
