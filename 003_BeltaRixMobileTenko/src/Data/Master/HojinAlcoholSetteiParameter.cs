using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 法人アルコール設定情報入出力引数クラス
    /// </summary>
    [JsonObject("hojinalcoholsettei")]
    public class HojinAlcoholSetteiParameter : ParameterBase
    {
        /// <summary>
        /// 法人コード
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinCode                           { get; set; }

        /// <summary>
        /// 法人コード完全一致
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinCodeMatch                      { get; set; }

        /// <summary>
        /// 法人コード等しくない
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinCodeUnmatch                    { get; set; }


        /// <summary>
        /// 法人コード開始
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinCodeFrom                       { get; set; }

        /// <summary>
        /// 法人コード終了
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinCodeTo                         { get; set; }
        /// <summary>
        /// 法人コード該当リスト(,区切り)
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        HojinCodeList                       { get; set; }
        /// <summary>
        /// アルコール濃度基準測定値
        /// </summary>
        [DefaultValue(null), JsonProperty("alcohol_nodo_kijun_sokutei_chi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          decimal?      AlcoholNodoKijunSokuteiChi          { get; set; }

        /// <summary>
        /// アルコール濃度基準測定値完全一致
        /// </summary>
        [DefaultValue(null), JsonProperty("alcohol_nodo_kijun_sokutei_chi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          decimal?      AlcoholNodoKijunSokuteiChiMatch     { get; set; }

        /// <summary>
        /// アルコール濃度基準測定値等しくない
        /// </summary>
        [DefaultValue(null), JsonProperty("alcohol_nodo_kijun_sokutei_chi_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          decimal?      AlcoholNodoKijunSokuteiChiUnmatch   { get; set; }

        /// <summary>
        /// アルコール濃度基準測定値開始
        /// </summary>
        [DefaultValue(null), JsonProperty("alcohol_nodo_kijun_sokutei_chi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          decimal?      AlcoholNodoKijunSokuteiChiFrom      { get; set; }

        /// <summary>
        /// アルコール濃度基準測定値終了
        /// </summary>
        [DefaultValue(null), JsonProperty("alcohol_nodo_kijun_sokutei_chi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          decimal?      AlcoholNodoKijunSokuteiChiTo        { get; set; }
        /// <summary>
        /// アルコール濃度基準測定値該当リスト(,区切り)
        /// </summary>
        [DefaultValue(null), JsonProperty("alcohol_nodo_kijun_sokutei_chi_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        AlcoholNodoKijunSokuteiChiList      { get; set; }
        /// <summary>
        /// アルコール濃度履歴表示件数
        /// </summary>
        [DefaultValue(null), JsonProperty("alcohol_nodo_rireki_hyoji_kensu", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          int?          AlcoholNodoRirekiHyojiKensu         { get; set; }

        /// <summary>
        /// アルコール濃度履歴表示件数完全一致
        /// </summary>
        [DefaultValue(null), JsonProperty("alcohol_nodo_rireki_hyoji_kensu_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          int?          AlcoholNodoRirekiHyojiKensuMatch    { get; set; }

        /// <summary>
        /// アルコール濃度履歴表示件数等しくない
        /// </summary>
        [DefaultValue(null), JsonProperty("alcohol_nodo_rireki_hyoji_kensu_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          int?          AlcoholNodoRirekiHyojiKensuUnmatch  { get; set; }

        /// <summary>
        /// アルコール濃度履歴表示件数開始
        /// </summary>
        [DefaultValue(null), JsonProperty("alcohol_nodo_rireki_hyoji_kensu_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          int?          AlcoholNodoRirekiHyojiKensuFrom     { get; set; }

        /// <summary>
        /// アルコール濃度履歴表示件数終了
        /// </summary>
        [DefaultValue(null), JsonProperty("alcohol_nodo_rireki_hyoji_kensu_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          int?          AlcoholNodoRirekiHyojiKensuTo       { get; set; }
        /// <summary>
        /// アルコール濃度履歴表示件数該当リスト(,区切り)
        /// </summary>
        [DefaultValue(null), JsonProperty("alcohol_nodo_rireki_hyoji_kensu_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public          string        AlcoholNodoRirekiHyojiKensuList     { get; set; }
    }
}
