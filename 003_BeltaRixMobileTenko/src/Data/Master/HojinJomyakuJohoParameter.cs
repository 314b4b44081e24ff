using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 法人条文情報情報入出力引数クラス
    /// </summary>
    [JsonObject("hojinjomyakujoho")]
    public class HojinJomyakuJohoParameter : ParameterBase
    {
        /// <summary>
        /// 法人コード
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinCode                         { get; set; }

        /// <summary>
        /// 法人コード完全一致
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinCodeMatch                    { get; set; }

        /// <summary>
        /// 法人コード等しくない
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinCodeUnmatch                  { get; set; }


        /// <summary>
        /// 法人コード開始
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinCodeFrom                     { get; set; }

        /// <summary>
        /// 法人コード終了
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinCodeTo                       { get; set; }
        /// <summary>
        /// 法人コード該当リスト(,区切り)
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinCodeList                     { get; set; }
        /// <summary>
        /// 条文更新カウンタＢ
        /// </summary>
        [DefaultValue(null), JsonProperty("jomyaku_koshin_counter_chi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          long?         JomyakuKoshinCounterChi           { get; set; }

        /// <summary>
        /// 条文更新カウンタＢ完全一致
        /// </summary>
        [DefaultValue(null), JsonProperty("jomyaku_koshin_counter_chi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          long?         JomyakuKoshinCounterChiMatch      { get; set; }

        /// <summary>
        /// 条文更新カウンタＢ等しくない
        /// </summary>
        [DefaultValue(null), JsonProperty("jomyaku_koshin_counter_chi_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          long?         JomyakuKoshinCounterChiUnmatch    { get; set; }

        /// <summary>
        /// 条文更新カウンタＢ開始
        /// </summary>
        [DefaultValue(null), JsonProperty("jomyaku_koshin_counter_chi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          long?         JomyakuKoshinCounterChiFrom       { get; set; }

        /// <summary>
        /// 条文更新カウンタＢ終了
        /// </summary>
        [DefaultValue(null), JsonProperty("jomyaku_koshin_counter_chi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          long?         JomyakuKoshinCounterChiTo         { get; set; }
        /// <summary>
        /// 条文更新カウンタＢ該当リスト(,区切り)
        /// </summary>
        [DefaultValue(null), JsonProperty("jomyaku_koshin_counter_chi_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        JomyakuKoshinCounterChiList       { get; set; }
    }
}
