using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 乗務員情報の取得処理パラメータクラス。
    /// </summary>
    [JsonObject("wkjomuinmastersync")]
    public class WkJomuinMasterSyncParameter : ParameterBase
    {
        #region [Constructors]

        /// <summary>
        /// コンストラクタの初期化を行います。
        /// </summary>
        public WkJomuinMasterSyncParameter()
        {
        }

        #endregion [Constructors]

        #region [Public Properties]

        /// <summary>
        /// 法人コードを設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 対象とする「法人コード」の比較条件を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 乗務員IDを設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinId { get; set; }

        /// <summary>
        /// 対象とする「乗務員ID」の比較条件を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("jomuin_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinIdMatch { get; set; }

        /// <summary>
        /// 対象とする「乗務員ID」の一覧を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("jomuin_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinIdList { get; set; }

        /// <summary>
        /// 乗務員名称を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("jomuin_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinName { get; set; }

        /// <summary>
        /// 対象とする「乗務員名称」の比較条件を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("jomuin_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinNameInclude { get; set; }

        /// <summary>
        /// 乗務員名称（カナ）を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("jomuin_name_kana", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinNameKana { get; set; }

        /// <summary>
        /// 対象とする「乗務員名称（カナ）」の比較条件を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("jomuin_name_kana_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinNameKanaInclude { get; set; }

        /// <summary>
        /// 大分類を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("daibunrui_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string DaibunruiCode { get; set; }

        /// <summary>
        /// 対象とする「大分類」の比較条件を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("daibunrui_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string DaibunruiCodeMatch { get; set; }

        /// <summary>
        /// 対象とする「大分類」の一覧を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("daibunrui_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string DaibunruiCodeList { get; set; }

        /// <summary>
        /// 中分類を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("chubunrui_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ChubunruiCode { get; set; }

        /// <summary>
        /// 対象とする「中分類」の比較条件を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("chubunrui_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ChubunruiCodeMatch { get; set; }

        /// <summary>
        /// 対象とする「中分類」の一覧を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("chubunrui_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ChubunruiCodeList { get; set; }

        /// <summary>
        /// 免許証番号を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("menkyo_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MenkyoNo { get; set; }

        /// <summary>
        /// 対象とする「免許証番号」の比較条件を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("menkyo_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MenkyoNoMatch { get; set; }

        /// <summary>
        /// 免許証固有番号を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("menkyo_koyu_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MenkyoKoyuNo { get; set; }

        /// <summary>
        /// 対象とする「免許証固有番号」の比較条件を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("menkyo_koyu_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MenkyoKoyuNoMatch { get; set; }

        /// <summary>
        /// 対象とする「免許証固有番号」の一覧を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("menkyo_koyu_no_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string MenkyoKoyuNoList { get; set; }

        /// <summary>
        /// 交付年月日を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kofu_nengappi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KofuNengappi { get; set; }

        /// <summary>
        /// 対象とする「交付年月日」の比較条件を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kofu_nengappi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KofuNengappiMatch { get; set; }

        /// <summary>
        /// 対象とする「交付年月日」の開始値を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kofu_nengappi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KofuNengappiFrom { get; set; }

        /// <summary>
        /// 対象とする「交付年月日」の終了値を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("kofu_nengappi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KofuNengappiTo { get; set; }

        /// <summary>
        /// 有効期限を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yuko_kigen", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YukoKigen { get; set; }

        /// <summary>
        /// 対象とする「有効期限」の比較条件を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yuko_kigen_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YukoKigenMatch { get; set; }

        /// <summary>
        /// 対象とする「有効期限」の開始値を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yuko_kigen_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YukoKigenFrom { get; set; }

        /// <summary>
        /// 対象とする「有効期限」の終了値を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("yuko_kigen_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YukoKigenTo { get; set; }

        /// <summary>
        /// 生年月日を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("seinengappi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Seinengappi { get; set; }

        /// <summary>
        /// FACE認証情報を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("face_ninsho_joho", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string FaceNinshoJoho { get; set; }

        /// <summary>
        /// 対象とする「FACE認証情報」の比較条件を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("face_ninsho_joho_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string FaceNinshoJohoMatch { get; set; }

        /// <summary>
        /// 対象とする「FACE認証情報」の一覧を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("face_ninsho_joho_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string FaceNinshoJohoList { get; set; }

        /// <summary>
        /// VITAL認証情報を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("vital_ninsho_joho", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string VitalNinshoJoho { get; set; }

        /// <summary>
        /// 車両番号を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sharyo_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoNo { get; set; }

        /// <summary>
        /// 対象とする「車両番号」の比較条件を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sharyo_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoNoMatch { get; set; }

        /// <summary>
        /// 対象とする「車両番号」の比較条件を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sharyo_no_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoNoInclude { get; set; }

        /// <summary>
        /// 対象とする「車両番号」の一覧を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sharyo_no_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoNoList { get; set; }

        /// <summary>
        /// 備考1を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_1", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko1 { get; set; }

        /// <summary>
        /// 備考2を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_2", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko2 { get; set; }

        /// <summary>
        /// 備考3を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_3", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko3 { get; set; }

        /// <summary>
        /// 備考4を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_4", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko4 { get; set; }

        /// <summary>
        /// 備考5を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("biko_5", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Biko5 { get; set; }

        #endregion [Public Properties]
    }
}
