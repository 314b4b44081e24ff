using System.ComponentModel;
using Newtonsoft.Json;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 名称マスタデータの検索条件を保持するクラスです。
    /// </summary>
    [JsonObject("meisho")]
    public class MeishoParameter : ParameterBase
    {
        /// <summary>
        /// 名称区分を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("meisho_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MeishoKubun { get; set; }

        /// <summary>
        /// 名称区分の一致条件を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("meisho_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MeishoKubunMatch { get; set; }

        /// <summary>
        /// 名称区分の先頭から比較する値を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("meisho_kubun_prefix", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MeishoKubunPrefix { get; set; }

        /// <summary>
        /// 名称区分のリストを取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("meisho_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MeishoKubunList { get; set; }

        /// <summary>
        /// 名称コードを取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("meisho_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MeishoCode { get; set; }

        /// <summary>
        /// 名称コードの一致条件を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("meisho_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MeishoCodeMatch { get; set; }

        /// <summary>
        /// 名称コードのリストを取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("meisho_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MeishoCodeList { get; set; }

        /// <summary>
        /// 名称区分名を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("meisho_kubun_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MeishoKubunName { get; set; }

        /// <summary>
        /// 名称区分名の含まれる値を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("meisho_kubun_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MeishoKubunNameInclude { get; set; }

        /// <summary>
        /// 名称を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("meisho_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MeishoName { get; set; }

        /// <summary>
        /// 名称の含まれる値を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("meisho_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MeishoNameInclude { get; set; }

        /// <summary>
        /// 設定値1を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("setteichi_1", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Setteichi1 { get; set; }

        /// <summary>
        /// 設定値1の一致条件を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("setteichi_1_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Setteichi1Match { get; set; }

        /// <summary>
        /// 設定値1のFrom条件を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("setteichi_1_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Setteichi1From { get; set; }

        /// <summary>
        /// 設定値1のTo条件を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("setteichi_1_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Setteichi1To { get; set; }

        /// <summary>
        /// 設定値2を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("setteichi_2", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Setteichi2 { get; set; }

        /// <summary>
        /// 設定値2の一致条件を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("setteichi_2_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Setteichi2Match { get; set; }

        /// <summary>
        /// 設定値2のFrom条件を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("setteichi_2_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Setteichi2From { get; set; }

        /// <summary>
        /// 設定値2のTo条件を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("setteichi_2_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Setteichi2To { get; set; }

        /// <summary>
        /// 備考を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("biko", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko { get; set; }

        /// <summary>
        /// 変更可能フラグを取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("henko_kano_flag", DefaultValueHandling = DefaultValueHandling.Ignore), JsonConverter(typeof(BooleanJsonConverter))]
        public bool? HenkoKanoFlag { get; set; }

        /// <summary>
        /// 変更可能フラグの一致条件を取得/設定します。
        /// </summary>
        [DefaultValue((string)null), JsonProperty("henko_kano_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore), JsonConverter(typeof(BooleanJsonConverter))]
        public bool? HenkoKanoFlagMatch { get; set; }
    }
}
