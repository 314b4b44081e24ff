using System.ComponentModel;
using System.Data.SqlTypes;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>点呼記録_運行指示エンティティ</summary>
    [JsonObject("tenkokirokuunkoshiji")]
    public class TenkoKirokuUnkoShijiEntity : EntityBase
    {
        /// <summary>
        /// 【プライマリキー】法人コード
        /// テーブル[tenkokirokuunkoshiji]のフィールド[hojin_code]
        /// ---
        /// S1=2:ASC
        /// </summary>
        [JsonProperty("hojin_code")]
        [DataObjectField(true), Description("S1=2:ASC"), DefaultValue("")]
        public string HojinCode { get; set; } = string.Empty;
        /// <summary>
        /// 【プライマリキー】点呼SEQ
        /// テーブル[tenkokirokuunkoshiji]のフィールド[tenko_seq]
        /// ---
        /// S1=1:ASC
        /// </summary>
        [JsonProperty("tenko_seq")]
        [DataObjectField(true), Description("S1=1:ASC"), DefaultValue(0)]
        public long TenkoSeq { get; set; } = 0;
        /// <summary>
        /// 【プライマリキー】納品先コード
        /// テーブル[tenkokirokuunkoshiji]のフィールド[nohinsaki_code]
        /// ---
        /// S1=3:ASC
        /// </summary>
        [JsonProperty("nohinsaki_code")]
        [DataObjectField(true), Description("S1=3:ASC"), DefaultValue("")]
        public string NohinsakiCode { get; set; } = string.Empty;
        /// <summary>
        /// 【プライマリキー】運行指示ID
        /// テーブル[tenkokirokuunkoshiji]のフィールド[unko_shiji_id]
        /// ---
        /// S1=4:ASC
        /// </summary>
        [JsonProperty("unko_shiji_id")]
        [DataObjectField(true), Description("S1=4:ASC"), DefaultValue("")]
        public string UnkoShijiId { get; set; } = string.Empty;
        /// <summary>
        /// 運行指示内容
        /// テーブル[tenkokirokuunkoshiji]のフィールド[unko_shiji_naiyo]
        /// </summary>
        [JsonProperty("unko_shiji_naiyo")]
        [DefaultValue("")]
        public string UnkoShijiNaiyo { get; set; } = string.Empty;
        /// <summary>
        /// 配送区分
        /// テーブル[tenkokirokuunkoshiji]のフィールド[haiso_kubun]
        /// </summary>
        [JsonProperty("haiso_kubun")]
        [DefaultValue("")]
        public string HaisoKubun { get; set; } = string.Empty;
    }
}
