/*
 * Holds one 測定順番設定 record, keyed by 法人コード, 点呼種別区分 and 作業コード, with 処理順 as a non-key int. The
 * Description tags number the three keys 1 to 3 and 処理順 4. Both flags go through
 * BooleanJsonConverter, so that converter, not plain true or false handling, decides their JSON
 * form.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 測定順番設定エンティティ
    /// </summary>
    [JsonObject("sokuteijunbansettei")]
    public class SokuteiJunbanSetteiEntity : EntityBase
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
        /// 点呼種別区分
        /// </summary>
        [DataObjectField(primaryKey: true)]
        [Description("S1=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("tenko_shubetsu_kubun")]
        public string TenkoShubetsuKubun { get; set; } = string.Empty;

        /// <summary>
        /// 作業コード
        /// </summary>
        [DataObjectField(primaryKey: true)]
        [Description("S1=3:ASC")]
        [DefaultValue("")]
        [JsonProperty("sagyo_code")]
        public string SagyoCode { get; set; } = string.Empty;
        #endregion

        /// <summary>
        /// Adds nothing beyond the initializers. Key strings start as string.Empty, 処理順 at 0 and
        /// both flags at false, and those are the values a member missing from incoming JSON keeps.
        /// </summary>
        public SokuteiJunbanSetteiEntity() { }

        /// <summary>
        /// 処理順
        /// </summary>
        [Description("S1=4:ASC")]
        [DefaultValue(0)]
        [JsonProperty("shori_jun")]
        public int ShoriJun { get; set; }

        /// <summary>
        /// 測定値異常進行フラグ
        /// </summary>
        [DefaultValue(false)]
        [JsonProperty("sokuteichi_ijo_shinko_flag")]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool SokuteichiIjoShinkoFlag { get; set; }

        /// <summary>
        /// スキップ可能フラグ
        /// </summary>
        [DefaultValue(false)]
        [JsonProperty("skip_kano_flag")]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool SkipKanoFlag { get; set; }
    }
}
