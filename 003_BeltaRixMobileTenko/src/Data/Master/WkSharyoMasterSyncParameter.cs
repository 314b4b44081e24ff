using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 車両情報の取得処理パラメータクラス。
    /// </summary>
    [JsonObject("wksharyomastersync")]
    public class WkSharyoMasterSyncParameter : ParameterBase
    {
        #region [Constructors]

        /// <summary>
        /// コンストラクタの初期化を行います。
        /// </summary>
        public WkSharyoMasterSyncParameter()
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
        /// 対象とする「車両番号」の一覧を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sharyo_no_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoNoList { get; set; }

        /// <summary>
        /// 車両名称を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sharyo_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoName { get; set; }

        /// <summary>
        /// 対象とする「車両名称」の比較条件を設定・参照します。
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sharyo_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoNameInclude { get; set; }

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
