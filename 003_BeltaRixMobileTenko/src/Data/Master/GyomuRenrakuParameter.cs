using Newtonsoft.Json;
using System.ComponentModel;
using System.Data.Common;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 業務連絡テーブルのエンティティ クラスです。
    /// </summary>
    [JsonObject("gyomurenraku")]
    public class GyomuRenrakuParameter : ParameterBase
    {
        /// <summary>
        /// 業務連絡テーブルのパラメータークラスのコンストラクタです。
        /// </summary>
        public GyomuRenrakuParameter() : base() { }

        /// <summary>
        /// 業務連絡SEQ プロパティを取得、設定します。
        /// </summary>
        /// <value> 業務連絡SEQ </value>
        [DefaultValue(null), JsonProperty("gyomu_renraku_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? GyomuRenrakuSeq { get; set; }

        /// <summary>
        /// 業務連絡SEQ_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("gyomu_renraku_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? GyomuRenrakuSeqMatch { get; set; }

        /// <summary>
        /// 業務連絡SEQ_リストプロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("gyomu_renraku_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string GyomuRenrakuSeqList { get; set; }

        /// <summary>
        /// 法人コード プロパティを取得、設定します。
        /// </summary>
        /// <value> 法人コード </value>
        [DefaultValue(null), JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 点呼種別区分 プロパティを取得、設定します。
        /// </summary>
        /// <value> 点呼種別区分 </value>
        [DefaultValue(null), JsonProperty("tenko_shubetsu_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkoShubetsuKubun { get; set; }

        /// <summary>
        /// 点呼種別区分_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("tenko_shubetsu_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkoShubetsuKubunMatch { get; set; }

        /// <summary>
        /// 点呼種別区分_リストプロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("tenko_shubetsu_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkoShubetsuKubunList { get; set; }

        /// <summary>
        /// 画像表示形式区分 プロパティを取得、設定します。
        /// </summary>
        /// <value> 画像表示形式区分 </value>
        [DefaultValue(null), JsonProperty("gazo_hyoji_keishiki_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string GazoHyojiKeishikiKubun { get; set; }

        /// <summary>
        /// 画像表示形式区分_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("gazo_hyoji_keishiki_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string GazoHyojiKeishikiKubunMatch { get; set; }

        /// <summary>
        /// 画像表示形式区分_リストプロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("gazo_hyoji_keishiki_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string GazoHyojiKeishikiKubunList { get; set; }

        /// <summary>
        /// 業務連絡タイトル プロパティを取得、設定します。
        /// </summary>
        /// <value> 業務連絡タイトル </value>
        [DefaultValue(null), JsonProperty("gyomu_renraku_title", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string GyomuRenrakuTitle { get; set; }

        /// <summary>
        /// 業務連絡タイトル_含むプロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("gyomu_renraku_title_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string GyomuRenrakuTitleInclude { get; set; }

        /// <summary>
        /// 業務連絡内容 プロパティを取得、設定します。
        /// </summary>
        /// <value> 業務連絡内容 </value>
        [DefaultValue(null), JsonProperty("gyomu_renraku_naiyo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string GyomuRenrakuNaiyo { get; set; }

        /// <summary>
        /// 業務連絡内容_含むプロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("gyomu_renraku_naiyo_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string GyomuRenrakuNaiyoInclude { get; set; }

        /// <summary>
        /// 点呼記録簿記載要 プロパティを取得、設定します。
        /// </summary>
        /// <value> 点呼記録簿記載要 </value>
        [DefaultValue(null), JsonProperty("tenko_kirokubo_kisaiyo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkoKirokuboKisaiyo { get; set; }

        /// <summary>
        /// 点呼記録簿記載要_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("tenko_kirokubo_kisaiyo_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkoKirokuboKisaiyoMatch { get; set; }

        /// <summary>
        /// 点呼記録簿記載要_含むプロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("tenko_kirokubo_kisaiyo_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkoKirokuboKisaiyoInclude { get; set; }

        /// <summary>
        /// 開始日 プロパティを取得、設定します。
        /// </summary>
        /// <value> 開始日 </value>
        [DefaultValue(null), JsonProperty("kaishi_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KaishiBi { get; set; }

        /// <summary>
        /// 開始日_開始プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("kaishi_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KaishiBiFrom { get; set; }

        /// <summary>
        /// 開始日_終了プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("kaishi_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KaishiBiTo { get; set; }

        /// <summary>
        /// 終了日 プロパティを取得、設定します。
        /// </summary>
        /// <value> 終了日 </value>
        [DefaultValue(null), JsonProperty("shuryo_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShuryoBi { get; set; }

        /// <summary>
        /// 終了日_開始プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("shuryo_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShuryoBiFrom { get; set; }

        /// <summary>
        /// 終了日_終了プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("shuryo_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShuryoBiTo { get; set; }

        /// <summary>
        /// 月曜日通知フラグ プロパティを取得、設定します。
        /// </summary>
        /// <value> 月曜日通知フラグ </value>
        [DefaultValue(null), JsonProperty("mon_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? MonTsuchiFlag { get; set; }

        /// <summary>
        /// 月曜日通知フラグ_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("mon_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? MonTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 火曜日通知フラグ プロパティを取得、設定します。
        /// </summary>
        /// <value> 火曜日通知フラグ </value>
        [DefaultValue(null), JsonProperty("tue_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? TueTsuchiFlag { get; set; }

        /// <summary>
        /// 火曜日通知フラグ_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("tue_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? TueTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 水曜日通知フラグ プロパティを取得、設定します。
        /// </summary>
        /// <value> 水曜日通知フラグ </value>
        [DefaultValue(null), JsonProperty("wed_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? WedTsuchiFlag { get; set; }

        /// <summary>
        /// 水曜日通知フラグ_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("wed_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? WedTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 木曜日通知フラグ プロパティを取得、設定します。
        /// </summary>
        /// <value> 木曜日通知フラグ </value>
        [DefaultValue(null), JsonProperty("thu_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? ThuTsuchiFlag { get; set; }

        /// <summary>
        /// 木曜日通知フラグ_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("thu_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? ThuTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 金曜日通知フラグ プロパティを取得、設定します。
        /// </summary>
        /// <value> 金曜日通知フラグ </value>
        [DefaultValue(null), JsonProperty("fri_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? FriTsuchiFlag { get; set; }

        /// <summary>
        /// 金曜日通知フラグ_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("fri_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? FriTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 土曜日通知フラグ プロパティを取得、設定します。
        /// </summary>
        /// <value> 土曜日通知フラグ </value>
        [DefaultValue(null), JsonProperty("sat_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? SatTsuchiFlag { get; set; }

        /// <summary>
        /// 土曜日通知フラグ_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sat_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? SatTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 日曜日通知フラグ プロパティを取得、設定します。
        /// </summary>
        /// <value> 日曜日通知フラグ </value>
        [DefaultValue(null), JsonProperty("sun_tsuchi_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? SunTsuchiFlag { get; set; }

        /// <summary>
        /// 日曜日通知フラグ_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sun_tsuchi_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? SunTsuchiFlagMatch { get; set; }

        /// <summary>
        /// 表示画像パス プロパティを取得、設定します。
        /// </summary>
        /// <value> 表示画像パス </value>
        [DefaultValue(null), JsonProperty("hyoji_gazou_path", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HyojiGazouPath { get; set; }
    }
}
