using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// 点呼記録血圧測定エンティティ(アプリID＋血圧SEQ＋測定回数で一意)
    /// </summary>
    [JsonObject("tenkokirokuketsuatsusokutei")]
    public class TenkoKirokuKetsuatsuSokuteiEntity : EntityBase
    {
        #region 主キー
        /// <summary>
        /// 血圧SEQ(独自の連番、タブレットで付番) [nullable=false]
        /// </summary>
        [DataObjectField(true), DefaultValue(0)]
        [JsonProperty("ketsuatsu_seq"), DescriptionAttribute("S1=1:ASC,S3=1:ASC")]
        public long KetsuatsuSeq { get; set; }

        /// <summary>
        /// 法人コード(アプリID) [nullable=false]
        /// </summary>
        [DataObjectField(true), DefaultValue("")]
        [JsonProperty("hojin_code"), DescriptionAttribute("S1=2:ASC,S3=2:ASC")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 測定回数 [nullable=false]
        /// </summary>
        [DataObjectField(true), DefaultValue(0)]
        [JsonProperty("sokutei_kaisu"), DescriptionAttribute("S1=3:ASC,S3=3:DESC")]
        public int SokuteiKaisu { get; set; }

        #endregion 主キー
        #region 項目

        /// <summary>
        /// 乗務員ID(社員コード+点呼者/運転者区分) [nullable=false]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("jomuin_id")]
        public string JomuinId { get; set; } = string.Empty;

        /// <summary>
        /// 測定日 [nullable=false]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("sokutei_bi"), DescriptionAttribute("S2=1:DESC")]
        public string SokuteiBi { get; set; } = string.Empty;

        /// <summary>
        /// 測定時刻 [nullable=false]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("sokutei_jikoku"), DescriptionAttribute("S2=2:DESC")]
        public string SokuteiJikoku { get; set; } = string.Empty;

        /// <summary>
        /// 測定結果区分 [nullable=false]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("sokutei_kekka_kubun")]
        public string SokuteiKekkaKubun { get; set; } = string.Empty;

        /// <summary>
        /// 測定エラー内容 [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("sokutei_error_naiyo")]
        public string SokuteiErrorNaiyo { get; set; } = string.Empty;


        /// <summary>
        /// 上測定値 [nullable=false]
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("ue_sokutei_chi")]
        public int UeSokuteiChi { get; set; }

        /// <summary>
        /// 下測定値 [nullable=false]
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("shita_sokutei_chi")]
        public int ShitaSokuteiChi { get; set; }

        /// <summary>
        /// 脈拍 [nullable=false]
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("myakuhaku")]
        public int Myakuhaku { get; set; }

        /// <summary>
        /// 不整脈 [nullable=false]
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("fukisoku_myakusu")]
        public int FukisokuMyakusu { get; set; }


        #endregion
    }
}
