using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// 勤務記録エンティティ
    /// </summary>
    [JsonObject("kimmukiroku")]
    public class KimmuKirokuEntity : EntityBase
    {
        #region プロパティ定義

        /// <summary>法人コード／社コード</summary>
        [
            DataObjectField(true),
            DefaultValue(""),
            JsonProperty("hojin_code")
        ]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>勤務記録連番</summary>
        [
            DataObjectField(true),
            Description("S1=1:ASC,S2=1:DESC"),
            DefaultValue(0),
            JsonProperty("kimmu_seq")
        ]
        public long KimmuSeq { get; set; }

        /// <summary>従業員ID</summary>
        [
            DefaultValue(""),
            JsonProperty("jomuin_id")
        ]
        public string JomuinId { get; set; } = string.Empty;

        /// <summary>勤務日</summary>
        [
            Description("S3=1:ASC,S4=1:DESC,S5=1:DESC"),
            DefaultValue(""),
            JsonProperty("kimmu_bi")
        ]
        public string KimmuBi { get; set; } = string.Empty;

        /// <summary>従業員名</summary>
        [
            DefaultValue(""),
            JsonProperty("jomuin_name")
        ]
        public string JomuinName { get; set; } = string.Empty;

        /// <summary>開始時刻</summary>
        [
            Description("S3=2:DESC,S4=2:ASC,S5=2:DESC"),
            DefaultValue(""),
            JsonProperty("kaishi_jikoku")
        ]
        public string KaishiJikoku { get; set; } = string.Empty;

        /// <summary>終了時刻</summary>
        [
            DefaultValue(""),
            JsonProperty("shuryo_jikoku")
        ]
        public string ShuryoJikoku { get; set; } = string.Empty;

        /// <summary>拠点コード</summary>
        [
            DefaultValue(""),
            JsonProperty("kyoten_code")
        ]
        public string KyotenCode { get; set; } = string.Empty;

        /// <summary>勤務種別区分</summary>
        [
            DefaultValue(""),
            JsonProperty("kimmu_shubetsu_kubun")
        ]
        public string KimmuShubetsuKubun { get; set; } = string.Empty;

        /// <summary>車両番号</summary>
        [
            DefaultValue(""),
            JsonProperty("sharyo_no")
        ]
        public string SharyoNo { get; set; } = string.Empty;

        /// <summary>顔認証区分</summary>
        [
            DefaultValue(""),
            JsonProperty("face_check_kubun")
        ]
        public string FaceCheckKubun { get; set; } = string.Empty;

        /// <summary>アルコール検知器使用有無区分</summary>
        [
            DefaultValue(""),
            JsonProperty("alcohol_kenchiki_shiyo_umu_kubun")
        ]
        public string AlcoholKenchikiShiyoUmuKubun { get; set; } = string.Empty;

        /// <summary>アルコール濃度</summary>
        [
            DefaultValue(0),
            JsonProperty("alcoholcheck_value")
        ]
        public decimal AlcoholcheckValue { get; set; }

        /// <summary>酒気帯び有無区分</summary>
        [
            DefaultValue(""),
            JsonProperty("shukiobi_umu_kubun")
        ]
        public string ShukiobiUmuKubun { get; set; } = string.Empty;

        /// <summary>pepperボディID</summary>
        [
            DefaultValue(""),
            JsonProperty("pepper_body_id")
        ]
        public string PepperBodyId { get; set; } = string.Empty;

        /// <summary>アルコールチェック撮影画像</summary>
        [
            DefaultValue(""),
            JsonProperty("alcoholcheck_capture_filepath")
        ]
        public string AlcoholcheckCaptureFilepath { get; set; } = string.Empty;

        /// <summary>faceチェック撮影画像</summary>
        [
            DefaultValue(""),
            JsonProperty("facecheck_capture_filepath")
        ]
        public string FacecheckCaptureFilepath { get; set; } = string.Empty;

        /// <summary>出退勤可否結果</summary>
        [
            DefaultValue(""),
            JsonProperty("shuttaikin_kahi_kekka")
        ]
        public string ShuttaikinKahiKekka { get; set; } = string.Empty;

        /// <summary>運行管理者社員ID</summary>
        [
            DefaultValue(""),
            JsonProperty("unko_kanrisha_shain_id")
        ]
        public string UnkoKanrishaShainId { get; set; } = string.Empty;

        /// <summary>運行管理者名</summary>
        [
            DefaultValue(""),
            JsonProperty("unko_kanrisha_name")
        ]
        public string UnkoKanrishaName { get; set; } = string.Empty;

        /// <summary>処理結果区分</summary>
        [
            DefaultValue(""),
            JsonProperty("shori_kekka_kubun")
        ]
        public string ShoriKekkaKubun { get; set; } = string.Empty;

        #endregion プロパティ定義

        #region コンストラクタ

        /// <summary>
        /// 新しいインスタンスを生成
        /// </summary>
        public KimmuKirokuEntity()
        {
        }

        #endregion コンストラクタ
    }
}
