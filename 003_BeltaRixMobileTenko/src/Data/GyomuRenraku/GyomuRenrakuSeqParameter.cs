using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.GyomuRenraku
{
    /// <summary>
    /// 業務連絡通番テーブルの パラメーターです。
    /// </summary>
    [JsonObject("gyomurenrakuseq")]
    public class GyomuRenrakuSeqParameter : ParameterBase
    {
        /// <summary>コンストラクタ</summary>
        public GyomuRenrakuSeqParameter() { }

        /// <summary>
        /// 業務連絡SEQリスト（配車連絡比較用パラメータ）（データベースのマッチング列に対しては影響しません）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("gyomu_renraku_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string GyomuRenrakuSeqList { get; set; }

        /// <summary>
        /// 指定日マッチングのパラメーターです。
        /// 指定日のマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("shitei_bi_match")]
        public string ShiteiBiMatch { get; set; } = string.Empty;

        /// <summary>
        /// 乗務員IDマッチングのパラメーターです。
        /// 乗務員IDのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("jomuin_id_match")]
        public string JomuinIdMatch { get; set; } = string.Empty;

        /// <summary>
        /// 車輌番号マッチングのパラメーターです。
        /// 車輌番号のマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("sharyo_no_match")]
        public string SharyoNoMatch { get; set; } = string.Empty;

        /// <summary>
        /// 法人CDマッチングのパラメーターです。
        /// 法人CDのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 点呼種別区分リスト（比較用パラメータ）（データベースのマッチング列に対しては影響しません）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tenko_shubetsu_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkoShubetsuKubunList { get; set; }

        /// <summary>
        /// 開始日To（FromTo検索）のパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kaishi_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KaishiBiTo { get; set; }

        /// <summary>
        /// 終了日From（FromTo検索）のパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shuryo_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShuryoBiFrom { get; set; }

        /// <summary>
        /// 月通知フラグのパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mon_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? MonTsuchiFlag { get; set; }

        /// <summary>
        /// 月通知フラグマッチングのパラメーターです。
        /// 月通知フラグのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mon_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? MonTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 火通知フラグのパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tue_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? TueTsuchiFlag { get; set; }

        /// <summary>
        /// 火通知フラグマッチングのパラメーターです。
        /// 火通知フラグのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tue_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? TueTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 水通知フラグのパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("wed_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? WedTsuchiFlag { get; set; }

        /// <summary>
        /// 水通知フラグマッチングのパラメーターです。
        /// 水通知フラグのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("wed_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? WedTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 木通知フラグのパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("thu_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? ThuTsuchiFlag { get; set; }

        /// <summary>
        /// 木通知フラグマッチングのパラメーターです。
        /// 木通知フラグのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("thu_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? ThuTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 金通知フラグのパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("fri_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? FriTsuchiFlag { get; set; }

        /// <summary>
        /// 金通知フラグマッチングのパラメーターです。
        /// 金通知フラグのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("fri_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? FriTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 土通知フラグのパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sat_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? SatTsuchiFlag { get; set; }

        /// <summary>
        /// 土通知フラグマッチングのパラメーターです。
        /// 土通知フラグのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sat_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? SatTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 日通知フラグのパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sun_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? SunTsuchiFlag { get; set; }

        /// <summary>
        /// 日通知フラグマッチングのパラメーターです。
        /// 日通知フラグのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sun_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public bool? SunTsuchiFlagMatch { get; set; }

    }
}
