using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 呼出受付取得処理パラメータクラス。
    /// </summary>
    [JsonObject("yobidashiuketsuke")]
    public class YobidashiUketsukeParameter : ParameterBase
    {
        #region [Constructors]

        /// <summary>
        /// コンストラクタの初期化を行います。
        /// </summary>
        public YobidashiUketsukeParameter()
        {
        }

        #endregion [Constructors]

        #region [Public Properties]

        /// <summary>
        /// 呼出法人コードを設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yobidashi_hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YobidashiHojinCode { get; set; } = null;

        /// <summary>
        /// 対象とする「呼出法人コード」の比較条件を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yobidashi_hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YobidashiHojinCodeMatch { get; set; } = null;

        /// <summary>
        /// 対象とする「呼出法人コード」を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yobidashi_hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YobidashiHojinCodeUnmatch { get; set; } = null;

        /// <summary>
        /// 対象とする「呼出法人コード」の開始値を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yobidashi_hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YobidashiHojinCodeFrom { get; set; } = null;

        /// <summary>
        /// 対象とする「呼出法人コード」の終了値を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yobidashi_hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YobidashiHojinCodeTo { get; set; } = null;

        /// <summary>
        /// 対象とする「呼出法人コード」の一覧を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yobidashi_hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YobidashiHojinCodeList { get; set; } = null;

        /// <summary>
        /// 呼出拠点を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yobidashi_kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YobidashiKyotenCode { get; set; } = null;

        /// <summary>
        /// 対象とする「呼出拠点」の比較条件を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yobidashi_kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YobidashiKyotenCodeMatch { get; set; } = null;

        /// <summary>
        /// 対象とする「呼出拠点」を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yobidashi_kyoten_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YobidashiKyotenCodeUnmatch { get; set; } = null;

        /// <summary>
        /// 対象とする「呼出拠点」の開始値を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yobidashi_kyoten_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YobidashiKyotenCodeFrom { get; set; } = null;

        /// <summary>
        /// 対象とする「呼出拠点」の終了値を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yobidashi_kyoten_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YobidashiKyotenCodeTo { get; set; } = null;

        /// <summary>
        /// 対象とする「呼出拠点」の一覧を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yobidashi_kyoten_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YobidashiKyotenCodeList { get; set; } = null;
        /// <summary>
        /// 受付法人コードを設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("uketsuke_hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UketsukeHojinCode { get; set; } = null;

        /// <summary>
        /// 対象とする「受付法人コード」の比較条件を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("uketsuke_hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UketsukeHojinCodeMatch { get; set; } = null;

        /// <summary>
        /// 対象とする「受付法人コード」を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("uketsuke_hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UketsukeHojinCodeUnmatch { get; set; } = null;

        /// <summary>
        /// 対象とする「受付法人コード」の開始値を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("uketsuke_hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UketsukeHojinCodeFrom { get; set; } = null;

        /// <summary>
        /// 対象とする「受付法人コード」の終了値を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("uketsuke_hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UketsukeHojinCodeTo { get; set; } = null;

        /// <summary>
        /// 対象とする「受付法人コード」の一覧を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("uketsuke_hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UketsukeHojinCodeList { get; set; } = null;

        /// <summary>
        /// 受付拠点を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("uketsuke_kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UketsukeKyotenCode { get; set; } = null;

        /// <summary>
        /// 対象とする「受付拠点」の比較条件を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("uketsuke_kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UketsukeKyotenCodeMatch { get; set; } = null;

        /// <summary>
        /// 対象とする「受付拠点」を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("uketsuke_kyoten_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UketsukeKyotenCodeUnmatch { get; set; } = null;

        /// <summary>
        /// 対象とする「受付拠点」の開始値を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("uketsuke_kyoten_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UketsukeKyotenCodeFrom { get; set; } = null;

        /// <summary>
        /// 対象とする「受付拠点」の終了値を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("uketsuke_kyoten_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UketsukeKyotenCodeTo { get; set; } = null;

        /// <summary>
        /// 対象とする「受付拠点」の一覧を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("uketsuke_kyoten_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UketsukeKyotenCodeList { get; set; } = null;

        #endregion [Public Properties]
    }
}
