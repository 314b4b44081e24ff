using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// UNKO_YOTEI(運行予定テーブル)検索パラメータ
    /// </summary>
    [JsonObject("unkoyotei")]
    public class UnkoYoteiParameter : ParameterBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UnkoYoteiParameter()
        {

        }

        /// <summary>
        /// 運行予定SEQ
        /// </summary>
        [DefaultValue(null), JsonProperty("unko_yotei_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? UnkoYoteiSeq { get; set; }

        /// <summary>
        /// 運行予定SEQ(一致)
        /// </summary>
        [DefaultValue(null), JsonProperty("unko_yotei_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? UnkoYoteiSeqMatch { get; set; }

        /// <summary>
        /// 運行予定SEQ(一致以外)
        /// </summary>
        [DefaultValue(null), JsonProperty("unko_yotei_seq_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? UnkoYoteiSeqUnmatch { get; set; }

        /// <summary>
        /// 運行予定SEQ(から)
        /// </summary>
        [DefaultValue(null), JsonProperty("unko_yotei_seq_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? UnkoYoteiSeqFrom { get; set; }

        /// <summary>
        /// 運行予定SEQ(まで)
        /// </summary>
        [DefaultValue(null), JsonProperty("unko_yotei_seq_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? UnkoYoteiSeqTo { get; set; }

        /// <summary>
        /// 運行予定SEQ(リスト)
        /// </summary>
        [DefaultValue(null), JsonProperty("unko_yotei_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnkoYoteiSeqList { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード(一致)
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 法人コード(一致以外)
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeUnmatch { get; set; }

        /// <summary>
        /// 法人コード(から)
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeFrom { get; set; }

        /// <summary>
        /// 法人コード(まで)
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeTo { get; set; }

        /// <summary>
        /// 法人コード(リスト)
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeList { get; set; }

        /// <summary>
        /// 乗務員ID
        /// </summary>
        [DefaultValue(null), JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinId { get; set; }

        /// <summary>
        /// 乗務員ID(一致)
        /// </summary>
        [DefaultValue(null), JsonProperty("jomuin_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinIdMatch { get; set; }

        /// <summary>
        /// 乗務員ID(一致以外)
        /// </summary>
        [DefaultValue(null), JsonProperty("jomuin_id_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinIdUnmatch { get; set; }

        /// <summary>
        /// 乗務員ID(から)
        /// </summary>
        [DefaultValue(null), JsonProperty("jomuin_id_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinIdFrom { get; set; }

        /// <summary>
        /// 乗務員ID(まで)
        /// </summary>
        [DefaultValue(null), JsonProperty("jomuin_id_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinIdTo { get; set; }

        /// <summary>
        /// 乗務員ID(リスト)
        /// </summary>
        [DefaultValue(null), JsonProperty("jomuin_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinIdList { get; set; }

        /// <summary>
        /// 出庫日
        /// </summary>
        [DefaultValue(null), JsonProperty("shukko_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShukkoBi { get; set; }

        /// <summary>
        /// 出庫日(一致)
        /// </summary>
        [DefaultValue(null), JsonProperty("shukko_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShukkoBiMatch { get; set; }

        /// <summary>
        /// 出庫日(一致以外)
        /// </summary>
        [DefaultValue(null), JsonProperty("shukko_bi_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShukkoBiUnmatch { get; set; }

        /// <summary>
        /// 出庫日(から)
        /// </summary>
        [DefaultValue(null), JsonProperty("shukko_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShukkoBiFrom { get; set; }

        /// <summary>
        /// 出庫日(まで)
        /// </summary>
        [DefaultValue(null), JsonProperty("shukko_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShukkoBiTo { get; set; }

        /// <summary>
        /// 出庫日(リスト)
        /// </summary>
        [DefaultValue(null), JsonProperty("shukko_bi_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ShukkoBiList { get; set; }

        /// <summary>
        /// コース情報
        /// </summary>
        [DefaultValue(null), JsonProperty("course_joho", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string CourseJoho { get; set; }

        /// <summary>
        /// コース情報(一致)
        /// </summary>
        [DefaultValue(null), JsonProperty("course_joho_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string CourseJohoMatch { get; set; }

        /// <summary>
        /// コース情報(一致以外)
        /// </summary>
        [DefaultValue(null), JsonProperty("course_joho_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string CourseJohoUnmatch { get; set; }

        /// <summary>
        /// コース情報(から)
        /// </summary>
        [DefaultValue(null), JsonProperty("course_joho_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string CourseJohoFrom { get; set; }

        /// <summary>
        /// コース情報(まで)
        /// </summary>
        [DefaultValue(null), JsonProperty("course_joho_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string CourseJohoTo { get; set; }

        /// <summary>
        /// コース情報(リスト)
        /// </summary>
        [DefaultValue(null), JsonProperty("course_joho_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string CourseJohoList { get; set; }

        /// <summary>
        /// コース詳細
        /// </summary>
        [DefaultValue(null), JsonProperty("course_shosai", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string CourseShosai { get; set; }

        /// <summary>
        /// コース詳細(一致)
        /// </summary>
        [DefaultValue(null), JsonProperty("course_shosai_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string CourseShosaiMatch { get; set; }

        /// <summary>
        /// コース詳細(一致以外)
        /// </summary>
        [DefaultValue(null), JsonProperty("course_shosai_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string CourseShosaiUnmatch { get; set; }

        /// <summary>
        /// コース詳細(から)
        /// </summary>
        [DefaultValue(null), JsonProperty("course_shosai_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string CourseShosaiFrom { get; set; }

        /// <summary>
        /// コース詳細(まで)
        /// </summary>
        [DefaultValue(null), JsonProperty("course_shosai_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string CourseShosaiTo { get; set; }

        /// <summary>
        /// コース詳細(リスト)
        /// </summary>
        [DefaultValue(null), JsonProperty("course_shosai_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string CourseShosaiList { get; set; }

        /// <summary>
        /// 車両コード
        /// </summary>
        [DefaultValue(null), JsonProperty("sharyo_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoCode { get; set; }

        /// <summary>
        /// 車両コード(一致)
        /// </summary>
        [DefaultValue(null), JsonProperty("sharyo_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoCodeMatch { get; set; }

        /// <summary>
        /// 車両コード(一致以外)
        /// </summary>
        [DefaultValue(null), JsonProperty("sharyo_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoCodeUnmatch { get; set; }

        /// <summary>
        /// 車両コード(から)
        /// </summary>
        [DefaultValue(null), JsonProperty("sharyo_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoCodeFrom { get; set; }

        /// <summary>
        /// 車両コード(まで)
        /// </summary>
        [DefaultValue(null), JsonProperty("sharyo_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoCodeTo { get; set; }

        /// <summary>
        /// 車両コード(リスト)
        /// </summary>
        [DefaultValue(null), JsonProperty("sharyo_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SharyoCodeList { get; set; }

        /// <summary>
        /// 行先緯度
        /// </summary>
        [DefaultValue(null), JsonProperty("ikisaki_ido", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public decimal? IkisakiIdo { get; set; }

        /// <summary>
        /// 行先緯度(一致)
        /// </summary>
        [DefaultValue(null), JsonProperty("ikisaki_ido_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public decimal? IkisakiIdoMatch { get; set; }

        /// <summary>
        /// 行先緯度(一致以外)
        /// </summary>
        [DefaultValue(null), JsonProperty("ikisaki_ido_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public decimal? IkisakiIdoUnmatch { get; set; }

        /// <summary>
        /// 行先緯度(から)
        /// </summary>
        [DefaultValue(null), JsonProperty("ikisaki_ido_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public decimal? IkisakiIdoFrom { get; set; }

        /// <summary>
        /// 行先緯度(まで)
        /// </summary>
        [DefaultValue(null), JsonProperty("ikisaki_ido_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public decimal? IkisakiIdoTo { get; set; }

        /// <summary>
        /// 行先緯度(リスト)
        /// </summary>
        [DefaultValue(null), JsonProperty("ikisaki_ido_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string IkisakiIdoList { get; set; }

        /// <summary>
        /// 行先経度
        /// </summary>
        [DefaultValue(null), JsonProperty("ikisaki_keido", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public decimal? IkisakiKeido { get; set; }

        /// <summary>
        /// 行先経度(一致)
        /// </summary>
        [DefaultValue(null), JsonProperty("ikisaki_keido_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public decimal? IkisakiKeidoMatch { get; set; }

        /// <summary>
        /// 行先経度(一致以外)
        /// </summary>
        [DefaultValue(null), JsonProperty("ikisaki_keido_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public decimal? IkisakiKeidoUnmatch { get; set; }

        /// <summary>
        /// 行先経度(から)
        /// </summary>
        [DefaultValue(null), JsonProperty("ikisaki_keido_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public decimal? IkisakiKeidoFrom { get; set; }

        /// <summary>
        /// 行先経度(まで)
        /// </summary>
        [DefaultValue(null), JsonProperty("ikisaki_keido_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public decimal? IkisakiKeidoTo { get; set; }

        /// <summary>
        /// 行先経度(リスト)
        /// </summary>
        [DefaultValue(null), JsonProperty("ikisaki_keido_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string IkisakiKeidoList { get; set; }

        /// <summary>
        /// 天気コード
        /// </summary>
        [DefaultValue(null), JsonProperty("tenki_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkiCode { get; set; }

        /// <summary>
        /// 天気コード(一致)
        /// </summary>
        [DefaultValue(null), JsonProperty("tenki_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkiCodeMatch { get; set; }

        /// <summary>
        /// 天気コード(一致以外)
        /// </summary>
        [DefaultValue(null), JsonProperty("tenki_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkiCodeUnmatch { get; set; }

        /// <summary>
        /// 天気コード(から)
        /// </summary>
        [DefaultValue(null), JsonProperty("tenki_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkiCodeFrom { get; set; }

        /// <summary>
        /// 天気コード(まで)
        /// </summary>
        [DefaultValue(null), JsonProperty("tenki_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkiCodeTo { get; set; }

        /// <summary>
        /// 天気コード(リスト)
        /// </summary>
        [DefaultValue(null), JsonProperty("tenki_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkiCodeList { get; set; }

        /// <summary>
        /// 天気詳細情報
        /// </summary>
        [DefaultValue(null), JsonProperty("tenki_shosai_joho", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkiShosaiJoho { get; set; }

        /// <summary>
        /// 天気詳細情報(一致)
        /// </summary>
        [DefaultValue(null), JsonProperty("tenki_shosai_joho_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkiShosaiJohoMatch { get; set; }

        /// <summary>
        /// 天気詳細情報(一致以外)
        /// </summary>
        [DefaultValue(null), JsonProperty("tenki_shosai_joho_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkiShosaiJohoUnmatch { get; set; }

        /// <summary>
        /// 天気詳細情報(から)
        /// </summary>
        [DefaultValue(null), JsonProperty("tenki_shosai_joho_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkiShosaiJohoFrom { get; set; }

        /// <summary>
        /// 天気詳細情報(まで)
        /// </summary>
        [DefaultValue(null), JsonProperty("tenki_shosai_joho_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkiShosaiJohoTo { get; set; }

        /// <summary>
        /// 天気詳細情報(リスト)
        /// </summary>
        [DefaultValue(null), JsonProperty("tenki_shosai_joho_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkiShosaiJohoList { get; set; }

        /// <summary>
        /// 納品先コード
        /// </summary>
        [DefaultValue(null), JsonProperty("nohinsaki_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCode { get; set; }

        /// <summary>
        /// 納品先コード(一致)
        /// </summary>
        [DefaultValue(null), JsonProperty("nohinsaki_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeMatch { get; set; }

        /// <summary>
        /// 納品先コード(一致以外)
        /// </summary>
        [DefaultValue(null), JsonProperty("nohinsaki_code_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeUnmatch { get; set; }

        /// <summary>
        /// 納品先コード(から)
        /// </summary>
        [DefaultValue(null), JsonProperty("nohinsaki_code_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeFrom { get; set; }

        /// <summary>
        /// 納品先コード(まで)
        /// </summary>
        [DefaultValue(null), JsonProperty("nohinsaki_code_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeTo { get; set; }

        /// <summary>
        /// 納品先コード(リスト)
        /// </summary>
        [DefaultValue(null), JsonProperty("nohinsaki_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string NohinsakiCodeList { get; set; }

        /// <summary>
        /// 配送区分
        /// </summary>
        [DefaultValue(null), JsonProperty("haiso_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HaisoKubun { get; set; }

        /// <summary>
        /// 配送区分(一致)
        /// </summary>
        [DefaultValue(null), JsonProperty("haiso_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HaisoKubunMatch { get; set; }

        /// <summary>
        /// 配送区分(一致以外)
        /// </summary>
        [DefaultValue(null), JsonProperty("haiso_kubun_unmatch", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HaisoKubunUnmatch { get; set; }

        /// <summary>
        /// 配送区分(から)
        /// </summary>
        [DefaultValue(null), JsonProperty("haiso_kubun_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HaisoKubunFrom { get; set; }

        /// <summary>
        /// 配送区分(まで)
        /// </summary>
        [DefaultValue(null), JsonProperty("haiso_kubun_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HaisoKubunTo { get; set; }

        /// <summary>
        /// 配送区分(リスト)
        /// </summary>
        [DefaultValue(null), JsonProperty("haiso_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HaisoKubunList { get; set; }
    }
}
