/*
 * Carries the optional search conditions for fetching 測定順番設定 rows, serialized with Newtonsoft.Json
 * so that only the conditions actually set are written. Every property is nullable,
 * DefaultValue(null) and DefaultValueHandling.Ignore. Each key column and 処理順 has a plain key plus
 * _match, _unmatch, _from, _to and _list keys, which is a wider set than the other parameter
 * classes here offer. The two flags have only a plain key and a _match key. Flag conditions go
 * through BooleanJsonConverter, the same converter the entity's flags use, so both write the flags
 * in one form.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 測定順番設定エンティティ取得条件
    /// </summary>
    [JsonObject("sokuteijunbansettei")]
    public class SokuteiJunbanSetteiParameter : ParameterBase
    {
        /// <summary>
        /// Starts with every condition null. A range is given by separate _from and _to properties,
        /// and this class does not check that both are set or that they are in order. 処理順
        /// conditions are int?, matching the entity's int column, but 処理順一覧 is a string like the
        /// other lists, so several numbers must go into one string. A flag condition left null is
        /// omitted, but false is a real value and is written, so set it to null, not false, to mean
        /// no condition. Empty strings are also written, because only null equals the declared
        /// default.
        /// </summary>
        public SokuteiJunbanSetteiParameter() { }

        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード完全一致
        /// </summary>
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 法人コード完全一致以外
        /// </summary>
        [JsonProperty("hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeUnmatch { get; set; }

        /// <summary>
        /// 法人コード範囲開始
        /// </summary>
        [JsonProperty("hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeFrom { get; set; }

        /// <summary>
        /// 法人コード範囲終了
        /// </summary>
        [JsonProperty("hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeTo { get; set; }

        /// <summary>
        /// 法人コード一覧
        /// </summary>
        [JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeList { get; set; }

        /// <summary>
        /// 点呼種別区分
        /// </summary>
        [JsonProperty("tenko_shubetsu_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoShubetsuKubun { get; set; }

        /// <summary>
        /// 点呼種別区分完全一致
        /// </summary>
        [JsonProperty("tenko_shubetsu_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoShubetsuKubunMatch { get; set; }

        /// <summary>
        /// 点呼種別区分完全一致以外
        /// </summary>
        [JsonProperty("tenko_shubetsu_kubun_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoShubetsuKubunUnmatch { get; set; }

        /// <summary>
        /// 点呼種別区分範囲開始
        /// </summary>
        [JsonProperty("tenko_shubetsu_kubun_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoShubetsuKubunFrom { get; set; }

        /// <summary>
        /// 点呼種別区分範囲終了
        /// </summary>
        [JsonProperty("tenko_shubetsu_kubun_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoShubetsuKubunTo { get; set; }

        /// <summary>
        /// 点呼種別区分一覧
        /// </summary>
        [JsonProperty("tenko_shubetsu_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoShubetsuKubunList { get; set; }

        /// <summary>
        /// 作業コード
        /// </summary>
        [JsonProperty("sagyo_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SagyoCode { get; set; }

        /// <summary>
        /// 作業コード完全一致
        /// </summary>
        [JsonProperty("sagyo_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SagyoCodeMatch { get; set; }

        /// <summary>
        /// 作業コード完全一致以外
        /// </summary>
        [JsonProperty("sagyo_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SagyoCodeUnmatch { get; set; }

        /// <summary>
        /// 作業コード範囲開始
        /// </summary>
        [JsonProperty("sagyo_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SagyoCodeFrom { get; set; }

        /// <summary>
        /// 作業コード範囲終了
        /// </summary>
        [JsonProperty("sagyo_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SagyoCodeTo { get; set; }

        /// <summary>
        /// 作業コード一覧
        /// </summary>
        [JsonProperty("sagyo_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SagyoCodeList { get; set; }

        /// <summary>
        /// 処理順
        /// </summary>
        [JsonProperty("shori_jun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? ShoriJun { get; set; }

        /// <summary>
        /// 処理順完全一致
        /// </summary>
        [JsonProperty("shori_jun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? ShoriJunMatch { get; set; }

        /// <summary>
        /// 処理順完全一致以外
        /// </summary>
        [JsonProperty("shori_jun_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? ShoriJunUnmatch { get; set; }

        /// <summary>
        /// 処理順範囲開始
        /// </summary>
        [JsonProperty("shori_jun_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? ShoriJunFrom { get; set; }

        /// <summary>
        /// 処理順範囲終了
        /// </summary>
        [JsonProperty("shori_jun_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? ShoriJunTo { get; set; }

        /// <summary>
        /// 処理順一覧
        /// </summary>
        [JsonProperty("shori_jun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShoriJunList { get; set; }

        /// <summary>
        /// 測定値異常進行フラグ
        /// </summary>
        [JsonProperty("sokuteichi_ijo_shinko_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? SokuteichiIjoShinkoFlag { get; set; }

        /// <summary>
        /// 測定値異常進行フラグ完全一致
        /// </summary>
        [JsonProperty("sokuteichi_ijo_shinko_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? SokuteichiIjoShinkoFlagMatch { get; set; }

        /// <summary>
        /// スキップ可能フラグ
        /// </summary>
        [JsonProperty("skip_kano_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? SkipKanoFlag { get; set; }

        /// <summary>
        /// スキップ可能フラグ完全一致
        /// </summary>
        [JsonProperty("skip_kano_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? SkipKanoFlagMatch { get; set; }
    }
}
