using System.ComponentModel;
using Newtonsoft.Json;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 搬出先パラメーター
    /// </summary>
    [JsonObject("nohinsaki")]
    public class NohinsakiParameter : Data.ParameterBase
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public NohinsakiParameter()
        {
        } // NohinsakiParameter

        /// <summary>
        /// 法人コード（完全一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード（前方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 法人コード（後方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeUnmatch { get; set; }

        /// <summary>
        /// 法人コード（開始）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeFrom { get; set; }

        /// <summary>
        /// 法人コード（終了）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeTo { get; set; }

        /// <summary>
        /// 法人コード（リスト）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeList { get; set; }

        /// <summary>
        /// 納品先コード（完全一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCode { get; set; }

        /// <summary>
        /// 納品先コード（前方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeMatch { get; set; }

        /// <summary>
        /// 納品先コード（部分一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_code_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeInclude { get; set; }

        /// <summary>
        /// 納品先コード（後方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeUnmatch { get; set; }

        /// <summary>
        /// 納品先コード（開始）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeFrom { get; set; }

        /// <summary>
        /// 納品先コード（終了）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeTo { get; set; }

        /// <summary>
        /// 納品先コード（リスト）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeList { get; set; }

        /// <summary>
        /// 納品先名称（完全一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiName { get; set; }

        /// <summary>
        /// 納品先名称（前方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_name_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiNameMatch { get; set; }

        /// <summary>
        /// 納品先名称（部分一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiNameInclude { get; set; }

        /// <summary>
        /// 納品先名称（後方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_name_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiNameUnmatch { get; set; }

        /// <summary>
        /// 納品先名称（開始）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_name_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiNameFrom { get; set; }

        /// <summary>
        /// 納品先名称（終了）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_name_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiNameTo { get; set; }

        /// <summary>
        /// 納品先名称（リスト）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohinsaki_name_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiNameList { get; set; }

        /// <summary>
        /// 住所（完全一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("jusho", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Jusho { get; set; }

        /// <summary>
        /// 住所（前方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("jusho_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JushoMatch { get; set; }

        /// <summary>
        /// 住所（部分一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("jusho_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JushoInclude { get; set; }

        /// <summary>
        /// 住所（後方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("jusho_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JushoUnmatch { get; set; }

        /// <summary>
        /// 住所（開始）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("jusho_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JushoFrom { get; set; }

        /// <summary>
        /// 住所（終了）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("jusho_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JushoTo { get; set; }

        /// <summary>
        /// 住所（リスト）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("jusho_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JushoList { get; set; }

        /// <summary>
        /// 電話番号（完全一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tel_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TelNo { get; set; }

        /// <summary>
        /// 電話番号（前方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tel_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TelNoMatch { get; set; }

        /// <summary>
        /// 電話番号（部分一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tel_no_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TelNoInclude { get; set; }

        /// <summary>
        /// 電話番号（後方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tel_no_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TelNoUnmatch { get; set; }

        /// <summary>
        /// 電話番号（開始）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tel_no_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TelNoFrom { get; set; }

        /// <summary>
        /// 電話番号（終了）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tel_no_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TelNoTo { get; set; }

        /// <summary>
        /// 電話番号（リスト）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tel_no_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TelNoList { get; set; }

        /// <summary>
        /// 担当者（完全一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tanto_sha", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TantoSha { get; set; }

        /// <summary>
        /// 担当者（前方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tanto_sha_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TantoShaMatch { get; set; }

        /// <summary>
        /// 担当者（部分一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tanto_sha_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TantoShaInclude { get; set; }

        /// <summary>
        /// 担当者（後方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tanto_sha_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TantoShaUnmatch { get; set; }

        /// <summary>
        /// 担当者（開始）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tanto_sha_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TantoShaFrom { get; set; }

        /// <summary>
        /// 担当者（終了）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tanto_sha_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TantoShaTo { get; set; }

        /// <summary>
        /// 担当者（リスト）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tanto_sha_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TantoShaList { get; set; }

        /// <summary>
        /// 納品時間（完全一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohin_jikan", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinJikan { get; set; }

        /// <summary>
        /// 納品時間（前方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohin_jikan_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinJikanMatch { get; set; }

        /// <summary>
        /// 納品時間（部分一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohin_jikan_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinJikanInclude { get; set; }

        /// <summary>
        /// 納品時間（後方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohin_jikan_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinJikanUnmatch { get; set; }

        /// <summary>
        /// 納品時間（開始）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohin_jikan_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinJikanFrom { get; set; }

        /// <summary>
        /// 納品時間（終了）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohin_jikan_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinJikanTo { get; set; }

        /// <summary>
        /// 納品時間（リスト）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("nohin_jikan_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinJikanList { get; set; }

        /// <summary>
        /// 備考（完全一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko { get; set; }

        /// <summary>
        /// 備考（前方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string BikoMatch { get; set; }

        /// <summary>
        /// 備考（部分一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string BikoInclude { get; set; }

        /// <summary>
        /// 備考（後方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string BikoUnmatch { get; set; }

        /// <summary>
        /// 備考（開始）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string BikoFrom { get; set; }

        /// <summary>
        /// 備考（終了）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string BikoTo { get; set; }

        /// <summary>
        /// 備考（リスト）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string BikoList { get; set; }

        /// <summary>
        /// 地図（完全一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("chizu_route_gazo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(ByteArrayJsonConverter))]
        public byte[] ChizuRouteGazo { get; set; }

        /// <summary>
        /// 地図（前方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("chizu_route_gazo_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public byte[] ChizuRouteGazoMatch { get; set; }

        /// <summary>
        /// 地図（後方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("chizu_route_gazo_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public byte[] ChizuRouteGazoUnmatch { get; set; }

        /// <summary>
        /// 地図（開始）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("chizu_route_gazo_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public byte[] ChizuRouteGazoFrom { get; set; }

        /// <summary>
        /// 地図（終了）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("chizu_route_gazo_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public byte[] ChizuRouteGazoTo { get; set; }

        /// <summary>
        /// 地図（リスト）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("chizu_route_gazo_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ChizuRouteGazoList { get; set; }

        /// <summary>
        /// 地図（完全一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("chizu_konai_gazo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(ByteArrayJsonConverter))]
        public byte[] ChizuKonaiGazo { get; set; }

        /// <summary>
        /// 地図（前方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("chizu_konai_gazo_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public byte[] ChizuKonaiGazoMatch { get; set; }

        /// <summary>
        /// 地図（後方一致）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("chizu_konai_gazo_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public byte[] ChizuKonaiGazoUnmatch { get; set; }

        /// <summary>
        /// 地図（開始）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("chizu_konai_gazo_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public byte[] ChizuKonaiGazoFrom { get; set; }

        /// <summary>
        /// 地図（終了）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("chizu_konai_gazo_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public byte[] ChizuKonaiGazoTo { get; set; }

        /// <summary>
        /// 地図（リスト）
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("chizu_konai_gazo_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ChizuKonaiGazoList { get; set; }

    } // NohinsakiParameter

} // BeltaRix.MobileTenko.Data.Master
