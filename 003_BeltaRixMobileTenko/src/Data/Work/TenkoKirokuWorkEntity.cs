using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Work
{
    /// <summary>
    /// 点呼記録ワークテーブルのエンティティです。
    /// </summary>
    [JsonObject("tenkokirokuwork")]
    public class TenkoKirokuWorkEntity : EntityBase
    {
        /// <summary>
        /// 点呼番号(通番)
        /// </summary>
        [DataObjectField(true), Description("S1=1:ASC"), JsonProperty("tenko_seq"), DefaultValue(0)]
        public long TenkoSeq { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(true), Description("S1=2:ASC"), JsonProperty("hojin_code"), DefaultValue("")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 乗務員用画面データ領域
        /// </summary>
        [JsonProperty("jomuin_gawa_data"), DefaultValue("")]
        public string JomuinGawaData { get; set; } = string.Empty;

        /// <summary>
        /// 運行管理者側画面データ領域
        /// </summary>
        [JsonProperty("unko_kanri_sha_gawa_data"), DefaultValue("")]
        public string UnkoKanriShaGawaData { get; set; } = string.Empty;
    }
}
