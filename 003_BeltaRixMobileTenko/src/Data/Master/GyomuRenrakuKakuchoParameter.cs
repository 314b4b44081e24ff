using Newtonsoft.Json;
using System.ComponentModel;
using System.Data.Common;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 業務連絡拡張テーブルのエンティティ クラスです。
    /// </summary>
    [JsonObject("gyomurenrakukakucho")]
    public class GyomuRenrakuKakuchoParameter : ParameterBase
    {
        /// <summary>
        /// 業務連絡拡張テーブルのパラメータークラスのコンストラクタです。
        /// </summary>
        public GyomuRenrakuKakuchoParameter() : base() { }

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
        /// 拠点コード プロパティを取得、設定します。
        /// </summary>
        /// <value> 拠点コード </value>
        [DefaultValue(null), JsonProperty("kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KyotenCode { get; set; }

        /// <summary>
        /// 拠点コード_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KyotenCodeMatch { get; set; }

        /// <summary>
        /// 業務連絡名 プロパティを取得、設定します。
        /// </summary>
        /// <value> 業務連絡名 </value>
        [DefaultValue(null), JsonProperty("gyomu_renraku_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string GyomuRenrakuName { get; set; }

        /// <summary>
        /// 業務連絡名_含むプロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("gyomu_renraku_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string GyomuRenrakuNameInclude { get; set; }

        /// <summary>
        /// 表示順 プロパティを取得、設定します。
        /// </summary>
        /// <value> 表示順 </value>
        [DefaultValue(null), JsonProperty("hyoji_jun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? HyojiJun { get; set; }

        /// <summary>
        /// 表示順_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("hyoji_jun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? HyojiJunMatch { get; set; }

        /// <summary>
        /// 表示順_非照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("hyoji_jun_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? HyojiJunUnmatch { get; set; }

        /// <summary>
        /// 表示順_開始プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("hyoji_jun_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? HyojiJunFrom { get; set; }

        /// <summary>
        /// 表示順_終了プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("hyoji_jun_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? HyojiJunTo { get; set; }

        /// <summary>
        /// 表示順_リスト プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("hyoji_jun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HyojiJunList { get; set; }

        /// <summary>
        /// 表示順枝番 プロパティを取得、設定します。
        /// </summary>
        /// <value> 表示順枝番 </value>
        [DefaultValue(null), JsonProperty("hyoji_jun_edaban", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? HyojiJunEdaban { get; set; }

        /// <summary>
        /// 表示順枝番 照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("hyoji_jun_edaban_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? HyojiJunEdabanMatch { get; set; }

        /// <summary>
        /// 選択肢区分 プロパティを取得、設定します。
        /// </summary>
        /// <value> 選択肢区分 </value>
        [DefaultValue(null), JsonProperty("sentakushi_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SentakushiKubun { get; set; }

        /// <summary>
        /// 選択肢区分_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("sentakushi_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SentakushiKubunMatch { get; set; }

        /// <summary>
        /// 是正日 プロパティを取得、設定します。
        /// </summary>
        /// <value> 是正日 </value>
        [DefaultValue(null), JsonProperty("seikaichi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Seikaichi { get; set; }

        /// <summary>
        /// 帳票出力位置 プロパティを取得、設定します。
        /// </summary>
        /// <value> 帳票出力位置 </value>
        [DefaultValue(null), JsonProperty("chohyo_shutsuryoku_ichi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ChohyoShutsuryokuIchi { get; set; }

        /// <summary>
        /// 帳票列タイトル プロパティを取得、設定します。
        /// </summary>
        /// <value> 帳票列タイトル </value>
        [DefaultValue(null), JsonProperty("chohyo_retsu_title", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ChohyoRetsuTitle { get; set; }

        /// <summary>
        /// 帳票列タイトル_含むプロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("chohyo_retsu_title_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ChohyoRetsuTitleInclude { get; set; }

        /// <summary>
        /// 通知種別区分 プロパティを取得、設定します。
        /// </summary>
        /// <value> 通知種別区分 </value>
        [DefaultValue(null), JsonProperty("tsuchi_shubetsu_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TsuchiShubetsuKubun { get; set; }

        /// <summary>
        /// 通知種別区分_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("tsuchi_shubetsu_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TsuchiShubetsuKubunMatch { get; set; }

        /// <summary>
        /// 指定日 プロパティを取得、設定します。
        /// </summary>
        /// <value> 指定日 </value>
        [DefaultValue(null), JsonProperty("shitei_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShiteiBi { get; set; }

        /// <summary>
        /// 指定日_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("shitei_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShiteiBiMatch { get; set; }

        /// <summary>
        /// 通知先区分 プロパティを取得、設定します。
        /// </summary>
        /// <value> 通知先区分 </value>
        [DefaultValue(null), JsonProperty("tsuchisaki_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TsuchisakiKubun { get; set; }

        /// <summary>
        /// 通知先区分_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("tsuchisaki_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TsuchisakiKubunMatch { get; set; }
    }
}
