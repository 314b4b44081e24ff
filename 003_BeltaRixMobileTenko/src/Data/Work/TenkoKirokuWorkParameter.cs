using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Work
{
    /// <summary>
    /// 点呼記録ワークテーブルのパラメータです。
    /// </summary>
    [JsonObject("tenkokirokuwork")]
    public class TenkoKirokuWorkParameter : ParameterBase
    {
        /// <summary>
        /// 点呼番号(通番)
        /// </summary>
        [JsonProperty("tenko_seq", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public long? TenkoSeq { get; set; }

        /// <summary>
        /// 点呼番号(通番) (一致)
        /// </summary>
        [JsonProperty("tenko_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public long? TenkoSeqMatch { get; set; }

        /// <summary>
        /// 点呼番号(通番) (不一致)
        /// </summary>
        [JsonProperty("tenko_seq_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public long? TenkoSeqUnmatch { get; set; }

        /// <summary>
        /// 点呼番号(通番), 範囲(開始)
        /// </summary>
        [JsonProperty("tenko_seq_from", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public long? TenkoSeqFrom { get; set; }

        /// <summary>
        /// 点呼番号(通番), 範囲(終了)
        /// </summary>
        [JsonProperty("tenko_seq_to", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public long? TenkoSeqTo { get; set; }

        /// <summary>
        /// 点呼番号(通番), 一覧
        /// </summary>
        [JsonProperty("tenko_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string TenkoSeqList { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード (一致)
        /// </summary>
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 法人コード (不一致)
        /// </summary>
        [JsonProperty("hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string HojinCodeUnmatch { get; set; }

        /// <summary>
        /// 法人コード, 範囲(開始)
        /// </summary>
        [JsonProperty("hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string HojinCodeFrom { get; set; }

        /// <summary>
        /// 法人コード, 範囲(終了)
        /// </summary>
        [JsonProperty("hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string HojinCodeTo { get; set; }

        /// <summary>
        /// 法人コード, 一覧
        /// </summary>
        [JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string HojinCodeList { get; set; }

        /// <summary>
        /// 乗務員用画面データ領域
        /// </summary>
        [JsonProperty("jomuin_gawa_data", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string JomuinGawaData { get; set; }

        /// <summary>
        /// 乗務員用画面データ領域 (一致)
        /// </summary>
        [JsonProperty("jomuin_gawa_data_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string JomuinGawaDataMatch { get; set; }

        /// <summary>
        /// 乗務員用画面データ領域 (不一致)
        /// </summary>
        [JsonProperty("jomuin_gawa_data_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string JomuinGawaDataUnmatch { get; set; }

        /// <summary>
        /// 乗務員用画面データ領域, 範囲(開始)
        /// </summary>
        [JsonProperty("jomuin_gawa_data_from", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string JomuinGawaDataFrom { get; set; }

        /// <summary>
        /// 乗務員用画面データ領域, 範囲(終了)
        /// </summary>
        [JsonProperty("jomuin_gawa_data_to", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string JomuinGawaDataTo { get; set; }

        /// <summary>
        /// 乗務員用画面データ領域, 一覧
        /// </summary>
        [JsonProperty("jomuin_gawa_data_list", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string JomuinGawaDataList { get; set; }

        /// <summary>
        /// 運行管理者側画面データ領域
        /// </summary>
        [JsonProperty("unko_kanri_sha_gawa_data", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string UnkoKanriShaGawaData { get; set; }

        /// <summary>
        /// 運行管理者側画面データ領域 (一致)
        /// </summary>
        [JsonProperty("unko_kanri_sha_gawa_data_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string UnkoKanriShaGawaDataMatch { get; set; }

        /// <summary>
        /// 運行管理者側画面データ領域 (不一致)
        /// </summary>
        [JsonProperty("unko_kanri_sha_gawa_data_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string UnkoKanriShaGawaDataUnmatch { get; set; }

        /// <summary>
        /// 運行管理者側画面データ領域, 範囲(開始)
        /// </summary>
        [JsonProperty("unko_kanri_sha_gawa_data_from", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string UnkoKanriShaGawaDataFrom { get; set; }

        /// <summary>
        /// 運行管理者側画面データ領域, 範囲(終了)
        /// </summary>
        [JsonProperty("unko_kanri_sha_gawa_data_to", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string UnkoKanriShaGawaDataTo { get; set; }

        /// <summary>
        /// 運行管理者側画面データ領域, 一覧
        /// </summary>
        [JsonProperty("unko_kanri_sha_gawa_data_list", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string UnkoKanriShaGawaDataList { get; set; }
    }
}
