using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 呼出受付詳細取得API用パラメータ
    /// </summary>
    [JsonObject("yobidashiuketsukeshosai")]
    public class YobidashiUketsukeShosaiParameter : ParameterBase
    {
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public YobidashiUketsukeShosaiParameter() { }

        /// <summary>
        /// 呼出側法人コード
        /// </summary>
        [JsonProperty("yobidashi_hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string YobidashiHojinCode { get; set; }

        /// <summary>
        /// 呼出側法人コード（AND検索時）
        /// </summary>
        [JsonProperty("yobidashi_hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string YobidashiHojinCodeMatch { get; set; }

        /// <summary>
        /// 呼出側法人コード（NOT検索時）
        /// </summary>
        [JsonProperty("yobidashi_hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string YobidashiHojinCodeUnmatch { get; set; }

        /// <summary>
        /// 呼出側法人コード（From）
        /// </summary>
        [JsonProperty("yobidashi_hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string YobidashiHojinCodeFrom { get; set; }

        /// <summary>
        /// 呼出側法人コード（To）
        /// </summary>
        [JsonProperty("yobidashi_hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string YobidashiHojinCodeTo { get; set; }

        /// <summary>
        /// 呼出側法人コード（複数検索コンマ区切り）
        /// </summary>
        [JsonProperty("yobidashi_hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string YobidashiHojinCodeList { get; set; }

        /// <summary>
        /// 呼出側拠点コード
        /// </summary>
        [JsonProperty("yobidashi_kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string YobidashiKyotenCode { get; set; }

        /// <summary>
        /// 呼出側拠点コード（AND検索時）
        /// </summary>
        [JsonProperty("yobidashi_kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string YobidashiKyotenCodeMatch { get; set; }

        /// <summary>
        /// 呼出側拠点コード（NOT検索時）
        /// </summary>
        [JsonProperty("yobidashi_kyoten_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string YobidashiKyotenCodeUnmatch { get; set; }

        /// <summary>
        /// 呼出側拠点コード（From）
        /// </summary>
        [JsonProperty("yobidashi_kyoten_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string YobidashiKyotenCodeFrom { get; set; }

        /// <summary>
        /// 呼出側拠点コード（To）
        /// </summary>
        [JsonProperty("yobidashi_kyoten_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string YobidashiKyotenCodeTo { get; set; }

        /// <summary>
        /// 呼出側拠点コード（複数検索コンマ区切り）
        /// </summary>
        [JsonProperty("yobidashi_kyoten_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string YobidashiKyotenCodeList { get; set; }

        /// <summary>
        /// 受付側法人コード
        /// </summary>
        [JsonProperty("uketsuke_hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UketsukeHojinCode { get; set; }

        /// <summary>
        /// 受付側法人コード（AND検索時）
        /// </summary>
        [JsonProperty("uketsuke_hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UketsukeHojinCodeMatch { get; set; }

        /// <summary>
        /// 受付側法人コード（NOT検索時）
        /// </summary>
        [JsonProperty("uketsuke_hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UketsukeHojinCodeUnmatch { get; set; }

        /// <summary>
        /// 受付側法人コード（From）
        /// </summary>
        [JsonProperty("uketsuke_hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UketsukeHojinCodeFrom { get; set; }

        /// <summary>
        /// 受付側法人コード（To）
        /// </summary>
        [JsonProperty("uketsuke_hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UketsukeHojinCodeTo { get; set; }

        /// <summary>
        /// 受付側法人コード（複数検索コンマ区切り）
        /// </summary>
        [JsonProperty("uketsuke_hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UketsukeHojinCodeList { get; set; }

        /// <summary>
        /// 受付側拠点コード
        /// </summary>
        [JsonProperty("uketsuke_kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UketsukeKyotenCode { get; set; }

        /// <summary>
        /// 受付側拠点コード（AND検索時）
        /// </summary>
        [JsonProperty("uketsuke_kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UketsukeKyotenCodeMatch { get; set; }

        /// <summary>
        /// 受付側拠点コード（NOT検索時）
        /// </summary>
        [JsonProperty("uketsuke_kyoten_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UketsukeKyotenCodeUnmatch { get; set; }

        /// <summary>
        /// 受付側拠点コード（From）
        /// </summary>
        [JsonProperty("uketsuke_kyoten_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UketsukeKyotenCodeFrom { get; set; }

        /// <summary>
        /// 受付側拠点コード（To）
        /// </summary>
        [JsonProperty("uketsuke_kyoten_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UketsukeKyotenCodeTo { get; set; }

        /// <summary>
        /// 受付側拠点コード（複数検索コンマ区切り）
        /// </summary>
        [JsonProperty("uketsuke_kyoten_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UketsukeKyotenCodeList { get; set; }

        /// <summary>
        /// 点呼種別区分（AND検索時）
        /// </summary>
        [JsonProperty("tenko_shubetsu_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoShubetsuKubunMatch { get; set; }

        /// <summary>
        /// 点呼方法区分（AND検索時）
        /// </summary>
        [JsonProperty("tenko_hoho_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoHohoKubunMatch { get; set; }
    }
}
