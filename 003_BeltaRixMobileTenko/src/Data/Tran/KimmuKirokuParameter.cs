using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// 勤務記録検索条件クラス
    /// </summary>
    [JsonObject("kimmukiroku")]
    public class KimmuKirokuParameter : ParameterBase
    {
        #region プロパティ定義

        /// <summary>連番</summary>
        [
            DefaultValue(null),
            JsonProperty("kimmu_seq", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public Int64? KimmuSeq { get; set; }

        /// <summary>連番（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("kimmu_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public Int64? KimmuSeqMatch { get; set; }

        /// <summary>法人コード／社コード</summary>
        [
            DefaultValue(null),
            JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string HojinCode { get; set; }

        /// <summary>法人コード／社コード（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string HojinCodeMatch { get; set; }

        /// <summary>従業員ID</summary>
        [
            DefaultValue(null),
            JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string JomuinId { get; set; }

        /// <summary>従業員ID（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("jomuin_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string JomuinIdMatch { get; set; }

        /// <summary>従業員ID（OR）</summary>
        [
            DefaultValue(null),
            JsonProperty("jomuin_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string JomuinIdList { get; set; }

        /// <summary>勤務日</summary>
        [
            DefaultValue(null),
            JsonProperty("kimmu_bi", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string KimmuBi { get; set; }

        /// <summary>勤務日（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("kimmu_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string KimmuBiMatch { get; set; }

        /// <summary>勤務日（以上）</summary>
        [
            DefaultValue(null),
            JsonProperty("kimmu_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string KimmuBiFrom { get; set; }

        /// <summary>勤務日（以下）</summary>
        [
            DefaultValue(null),
            JsonProperty("kimmu_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string KimmuBiTo { get; set; }

        /// <summary>従業員名</summary>
        [
            DefaultValue(null),
            JsonProperty("jomuin_name", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string JomuinName { get; set; }

        /// <summary>従業員名（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("jomuin_name_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string JomuinNameMatch { get; set; }

        /// <summary>従業員名（含む）</summary>
        [
            DefaultValue(null),
            JsonProperty("jomuin_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string JomuinNameInclude { get; set; }

        /// <summary>開始時刻</summary>
        [
            DefaultValue(null),
            JsonProperty("kaishi_jikoku", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string KaishiJikoku { get; set; }

        /// <summary>開始時刻（以上）</summary>
        [
            DefaultValue(null),
            JsonProperty("kaishi_jikoku_from", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string KaishiJikokuFrom { get; set; }

        /// <summary>開始時刻（以下）</summary>
        [
            DefaultValue(null),
            JsonProperty("kaishi_jikoku_to", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string KaishiJikokuTo { get; set; }

        /// <summary>終了時刻</summary>
        [
            DefaultValue(null),
            JsonProperty("shuryo_jikoku", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShuryoJikoku { get; set; }

        /// <summary>終了時刻（以上）</summary>
        [
            DefaultValue(null),
            JsonProperty("shuryo_jikoku_from", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShuryoJikokuFrom { get; set; }

        /// <summary>終了時刻（以下）</summary>
        [
            DefaultValue(null),
            JsonProperty("shuryo_jikoku_to", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShuryoJikokuTo { get; set; }

        /// <summary>拠点コード</summary>
        [
            DefaultValue(null),
            JsonProperty("kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string KyotenCode { get; set; }

        /// <summary>拠点コード（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string KyotenCodeMatch { get; set; }

        /// <summary>拠点コード（OR）</summary>
        [
            DefaultValue(null),
            JsonProperty("kyoten_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string KyotenCodeList { get; set; }

        /// <summary>勤務種別区分</summary>
        [
            DefaultValue(null),
            JsonProperty("kimmu_shubetsu_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string KimmuShubetsuKubun { get; set; }

        /// <summary>勤務種別区分（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("kimmu_shubetsu_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string KimmuShubetsuKubunMatch { get; set; }

        /// <summary>車両番号</summary>
        [
            DefaultValue(null),
            JsonProperty("sharyo_no", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string SharyoNo { get; set; }

        /// <summary>車両番号（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("sharyo_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string SharyoNoMatch { get; set; }

        /// <summary>車両番号（OR）</summary>
        [
            DefaultValue(null),
            JsonProperty("sharyo_no_list", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string SharyoNoList { get; set; }

        /// <summary>顔認証区分</summary>
        [
            DefaultValue(null),
            JsonProperty("face_check_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string FaceCheckKubun { get; set; }

        /// <summary>顔認証区分（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("face_check_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string FaceCheckKubunMatch { get; set; }

        /// <summary>アルコール検知器使用有無区分</summary>
        [
            DefaultValue(null),
            JsonProperty("alcohol_kenchiki_shiyo_umu_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string AlcoholKenchikiShiyoUmuKubun { get; set; }

        /// <summary>アルコール検知器使用有無区分（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("alcohol_kenchiki_shiyo_umu_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string AlcoholKenchikiShiyoUmuKubunMatch { get; set; }

        /// <summary>アルコール検知器使用有無区分（OR）</summary>
        [
            DefaultValue(null),
            JsonProperty("alcohol_kenchiki_shiyo_umu_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string AlcoholKenchikiShiyoUmuKubunList { get; set; }

        /// <summary>顔認証区分（OR）</summary>
        [
            DefaultValue(null),
            JsonProperty("face_check_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string FaceCheckKubunList { get; set; }

        /// <summary>酒気帯び有無区分</summary>
        [
            DefaultValue(null),
            JsonProperty("shukiobi_umu_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShukiobiUmuKubun { get; set; }

        /// <summary>酒気帯び有無区分（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("shukiobi_umu_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShukiobiUmuKubunMatch { get; set; }

        /// <summary>酒気帯び有無区分（OR）</summary>
        [
            DefaultValue(null),
            JsonProperty("shukiobi_umu_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShukiobiUmuKubunList { get; set; }

        /// <summary>アルコール濃度</summary>
        [
            DefaultValue(null),
            JsonProperty("alcoholcheck_value", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public decimal? AlcoholcheckValue { get; set; }

        /// <summary>pepperボディID</summary>
        [
            DefaultValue(null),
            JsonProperty("pepper_body_id", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string PepperBodyId { get; set; }

        /// <summary>pepperボディID（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("pepper_body_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string PepperBodyIdMatch { get; set; }

        /// <summary>pepperボディID（OR）</summary>
        [
            DefaultValue(null),
            JsonProperty("pepper_body_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string PepperBodyIdList { get; set; }

        /// <summary>アルコールチェック撮影画像</summary>
        [
            DefaultValue(null),
            JsonProperty("alcoholcheck_capture_filepath", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string AlcoholcheckCaptureFilepath { get; set; }

        /// <summary>faceチェック撮影画像</summary>
        [
            DefaultValue(null),
            JsonProperty("facecheck_capture_filepath", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string FacecheckCaptureFilepath { get; set; }

        /// <summary>出退勤可否結果</summary>
        [
            DefaultValue(null),
            JsonProperty("shuttaikin_kahi_kekka", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShuttaikinKahiKekka { get; set; }

        /// <summary>出退勤可否結果（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("shuttaikin_kahi_kekka_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShuttaikinKahiKekkaMatch { get; set; }

        /// <summary>出退勤可否結果（OR）</summary>
        [
            DefaultValue(null),
            JsonProperty("shuttaikin_kahi_kekka_list", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShuttaikinKahiKekkaList { get; set; }

        /// <summary>運行管理者社員ID</summary>
        [
            DefaultValue(null),
            JsonProperty("unko_kanrisha_shain_id", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string UnkoKanrishaShainId { get; set; }

        /// <summary>運行管理者社員ID（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("unko_kanrisha_shain_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string UnkoKanrishaShainIdMatch { get; set; }

        /// <summary>運行管理者社員ID（OR）</summary>
        [
            DefaultValue(null),
            JsonProperty("unko_kanrisha_shain_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string UnkoKanrishaShainIdList { get; set; }

        /// <summary>運行管理者名</summary>
        [
            DefaultValue(null),
            JsonProperty("unko_kanrisha_name", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string UnkoKanrishaName { get; set; }

        /// <summary>運行管理者名（含む）</summary>
        [
            DefaultValue(null),
            JsonProperty("unko_kanrisha_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string UnkoKanrishaNameInclude { get; set; }

        /// <summary>処理結果区分</summary>
        [
            DefaultValue(null),
            JsonProperty("shori_kekka_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShoriKekkaKubun { get; set; }

        /// <summary>処理結果区分（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("shori_kekka_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShoriKekkaKubunMatch { get; set; }

        /// <summary>処理結果区分（不一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("shori_kekka_kubun_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShoriKekkaKubunUnmatch { get; set; }

        #endregion プロパティ定義
    }
}
