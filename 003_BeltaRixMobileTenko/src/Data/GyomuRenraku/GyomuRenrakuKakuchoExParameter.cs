using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.GyomuRenraku
{
    /// <summary>
    /// 業務連絡確長テーブルの パラメーターです。
    /// </summary>
    [JsonObject("gyomurenrakukakucho")]
    public class GyomuRenrakuKakuchoExParameter : ParameterBase
    {
        /// <summary>コンストラクタ</summary>
        public GyomuRenrakuKakuchoExParameter() { }

        /// <summary>
        /// 業務連絡SEQ（内部的に自動採番されます。任意の値は使用できません。）。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("gyomu_renraku_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? GyomuRenrakuSeq { get; set; }

        /// <summary>
        /// 業務連絡SEQリスト（配車連絡比較用パラメータ）（データベースのマッチング列に対しては影響しません）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("gyomu_renraku_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string GyomuRenrakuSeqList { get; set; }

        /// <summary>
        /// 法人CDのパラメーターです。
        /// 値がnullの場合、主キー検索を行うSQLが生成されません。よって、検索パラメーターに法人CDのパラメーターのみしかセットしていない場合、
        /// パラメーター不足で例外が発生してしまいます。ただし、エンティティーの法人CDに否定フラグのみ指定している場合、
        /// 主キー検索を行わないため本パラメータの状態に係わらず例外は発生しません。したがって、否定条件以外の場合は必ず
        /// 検索条件を指定して下さい。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人CDマッチングのパラメータ―です。
        /// 法人CDのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 点呼種別区分のパラメーターです。
        /// 点呼種別区分のマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tenko_shubetsu_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkoShubetsuKubun { get; set; }

        /// <summary>
        /// 点呼種別区分リスト（比較用パラメータ）（データベースのマッチング列に対しては影響しません）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tenko_shubetsu_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkoShubetsuKubunList { get; set; }

        /// <summary>
        /// 画像表示形式区分のパラメーターです。
        /// 画像表示形式区分のマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("gazo_hyoji_keishiki_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string GazoHyojiKeishikiKubun { get; set; }

        /// <summary>
        /// 画像表示形式区分リスト（比較用パラメータ）（データベースのマッチング列に対しては影響しません）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("gazo_hyoji_keishiki_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string GazoHyojiKeishikiKubunList { get; set; }

        /// <summary>
        /// 業務連絡タイトルのパラメーターです。
        /// 業務連絡タイトルのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("gyomu_renraku_title", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string GyomuRenrakuTitle { get; set; }

        /// <summary>
        /// 業務連絡内容のパラメーターです。
        /// 業務連絡内容のマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("gyomu_renraku_naiyo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string GyomuRenrakuNaiyo { get; set; }

        /// <summary>
        /// 点呼記録簿記載内容のパラメーターです。
        /// 点呼記録簿記載内容のマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tenko_kirokubo_kisaiyo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkoKirokuboKisaiyo { get; set; }

        /// <summary>
        /// 開始日のパラメーターです。
        /// 値がnullの場合、パラメーター不足で例外が発生してしまいます。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kaishi_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KaishiBi { get; set; }

        /// <summary>
        /// 開始日From（FromTo検索）のパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kaishi_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KaishiBiFrom { get; set; }

        /// <summary>
        /// 開始日To（FromTo検索）のパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kaishi_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KaishiBiTo { get; set; }

        /// <summary>
        /// 終了日のパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shuryo_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShuryoBi { get; set; }

        /// <summary>
        /// 終了日From（FromTo検索）のパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shuryo_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShuryoBiFrom { get; set; }

        /// <summary>
        /// 終了日To（FromTo検索）のパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shuryo_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShuryoBiTo { get; set; }

        /// <summary>
        /// 月通知フラグのパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mon_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(Net.Converters.BooleanJsonConverter))]
        public bool? MonTsuchiFlag { get; set; }

        /// <summary>
        /// 月通知フラグマッチングのパラメーターです。
        /// 月通知フラグのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("mon_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(Net.Converters.BooleanJsonConverter))]
        public bool? MonTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 火通知フラグのパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tue_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(Net.Converters.BooleanJsonConverter))]
        public bool? TueTsuchiFlag { get; set; }

        /// <summary>
        /// 火通知フラグマッチングのパラメーターです。
        /// 火通知フラグのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tue_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(Net.Converters.BooleanJsonConverter))]
        public bool? TueTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 水通知フラグのパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("wed_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(Net.Converters.BooleanJsonConverter))]
        public bool? WedTsuchiFlag { get; set; }

        /// <summary>
        /// 水通知フラグマッチングのパラメーターです。
        /// 水通知フラグのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("wed_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(Net.Converters.BooleanJsonConverter))]
        public bool? WedTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 木通知フラグのパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("thu_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(Net.Converters.BooleanJsonConverter))]
        public bool? ThuTsuchiFlag { get; set; }

        /// <summary>
        /// 木通知フラグマッチングのパラメーターです。
        /// 木通知フラグのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("thu_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(Net.Converters.BooleanJsonConverter))]
        public bool? ThuTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 金通知フラグのパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("fri_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(Net.Converters.BooleanJsonConverter))]
        public bool? FriTsuchiFlag { get; set; }

        /// <summary>
        /// 金通知フラグマッチングのパラメーターです。
        /// 金通知フラグのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("fri_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(Net.Converters.BooleanJsonConverter))]
        public bool? FriTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 土通知フラグのパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sat_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(Net.Converters.BooleanJsonConverter))]
        public bool? SatTsuchiFlag { get; set; }

        /// <summary>
        /// 土通知フラグマッチングのパラメーターです。
        /// 土通知フラグのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sat_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(Net.Converters.BooleanJsonConverter))]
        public bool? SatTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 日通知フラグのパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sun_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(Net.Converters.BooleanJsonConverter))]
        public bool? SunTsuchiFlag { get; set; }

        /// <summary>
        /// 日通知フラグマッチングのパラメーターです。
        /// 日通知フラグのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sun_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(Net.Converters.BooleanJsonConverter))]
        public bool? SunTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 表示画像パスのパラメーターです。
        /// 表示画像パスのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hyoji_gazou_path", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HyojiGazouPath { get; set; }

        /// <summary>
        /// 拠点CDのパラメーターです。
        /// 拠点CDのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KyotenCode { get; set; }

        /// <summary>
        /// 業務連絡名のパラメーターです。
        /// 業務連絡名のマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("gyomu_renraku_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string GyomuRenrakuName { get; set; }

        /// <summary>
        /// 表示順のパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hyoji_jun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? HyojiJun { get; set; }

        /// <summary>
        /// 表示順枝番のパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hyoji_jun_edaban", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? HyojiJunEdaban { get; set; }

        /// <summary>
        /// 選択肢区分のパラメーターです。
        /// 選択肢区分のマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sentakushi_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SentakushiKubun { get; set; }

        /// <summary>
        /// 正解知のパラメーターです。
        /// 正解知のマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("seikaichi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Seikaichi { get; set; }

        /// <summary>
        /// 帳票出力位置のパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("chohyo_shutsuryoku_ichi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ChohyoShutsuryokuIchi { get; set; }

        /// <summary>
        /// 帳票欄タイトルのパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("chohyo_retsu_title", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ChohyoRetsuTitle { get; set; }

        /// <summary>
        /// 通知種別区分のパラメーターです。
        /// 通知種別区分のマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tsuchi_shubetsu_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TsuchiShubetsuKubun { get; set; }

        /// <summary>
        /// 指定日のパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shitei_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShiteiBi { get; set; }

        /// <summary>
        /// 指定日マッチングのパラメーターです。
        /// 指定日のマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shitei_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShiteiBiMatch { get; set; }

        /// <summary>
        /// 通知先区分のパラメーターです。
        /// 通知先区分のマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tsuchisaki_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TsuchisakiKubun { get; set; }

        /// <summary>
        /// 連絡回数のパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("renraku_count", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? RenrakuCount { get; set; }

        /// <summary>
        /// 現在連絡回数のパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("cur_renraku_count", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? CurRenrakuCount { get; set; }

        /// <summary>
        /// 車両連絡回数のパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sharyo_renraku_count", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? SharyoRenrakuCount { get; set; }

        /// <summary>
        /// 車両現在連絡回数のパラメーターです。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sharyo_cur_renraku_count", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? SharyoCurRenrakuCount { get; set; }

        /// <summary>
        /// 画面表示内容のパラメーターです。
        /// 画面表示内容のマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("gamen_hyoji_naiyo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string GamenHyojiNaiyo { get; set; }

        /// <summary>
        /// 帳票表示内容のパラメーターです。
        /// 帳票表示内容のマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("chohyo_hyoji_naiyo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ChohyoHyojiNaiyo { get; set; }

        /// <summary>
        /// 乗務員IDのパラメーターです。
        /// 乗務員IDのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinId { get; set; }

        /// <summary>
        /// 乗務員IDマッチングのパラメーターです。
        /// 乗務員IDのマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("jomuin_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinIdMatch { get; set; }

        /// <summary>
        /// 車輌番号のパラメーターです。
        /// 車輌番号のマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sharyo_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoNo { get; set; }

        /// <summary>
        /// 車輌番号マッチングのパラメーターです。
        /// 車輌番号のマッチング列です（"TRUE"は部分一致に反応、"FALSE"は完全一致に反応します）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sharyo_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoNoMatch { get; set; }

    }
}
