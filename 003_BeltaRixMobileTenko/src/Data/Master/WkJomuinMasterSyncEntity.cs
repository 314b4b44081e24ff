using System;
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// ワーク_乗務員マスタ同期エンティティクラス
    /// </summary>
    [JsonObject("wkjomuinmastersync")]
    public class WkJomuinMasterSyncEntity : EntityBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WkJomuinMasterSyncEntity()
            : base()
        {
        }

        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = String.Empty;

        /// <summary>
        /// 乗務員ID
        /// </summary>
        [DataObjectField(true)]
        [DefaultValue("")]
        [JsonProperty("jomuin_id")]
        public string JomuinId { get; set; } = String.Empty;

        /// <summary>
        /// 乗務員名
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("jomuin_name")]
        public string JomuinName { get; set; } = String.Empty;

        /// <summary>
        /// 乗務員名(フリガナ)
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("jomuin_name_kana")]
        public string JomuinNameKana { get; set; } = String.Empty;

        /// <summary>
        /// 大分類コード
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("daibunrui_code")]
        public string DaibunruiCode { get; set; } = String.Empty;

        /// <summary>
        /// 中分類コード
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("chubunrui_code")]
        public string ChubunruiCode { get; set; } = String.Empty;

        /// <summary>
        /// 免許証番号
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("menkyo_no")]
        public string MenkyoNo { get; set; } = String.Empty;

        /// <summary>
        /// 免許交付番号
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("menkyo_koyu_no")]
        public string MenkyoKoyuNo { get; set; } = String.Empty;

        /// <summary>
        /// 交付年月日
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kofu_nengappi")]
        public string KofuNengappi { get; set; } = String.Empty;

        /// <summary>
        /// 有効期限
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("yuko_kigen")]
        public string YukoKigen { get; set; } = String.Empty;

        /// <summary>
        /// 生年月日
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("seinengappi")]
        public string Seinengappi { get; set; } = String.Empty;

        /// <summary>
        /// 認証フォト
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("face_ninsho_joho")]
        public string FaceNinshoJoho { get; set; } = String.Empty;

        /// <summary>
        /// 認証静脈
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("vital_ninsho_joho")]
        public string VitalNinshoJoho { get; set; } = String.Empty;

        /// <summary>
        /// 車両番号
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("sharyo_no")]
        public string SharyoNo { get; set; } = String.Empty;

        /// <summary>
        /// 備考1
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_1")]
        public string Biko1 { get; set; } = String.Empty;

        /// <summary>
        /// 備考2
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_2")]
        public string Biko2 { get; set; } = String.Empty;

        /// <summary>
        /// 備考3
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_3")]
        public string Biko3 { get; set; } = String.Empty;

        /// <summary>
        /// 備考4
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_4")]
        public string Biko4 { get; set; } = String.Empty;

        /// <summary>
        /// 備考5
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_5")]
        public string Biko5 { get; set; } = String.Empty;
    }
}
