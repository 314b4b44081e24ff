using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 法人詳細情報入出力引数クラス
    /// </summary>
    [JsonObject("hojinshosai")]
    public class HojinShosaiParameter : ParameterBase
    {
        /// <summary>
        /// 法人コード
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinCode                            { get; set; }

        /// <summary>
        /// 法人コード完全一致
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinCodeMatch                       { get; set; }
        /// <summary>
        /// 法人コード該当リスト(,区切り)
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinCodeList                        { get; set; }

        /// <summary>
        /// 法人詳細区分
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_shosai_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinShosaiKubun                     { get; set; }

        /// <summary>
        /// 法人詳細区分完全一致
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_shosai_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinShosaiKubunMatch                { get; set; }
        /// <summary>
        /// 法人詳細区分該当リスト(,区切り)
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_shosai_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinShosaiKubunList                 { get; set; }

        /// <summary>
        /// 法人詳細区分サブ
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_shosai_kubun_sub", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinShosaiKubunSub                  { get; set; }

        /// <summary>
        /// 法人詳細区分サブ完全一致
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_shosai_kubun_sub_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinShosaiKubunSubMatch             { get; set; }
        /// <summary>
        /// 法人詳細区分サブ該当リスト(,区切り)
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_shosai_kubun_sub_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinShosaiKubunSubList              { get; set; }

        /// <summary>
        /// 文字列１
        /// </summary>
        [DefaultValue(null), JsonProperty("mojiretsu_1", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        Mojiretsu1                           { get; set; }

        /// <summary>
        /// 文字列１完全一致
        /// </summary>
        [DefaultValue(null), JsonProperty("mojiretsu_1_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        Mojiretsu1Match                      { get; set; }
        /// <summary>
        /// 文字列１該当リスト(,区切り)
        /// </summary>
        [DefaultValue(null), JsonProperty("mojiretsu_1_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        Mojiretsu1List                       { get; set; }

        /// <summary>
        /// 文字列２
        /// </summary>
        [DefaultValue(null), JsonProperty("mojiretsu_2", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        Mojiretsu2                           { get; set; }

        /// <summary>
        /// 文字列２完全一致
        /// </summary>
        [DefaultValue(null), JsonProperty("mojiretsu_2_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        Mojiretsu2Match                      { get; set; }
        /// <summary>
        /// 文字列２該当リスト(,区切り)
        /// </summary>
        [DefaultValue(null), JsonProperty("mojiretsu_2_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        Mojiretsu2List                       { get; set; }

        /// <summary>
        /// 文字列３
        /// </summary>
        [DefaultValue(null), JsonProperty("mojiretsu_3", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        Mojiretsu3                           { get; set; }

        /// <summary>
        /// 文字列４
        /// </summary>
        [DefaultValue(null), JsonProperty("mojiretsu_4", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        Mojiretsu4                           { get; set; }

        /// <summary>
        /// 文字列５
        /// </summary>
        [DefaultValue(null), JsonProperty("mojiretsu_5", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        Mojiretsu5                           { get; set; }

        /// <summary>
        /// 数値１
        /// </summary>
        [DefaultValue(null), JsonProperty("suchi_1", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          long?         Suchi1                               { get; set; }

        /// <summary>
        /// 数値２
        /// </summary>
        [DefaultValue(null), JsonProperty("suchi_2", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          long?         Suchi2                               { get; set; }

        /// <summary>
        /// 数値３
        /// </summary>
        [DefaultValue(null), JsonProperty("suchi_3", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          long?         Suchi3                               { get; set; }

        /// <summary>
        /// 数値４
        /// </summary>
        [DefaultValue(null), JsonProperty("suchi_4", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          long?         Suchi4                               { get; set; }

        /// <summary>
        /// 数値５
        /// </summary>
        [DefaultValue(null), JsonProperty("suchi_5", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          long?         Suchi5                               { get; set; }
    }
}
