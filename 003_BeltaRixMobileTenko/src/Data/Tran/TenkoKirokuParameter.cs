using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// 点呼記録パラメータ
    /// </summary>
    [JsonObject("tenkokiroku")]
    public class TenkoKirokuParameter : ParameterBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TenkoKirokuParameter()
        {
        }

        /// <summary>
        /// 点呼SEQ
        /// </summary>
        [JsonProperty("tenko_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public long? TenkoSeq { get; set; }
        /// <summary>
        /// 点呼SEQ(完全一致)
        /// </summary>
        [JsonProperty("tenko_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public long? TenkoSeqMatch { get; set; }
        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCode { get; set; }
        /// <summary>
        /// 法人コード(完全一致)
        /// </summary>
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeMatch { get; set; }
        /// <summary>
        /// 乗務員ID
        /// </summary>
        [JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinId { get; set; }
        /// <summary>
        /// 乗務員ID(完全一致)
        /// </summary>
        [JsonProperty("jomuin_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinIdMatch { get; set; }
        /// <summary>
        /// 乗務員ID(完全一致複数)
        /// </summary>
        [JsonProperty("jomuin_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinIdList { get; set; }
        /// <summary>
        /// 点呼日
        /// </summary>
        [JsonProperty("tenko_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoBi { get; set; }
        /// <summary>
        /// 点呼日(完全一致)
        /// </summary>
        [JsonProperty("tenko_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoBiMatch { get; set; }
        /// <summary>
        /// 点呼日(範囲)
        /// </summary>
        [JsonProperty("tenko_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoBiFrom { get; set; }
        /// <summary>
        /// 点呼日(範囲)
        /// </summary>
        [JsonProperty("tenko_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoBiTo { get; set; }
        /// <summary>
        /// 乗務員名
        /// </summary>
        [JsonProperty("jomuin_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinName { get; set; }
        /// <summary>
        /// 乗務員名(完全一致)
        /// </summary>
        [JsonProperty("jomuin_name_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinNameMatch { get; set; }
        /// <summary>
        /// 乗務員名(含む)
        /// </summary>
        [JsonProperty("jomuin_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinNameInclude { get; set; }
        /// <summary>
        /// 点呼方法区分
        /// </summary>
        [JsonProperty("tenko_hoho_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoHohoKubun { get; set; }
        /// <summary>
        /// 点呼方法区分(完全一致)
        /// </summary>
        [JsonProperty("tenko_hoho_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoHohoKubunMatch { get; set; }
        /// <summary>
        /// 点呼方法区分(完全一致複数)
        /// </summary>
        [JsonProperty("tenko_hoho_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoHohoKubunList { get; set; }
        /// <summary>
        /// 運行モード区分
        /// </summary>
        [JsonProperty("unyo_mode_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnyoModeKubun { get; set; }
        /// <summary>
        /// 運行モード区分(完全一致)
        /// </summary>
        [JsonProperty("unyo_mode_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnyoModeKubunMatch { get; set; }
        /// <summary>
        /// 点呼開始時刻
        /// </summary>
        [JsonProperty("tenko_kaishi_jikoku", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoKaishiJikoku { get; set; }
        /// <summary>
        /// 点呼開始時刻(範囲)
        /// </summary>
        [JsonProperty("tenko_kaishi_jikoku_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoKaishiJikokuFrom { get; set; }
        /// <summary>
        /// 点呼開始時刻(範囲)
        /// </summary>
        [JsonProperty("tenko_kaishi_jikoku_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoKaishiJikokuTo { get; set; }
        /// <summary>
        /// 点呼終了時刻
        /// </summary>
        [JsonProperty("tenko_shuryo_jikoku", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoShuryoJikoku { get; set; }
        /// <summary>
        /// 点呼終了時刻(範囲)
        /// </summary>
        [JsonProperty("tenko_shuryo_jikoku_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoShuryoJikokuFrom { get; set; }
        /// <summary>
        /// 点呼終了時刻(範囲)
        /// </summary>
        [JsonProperty("tenko_shuryo_jikoku_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoShuryoJikokuTo { get; set; }
        /// <summary>
        /// 拠点コード
        /// </summary>
        [JsonProperty("kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KyotenCode { get; set; }
        /// <summary>
        /// 拠点コード(完全一致)
        /// </summary>
        [JsonProperty("kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KyotenCodeMatch { get; set; }
        /// <summary>
        /// 拠点コード(完全一致複数)
        /// </summary>
        [JsonProperty("kyoten_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KyotenCodeList { get; set; }
        /// <summary>
        /// 点呼種別区分
        /// </summary>
        [JsonProperty("tenko_shubetsu_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoShubetsuKubun { get; set; }
        /// <summary>
        /// 点呼種別区分(完全一致)
        /// </summary>
        [JsonProperty("tenko_shubetsu_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoShubetsuKubunMatch { get; set; }
        /// <summary>
        /// 点呼種別区分(完全一致複数)
        /// </summary>
        [JsonProperty("tenko_shubetsu_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoShubetsuKubunList { get; set; }
        /// <summary>
        /// 車両番号
        /// </summary>
        [JsonProperty("sharyo_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SharyoNo { get; set; }
        /// <summary>
        /// 車両番号(完全一致)
        /// </summary>
        [JsonProperty("sharyo_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SharyoNoMatch { get; set; }
        /// <summary>
        /// 車両番号(完全一致複数)
        /// </summary>
        [JsonProperty("sharyo_no_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SharyoNoList { get; set; }
        /// <summary>
        /// コース情報
        /// </summary>
        [JsonProperty("course_joho", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string CourseJoho { get; set; }
        /// <summary>
        /// コース情報(含む)
        /// </summary>
        [JsonProperty("course_joho_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string CourseJohoInclude { get; set; }
        /// <summary>
        /// コース詳細情報
        /// </summary>
        [JsonProperty("course_shosaijoho", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string CourseShosaijoho { get; set; }
        /// <summary>
        /// コース詳細情報(含む)
        /// </summary>
        [JsonProperty("course_shosaijoho_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string CourseShosaijohoInclude { get; set; }
        /// <summary>
        /// 顧客名
        /// </summary>
        [JsonProperty("kokyaku_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KokyakuName { get; set; }
        /// <summary>
        /// 顧客名(含む)
        /// </summary>
        [JsonProperty("kokyaku_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KokyakuNameInclude { get; set; }
        /// <summary>
        /// 添乗員コード
        /// </summary>
        [JsonProperty("tenki_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkiCode { get; set; }
        /// <summary>
        /// 添乗員コード(完全一致)
        /// </summary>
        [JsonProperty("tenki_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkiCodeMatch { get; set; }
        /// <summary>
        /// 添乗員コード(完全一致複数)
        /// </summary>
        [JsonProperty("tenki_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkiCodeList { get; set; }
        /// <summary>
        /// アルコール検知器使用有無区分
        /// </summary>
        [JsonProperty("alcohol_kenchiki_shiyo_umu_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AlcoholKenchikiShiyoUmuKubun { get; set; }
        /// <summary>
        /// アルコール検知器使用有無区分(完全一致)
        /// </summary>
        [JsonProperty("alcohol_kenchiki_shiyo_umu_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AlcoholKenchikiShiyoUmuKubunMatch { get; set; }
        /// <summary>
        /// アルコール検知器使用有無区分(完全一致複数)
        /// </summary>
        [JsonProperty("alcohol_kenchiki_shiyo_umu_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AlcoholKenchikiShiyoUmuKubunList { get; set; }
        /// <summary>
        /// 酒気帯び有無区分
        /// </summary>
        [JsonProperty("shukiobi_umu_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShukiobiUmuKubun { get; set; }
        /// <summary>
        /// 酒気帯び有無区分(完全一致)
        /// </summary>
        [JsonProperty("shukiobi_umu_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShukiobiUmuKubunMatch { get; set; }
        /// <summary>
        /// 酒気帯び有無区分(完全一致複数)
        /// </summary>
        [JsonProperty("shukiobi_umu_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShukiobiUmuKubunList { get; set; }
        /// <summary>
        /// アルコールチェック値
        /// </summary>
        [JsonProperty("alcoholcheck_value", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public decimal? AlcoholcheckValue { get; set; }
        /// <summary>
        /// 免許証チェック区分
        /// </summary>
        [JsonProperty("menkyo_check_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string MenkyoCheckKubun { get; set; }
        /// <summary>
        /// 免許証チェック区分(完全一致)
        /// </summary>
        [JsonProperty("menkyo_check_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string MenkyoCheckKubunMatch { get; set; }
        /// <summary>
        /// 免許証チェック区分(完全一致複数)
        /// </summary>
        [JsonProperty("menkyo_check_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string MenkyoCheckKubunList { get; set; }
        /// <summary>
        /// 顔チェック区分
        /// </summary>
        [JsonProperty("face_check_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string FaceCheckKubun { get; set; }
        /// <summary>
        /// 顔チェック区分(完全一致)
        /// </summary>
        [JsonProperty("face_check_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string FaceCheckKubunMatch { get; set; }
        /// <summary>
        /// 顔チェック区分(完全一致複数)
        /// </summary>
        [JsonProperty("face_check_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string FaceCheckKubunList { get; set; }
        /// <summary>
        /// 睡眠時間
        /// </summary>
        [JsonProperty("sleep_time", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? SleepTime { get; set; }
        /// <summary>
        /// 健康状態区分
        /// </summary>
        [JsonProperty("kenko_jotai_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KenkoJotaiKubun { get; set; }
        /// <summary>
        /// 健康状態区分(完全一致)
        /// </summary>
        [JsonProperty("kenko_jotai_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KenkoJotaiKubunMatch { get; set; }
        /// <summary>
        /// 健康状態区分(完全一致複数)
        /// </summary>
        [JsonProperty("kenko_jotai_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KenkoJotaiKubunList { get; set; }
        /// <summary>
        /// ペッパーボディID
        /// </summary>
        [JsonProperty("pepper_body_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string PepperBodyId { get; set; }
        /// <summary>
        /// ペッパーボディID(完全一致)
        /// </summary>
        [JsonProperty("pepper_body_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string PepperBodyIdMatch { get; set; }
        /// <summary>
        /// ペッパーボディID(完全一致複数)
        /// </summary>
        [JsonProperty("pepper_body_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string PepperBodyIdList { get; set; }
        /// <summary>
        /// 日常点検区分
        /// </summary>
        [JsonProperty("nichijo_tenken_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string NichijoTenkenKubun { get; set; }
        /// <summary>
        /// 日常点検区分(完全一致)
        /// </summary>
        [JsonProperty("nichijo_tenken_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string NichijoTenkenKubunMatch { get; set; }
        /// <summary>
        /// 日常点検区分(完全一致複数)
        /// </summary>
        [JsonProperty("nichijo_tenken_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string NichijoTenkenKubunList { get; set; }
        /// <summary>
        /// 運行状況報告区分
        /// </summary>
        [JsonProperty("unko_jokyo_hokoku_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoJokyoHokokuKubun { get; set; }
        /// <summary>
        /// 運行状況報告区分(完全一致)
        /// </summary>
        [JsonProperty("unko_jokyo_hokoku_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoJokyoHokokuKubunMatch { get; set; }
        /// <summary>
        /// 運行状況報告区分(完全一致複数)
        /// </summary>
        [JsonProperty("unko_jokyo_hokoku_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoJokyoHokokuKubunList { get; set; }
        /// <summary>
        /// 個人対応通告内容区分
        /// </summary>
        [JsonProperty("kotaiji_tsukoku_naiyo_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KotaijiTsukokuNaiyoKubun { get; set; }
        /// <summary>
        /// 個人対応通告内容区分(完全一致)
        /// </summary>
        [JsonProperty("kotaiji_tsukoku_naiyo_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KotaijiTsukokuNaiyoKubunMatch { get; set; }
        /// <summary>
        /// 個人対応通告内容区分(完全一致複数)
        /// </summary>
        [JsonProperty("kotaiji_tsukoku_naiyo_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KotaijiTsukokuNaiyoKubunList { get; set; }
        /// <summary>
        /// 指示事項
        /// </summary>
        [JsonProperty("shiji_jiko", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShijiJiko { get; set; }
        /// <summary>
        /// 指示事項(含む)
        /// </summary>
        [JsonProperty("shiji_jiko_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShijiJikoInclude { get; set; }
        /// <summary>
        /// アルコールチェック画像パス
        /// </summary>
        [JsonProperty("alcoholcheck_capture_filepath", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string AlcoholcheckCaptureFilepath { get; set; }
        /// <summary>
        /// 顔チェック画像パス
        /// </summary>
        [JsonProperty("facecheck_capture_filepath", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string FacecheckCaptureFilepath { get; set; }
        /// <summary>
        /// 点呼結果区分
        /// </summary>
        [JsonProperty("tenko_kekka_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoKekkaKubun { get; set; }
        /// <summary>
        /// 点呼結果区分(完全一致)
        /// </summary>
        [JsonProperty("tenko_kekka_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoKekkaKubunMatch { get; set; }
        /// <summary>
        /// 点呼結果区分(完全一致複数)
        /// </summary>
        [JsonProperty("tenko_kekka_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TenkoKekkaKubunList { get; set; }
        /// <summary>
        /// 運行管理者法人コード
        /// </summary>
        [JsonProperty("unko_kanrisha_hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoKanrishaHojinCode { get; set; }
        /// <summary>
        /// 運行管理者法人コード(完全一致)
        /// </summary>
        [JsonProperty("unko_kanrisha_hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoKanrishaHojinCodeMatch { get; set; }
        /// <summary>
        /// 運行管理者法人コード(完全一致以外)
        /// </summary>
        [JsonProperty("unko_kanrisha_hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoKanrishaHojinCodeUnmatch { get; set; }
        /// <summary>
        /// 運行管理者法人コード(範囲)
        /// </summary>
        [JsonProperty("unko_kanrisha_hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoKanrishaHojinCodeFrom { get; set; }
        /// <summary>
        /// 運行管理者法人コード(範囲)
        /// </summary>
        [JsonProperty("unko_kanrisha_hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoKanrishaHojinCodeTo { get; set; }
        /// <summary>
        /// 運行管理者法人コード(完全一致複数)
        /// </summary>
        [JsonProperty("unko_kanrisha_hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoKanrishaHojinCodeList { get; set; }
        /// <summary>
        /// 運行管理者拠点コード
        /// </summary>
        [JsonProperty("unko_kanrisha_kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoKanrishaKyotenCode { get; set; }
        /// <summary>
        /// 運行管理者拠点コード(完全一致)
        /// </summary>
        [JsonProperty("unko_kanrisha_kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoKanrishaKyotenCodeMatch { get; set; }
        /// <summary>
        /// 運行管理者拠点コード(完全一致以外)
        /// </summary>
        [JsonProperty("unko_kanrisha_kyoten_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoKanrishaKyotenCodeUnmatch { get; set; }
        /// <summary>
        /// 運行管理者拠点コード(範囲)
        /// </summary>
        [JsonProperty("unko_kanrisha_kyoten_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoKanrishaKyotenCodeFrom { get; set; }
        /// <summary>
        /// 運行管理者拠点コード(範囲)
        /// </summary>
        [JsonProperty("unko_kanrisha_kyoten_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoKanrishaKyotenCodeTo { get; set; }
        /// <summary>
        /// 運行管理者拠点コード(完全一致複数)
        /// </summary>
        [JsonProperty("unko_kanrisha_kyoten_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoKanrishaKyotenCodeList { get; set; }
        /// <summary>
        /// 運行管理者社員ID
        /// </summary>
        [JsonProperty("unko_kanrisha_shain_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoKanrishaShainId { get; set; }
        /// <summary>
        /// 運行管理者社員ID(完全一致)
        /// </summary>
        [JsonProperty("unko_kanrisha_shain_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoKanrishaShainIdMatch { get; set; }
        /// <summary>
        /// 運行管理者社員ID(完全一致複数)
        /// </summary>
        [JsonProperty("unko_kanrisha_shain_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoKanrishaShainIdList { get; set; }
        /// <summary>
        /// 運行管理者名
        /// </summary>
        [JsonProperty("unko_kanrisha_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoKanrishaName { get; set; }
        /// <summary>
        /// 運行管理者名(含む)
        /// </summary>
        [JsonProperty("unko_kanrisha_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoKanrishaNameInclude { get; set; }
        /// <summary>
        /// 上番前点呼SEQ
        /// </summary>
        [JsonProperty("jomumae_tenko_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? JomumaeTenkoSeq { get; set; }
        /// <summary>
        /// 上番前点呼SEQ(完全一致)
        /// </summary>
        [JsonProperty("jomumae_tenko_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? JomumaeTenkoSeqMatch { get; set; }
        /// <summary>
        /// 上番前点呼SEQ(完全一致以外)
        /// </summary>
        [JsonProperty("jomumae_tenko_seq_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? JomumaeTenkoSeqUnmatch { get; set; }
        /// <summary>
        /// 休息区分
        /// </summary>
        [JsonProperty("kyusoku_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KyusokuKubun { get; set; }
        /// <summary>
        /// 休息区分(完全一致)
        /// </summary>
        [JsonProperty("kyusoku_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KyusokuKubunMatch { get; set; }
        /// <summary>
        /// 休息区分(完全一致以外)
        /// </summary>
        [JsonProperty("kyusoku_kubun_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KyusokuKubunUnmatch { get; set; }
        /// <summary>
        /// 休息区分(範囲)
        /// </summary>
        [JsonProperty("kyusoku_kubun_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KyusokuKubunFrom { get; set; }
        /// <summary>
        /// 休息区分(範囲)
        /// </summary>
        [JsonProperty("kyusoku_kubun_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KyusokuKubunTo { get; set; }
        /// <summary>
        /// 休息区分(完全一致複数)
        /// </summary>
        [JsonProperty("kyusoku_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KyusokuKubunList { get; set; }
        /// <summary>
        /// 睡眠状態区分
        /// </summary>
        [JsonProperty("suimin_jotai_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SuiminJotaiKubun { get; set; }
        /// <summary>
        /// 睡眠状態区分(完全一致)
        /// </summary>
        [JsonProperty("suimin_jotai_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SuiminJotaiKubunMatch { get; set; }
        /// <summary>
        /// 睡眠状態区分(完全一致以外)
        /// </summary>
        [JsonProperty("suimin_jotai_kubun_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SuiminJotaiKubunUnmatch { get; set; }
        /// <summary>
        /// 睡眠状態区分(範囲)
        /// </summary>
        [JsonProperty("suimin_jotai_kubun_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SuiminJotaiKubunFrom { get; set; }
        /// <summary>
        /// 睡眠状態区分(範囲)
        /// </summary>
        [JsonProperty("suimin_jotai_kubun_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SuiminJotaiKubunTo { get; set; }
        /// <summary>
        /// 睡眠状態区分(完全一致複数)
        /// </summary>
        [JsonProperty("suimin_jotai_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SuiminJotaiKubunList { get; set; }
        /// <summary>
        /// 備考
        /// </summary>
        [JsonProperty("biko", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Biko { get; set; }
        /// <summary>
        /// 備考(完全一致)
        /// </summary>
        [JsonProperty("biko_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string BikoMatch { get; set; }
        /// <summary>
        /// 備考(含む)
        /// </summary>
        [JsonProperty("biko_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string BikoInclude { get; set; }
        /// <summary>
        /// 備考(完全一致以外)
        /// </summary>
        [JsonProperty("biko_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string BikoUnmatch { get; set; }
        /// <summary>
        /// 備考(範囲)
        /// </summary>
        [JsonProperty("biko_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string BikoFrom { get; set; }
        /// <summary>
        /// 備考(範囲)
        /// </summary>
        [JsonProperty("biko_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string BikoTo { get; set; }
        /// <summary>
        /// 備考(完全一致複数)
        /// </summary>
        [JsonProperty("biko_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string BikoList { get; set; }
        /// <summary>
        /// 運行指示確認区分
        /// </summary>
        [JsonProperty("unko_shiji_kakunin_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoShijiKakuninKubun { get; set; }
        /// <summary>
        /// 運行指示確認区分(完全一致)
        /// </summary>
        [JsonProperty("unko_shiji_kakunin_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoShijiKakuninKubunMatch { get; set; }
        /// <summary>
        /// 運行指示確認区分(完全一致以外)
        /// </summary>
        [JsonProperty("unko_shiji_kakunin_kubun_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoShijiKakuninKubunUnmatch { get; set; }
        /// <summary>
        /// 運行指示確認区分(範囲)
        /// </summary>
        [JsonProperty("unko_shiji_kakunin_kubun_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoShijiKakuninKubunFrom { get; set; }
        /// <summary>
        /// 運行指示確認区分(範囲)
        /// </summary>
        [JsonProperty("unko_shiji_kakunin_kubun_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoShijiKakuninKubunTo { get; set; }
        /// <summary>
        /// 運行指示確認区分(完全一致複数)
        /// </summary>
        [JsonProperty("unko_shiji_kakunin_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UnkoShijiKakuninKubunList { get; set; }
    }
}
