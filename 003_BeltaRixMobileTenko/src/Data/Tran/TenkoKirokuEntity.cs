using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// 点呼記録エンティティ(アプリID＋点呼種類＋点呼日時で一意)
    /// </summary>
    [JsonObject("tenkokiroku")]
    public class TenkoKirokuEntity : EntityBase
    {
        #region 主キー
        /// <summary>
        /// 点呼SEQ(独自の連番、タブレットで付番) [nullable=false]
        /// </summary>
        [DataObjectField(true), DefaultValue(0)]
        [JsonProperty("tenko_seq"), DescriptionAttribute("S1=1:ASC,S2=1:DESC")]
        public long TenkoSeq { get; set; }

        /// <summary>
        /// 法人コード(アプリID) [nullable=false]
        /// </summary>
        [DataObjectField(true), DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        #endregion 主キー
        #region 項目

        /// <summary>
        /// 乗務員ID(社員コード+点呼者/運転者区分) [nullable=false]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("jomuin_id")]
        public string JomuinId { get; set; } = string.Empty;

        /// <summary>
        /// 点呼日 [nullable=false]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("tenko_bi"), DescriptionAttribute("S3=1:ASC,S4=1:DESC,S5=1:DESC,S6=1:ASC")]
        public string TenkoBi { get; set; } = string.Empty;

        /// <summary>
        /// 乗務員氏名 [nullable=false]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("jomuin_name")]
        public string JomuinName { get; set; } = string.Empty;

        /// <summary>
        /// 点呼方法区分 [nullable=false]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("tenko_hoho_kubun")]
        public string TenkoHohoKubun { get; set; } = string.Empty;

        /// <summary>
        /// 運転モード区分 [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("unyo_mode_kubun")]
        public string UnyoModeKubun { get; set; } = string.Empty;

        /// <summary>
        /// 点呼開始時刻 [nullable=false]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("tenko_kaishi_jikoku"), DescriptionAttribute("S3=2:DESC,S4=2:ASC,S5=2:DESC,S6=2:ASC")]
        public string TenkoKaishiJikoku { get; set; } = string.Empty;

        /// <summary>
        /// 点呼終了時刻 [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("tenko_shuryo_jikoku")]
        public string TenkoShuryoJikoku { get; set; } = string.Empty;

        /// <summary>
        /// 拠点コード [nullable=false]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kyoten_code")]
        public string KyotenCode { get; set; } = string.Empty;

        /// <summary>
        /// 点呼種別区分 [nullable=false]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("tenko_shubetsu_kubun")]
        public string TenkoShubetsuKubun { get; set; } = string.Empty;

        /// <summary>
        /// 車輛番号 [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("sharyo_no")]
        public string SharyoNo { get; set; } = string.Empty;

        /// <summary>
        /// コース情報 [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("course_joho")]
        public string CourseJoho { get; set; } = string.Empty;

        /// <summary>
        /// コース詳細情報 [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("course_shosaijoho")]
        public string CourseShosaijoho { get; set; } = string.Empty;

        /// <summary>
        /// 得意先名 [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kokyaku_name")]
        public string KokyakuName { get; set; } = string.Empty;

        /// <summary>
        /// アルコール検知器使用 [nullable=true]
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("alcoholcheck_value")]
        public decimal AlcoholcheckValue { get; set; }

        /// <summary>
        /// 天気コード [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("tenki_code")]
        public string TenkiCode { get; set; } = string.Empty;

        /// <summary>
        /// アルコール検知器使用有無区分 [nullable=false]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("alcohol_kenchiki_shiyo_umu_kubun")]
        public string AlcoholKenchikiShiyoUmuKubun { get; set; } = string.Empty;

        /// <summary>
        /// 酒気帯有無区分 [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("shukiobi_umu_kubun")]
        public string ShukiobiUmuKubun { get; set; } = string.Empty;

        /// <summary>
        /// 免許証チェック区分 [nullable=false]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("menkyo_check_kubun")]
        public string MenkyoCheckKubun { get; set; } = string.Empty;

        /// <summary>
        /// 顔色チェック区分 [nullable=false]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("face_check_kubun")]
        public string FaceCheckKubun { get; set; } = string.Empty;

        /// <summary>
        /// 健康状態区分 [nullable=false]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kenko_jotai_kubun")]
        public string KenkoJotaiKubun { get; set; } = string.Empty;

        /// <summary>
        /// PepperボディID [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("pepper_body_id")]
        public string PepperBodyId { get; set; } = string.Empty;

        /// <summary>
        /// 日常点検区分 [nullable=false]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("nichijo_tenken_kubun")]
        public string NichijoTenkenKubun { get; set; } = string.Empty;

        /// <summary>
        /// 運行状況報告区分 [nullable=false]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("unko_jokyo_hokoku_kubun")]
        public string UnkoJokyoHokokuKubun { get; set; } = string.Empty;

        /// <summary>
        /// 睡眠時間 [nullable=true]
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("sleep_time")]
        public int SleepTime { get; set; }

        /// <summary>
        /// 交替時通告内容区分 [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kotaiji_tsukoku_naiyo_kubun")]
        public string KotaijiTsukokuNaiyoKubun { get; set; } = string.Empty;

        /// <summary>
        /// 指示事項 [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("shiji_jiko")]
        public string ShijiJiko { get; set; } = string.Empty;

        /// <summary>
        /// アルコールチェック画像 [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("alcoholcheck_capture_filepath")]
        public string AlcoholcheckCaptureFilepath { get; set; } = string.Empty;

        /// <summary>
        /// フェースチェック画像 [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("facecheck_capture_filepath")]
        public string FacecheckCaptureFilepath { get; set; } = string.Empty;

        /// <summary>
        /// 点呼結果区分 [nullable=false]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("tenko_kekka_kubun")]
        public string TenkoKekkaKubun { get; set; } = string.Empty;

        /// <summary>
        /// 運行管理者_法人コード [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("unko_kanrisha_hojin_code")]
        public string UnkoKanrishaHojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 運行管理者_拠点コード [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("unko_kanrisha_kyoten_code")]
        public string UnkoKanrishaKyotenCode { get; set; } = string.Empty;

        /// <summary>
        /// 運行管理者_社員ＩＤ [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("unko_kanrisha_shain_id")]
        public string UnkoKanrishaShainId { get; set; } = string.Empty;

        /// <summary>
        /// 運行管理者_名前 [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("unko_kanrisha_name")]
        public string UnkoKanrishaName { get; set; } = string.Empty;

        /// <summary>
        /// 休息区分 [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kyusoku_kubun")]
        public string KyusokuKubun { get; set; } = string.Empty;

        /// <summary>
        /// 睡眠状態区分 [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("suimin_jotai_kubun")]
        public string SuiminJotaiKubun { get; set; } = string.Empty;

        /// <summary>
        /// 備考 [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko")]
        public string Biko { get; set; } = string.Empty;

        /// <summary>
        /// 運行指示確認区分 [nullable=true]
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("unko_shiji_kakunin_kubun")]
        public string UnkoShijiKakuninKubun { get; set; } = string.Empty;

        /// <summary>
        /// 乗務前点呼との紐付け用点呼SEQ [nullable=true]
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("jomumae_tenko_seq")]
        public int JomumaeTenkoSeq { get; set; }

        #endregion
    }
}
