using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using BeltaRix.MobileTenko.Net.Converters;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 情報収集設定情報
    /// </summary>
    [JsonObject("jomuinshosai")]
    public class JomuinShosaiParameter : ParameterBase
    {
        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード完全一致
        /// </summary>
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 乗務員ID
        /// </summary>
		[JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomuinId { get; set; }

        /// <summary>
        /// 乗務員ID 完全一致
        /// </summary>
		[JsonProperty("jomuin_id_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomuinIdMatch { get; set; }

        /// <summary>
        /// 乗務員ID 指定
        /// </summary>
		[JsonProperty("jomuin_id_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomuinIdList { get; set; }

        /// <summary>
        /// 乗務員情報収集区分
        /// </summary>
        [JsonProperty("jomuin_shosai_kubun", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomuinShosaiKubun { get; set; }

        /// <summary>
        /// 乗務員情報収集区分 完全一致
        /// </summary>
        [JsonProperty("jomuin_shosai_kubun_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomuinShosaiKubunMatch { get; set; }

        /// <summary>
        /// 乗務員情報収集区分 指定
        /// </summary>
        [JsonProperty("jomuin_shosai_kubun_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomuinShosaiKubunList { get; set; }

        /// <summary>
        /// 乗務員情報収集区分内容
        /// </summary>
        [JsonProperty("jomuin_shosai_kubun_sub", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomuinShosaiKubunSub { get; set; }

        /// <summary>
        /// 乗務員情報収集区分内容 完全一致
        /// </summary>
        [JsonProperty("jomuin_shosai_kubun_sub_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomuinShosaiKubunSubMatch { get; set; }

        /// <summary>
        /// 乗務員情報収集区分内容 前方一致
        /// </summary>
        [JsonProperty("jomuin_shosai_kubun_sub_prefix", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomuinShosaiKubunSubPrefix { get; set; }

        /// <summary>
        /// 乗務員情報収集区分内容 含む
        /// </summary>
        [JsonProperty("jomuin_shosai_kubun_sub_include", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomuinShosaiKubunSubInclude { get; set; }

        /// <summary>
        /// 乗務員情報収集区分内容 後方一致
        /// </summary>
        [JsonProperty("jomuin_shosai_kubun_sub_suffix", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomuinShosaiKubunSubSuffix { get; set; }

        /// <summary>
        /// 乗務員情報収集区分内容 指定
        /// </summary>
        [JsonProperty("jomuin_shosai_kubun_sub_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomuinShosaiKubunSubList { get; set; }

        /// <summary>
        /// 収集データ1
        /// </summary>
		[JsonProperty("mojiretsu_1", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string Mojiretsu1 { get; set; }

        /// <summary>
        /// 収集データ1 完全一致
        /// </summary>
		[JsonProperty("mojiretsu_1_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string Mojiretsu1Match { get; set; }

        /// <summary>
        /// 収集データ1 指定
        /// </summary>
		[JsonProperty("mojiretsu_1_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string Mojiretsu1List { get; set; }

        /// <summary>
        /// 収集データ2
        /// </summary>
		[JsonProperty("mojiretsu_2", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string Mojiretsu2 { get; set; }

        /// <summary>
        /// 収集データ2 完全一致
        /// </summary>
		[JsonProperty("mojiretsu_2_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string Mojiretsu2Match { get; set; }

        /// <summary>
        /// 収集データ2 指定
        /// </summary>
		[JsonProperty("mojiretsu_2_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string Mojiretsu2List { get; set; }

        /// <summary>
        /// 収集データ3
        /// </summary>
		[JsonProperty("mojiretsu_3", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string Mojiretsu3 { get; set; }

        /// <summary>
        /// 収集データ4
        /// </summary>
		[JsonProperty("mojiretsu_4", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string Mojiretsu4 { get; set; }

        /// <summary>
        /// 収集データ5
        /// </summary>
		[JsonProperty("mojiretsu_5", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string Mojiretsu5 { get; set; }

        /// <summary>
        /// 収集データ数値1
        /// </summary>
		[JsonProperty("suchi_1", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public long? Suchi1 { get; set; }

        /// <summary>
        /// 収集データ数値2
        /// </summary>
		[JsonProperty("suchi_2", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public long? Suchi2 { get; set; }

        /// <summary>
        /// 収集データ数値3
        /// </summary>
		[JsonProperty("suchi_3", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public long? Suchi3 { get; set; }

        /// <summary>
        /// 収集データ数値4
        /// </summary>
		[JsonProperty("suchi_4", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public long? Suchi4 { get; set; }

        /// <summary>
        /// 収集データ数値5
        /// </summary>
		[JsonProperty("suchi_5", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public long? Suchi5 { get; set; }


    }
    /// <summary>
    /// 静脈認証登録情報
    /// </summary>
    [JsonObject("jomyakuninsho")]
    public class JomyakuNinshoEntity : EntityBase
    {

        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 社員ID
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("shain_id")]
        public string ShainId { get; set; } = string.Empty;

        /// <summary>
        /// 静脈認証順序
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=3:ASC")]
        [DefaultValue(0)]
        [JsonProperty("jomyaku_seq")]
        public long JomyakuSeq { get; set; }

        /// <summary>
        /// 静脈認証情報
        /// </summary>
		[DefaultValue(new byte[] { })]
        [JsonProperty("jomyaku_ninsho_joho")]
        [JsonConverter(typeof(ByteArrayJsonConverter))]
        public byte[] JomyakuNinshoJoho { get; set; } = new byte[0];
    }
    /// <summary>
    /// 静脈認証登録情報
    /// </summary>
    [JsonObject("jomyakuninsho")]
    public class JomyakuNinshoParameter : ParameterBase
    {
        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード 値検査
        /// </summary>
		[JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 法人コード 値検査(否定)
        /// </summary>
		[JsonProperty("hojin_code_unmatch", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string HojinCodeUnmatch { get; set; }

        /// <summary>
        /// 法人コード 範囲検査（開始値）
        /// </summary>
		[JsonProperty("hojin_code_from", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string HojinCodeFrom { get; set; }

        /// <summary>
        /// 法人コード 範囲検査（終了値）
        /// </summary>
		[JsonProperty("hojin_code_to", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string HojinCodeTo { get; set; }

        /// <summary>
        /// 法人コード 指定検査
        /// </summary>
		[JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string HojinCodeList { get; set; }

        /// <summary>
        /// 社員ID
        /// </summary>
        [JsonProperty("shain_id", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string ShainId { get; set; }

        /// <summary>
        /// 社員ID 値検査
        /// </summary>
		[JsonProperty("shain_id_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string ShainIdMatch { get; set; }

        /// <summary>
        /// 社員ID 値検査(否定)
        /// </summary>
		[JsonProperty("shain_id_unmatch", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string ShainIdUnmatch { get; set; }

        /// <summary>
        /// 社員ID 範囲検査（開始値）
        /// </summary>
		[JsonProperty("shain_id_from", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string ShainIdFrom { get; set; }

        /// <summary>
        /// 社員ID 範囲検査（終了値）
        /// </summary>
		[JsonProperty("shain_id_to", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string ShainIdTo { get; set; }

        /// <summary>
        /// 社員ID 指定検査
        /// </summary>
		[JsonProperty("shain_id_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string ShainIdList { get; set; }

        /// <summary>
        /// 静脈認証順序
        /// </summary>
        [JsonProperty("jomyaku_seq", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public long? JomyakuSeq { get; set; }

        /// <summary>
        /// 静脈認証順序 値検査
        /// </summary>
		[JsonProperty("jomyaku_seq_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public long? JomyakuSeqMatch { get; set; }

        /// <summary>
        /// 静脈認証順序 値検査(否定)
        /// </summary>
		[JsonProperty("jomyaku_seq_unmatch", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public long? JomyakuSeqUnmatch { get; set; }

        /// <summary>
        /// 静脈認証順序 範囲検査（開始値）
        /// </summary>
		[JsonProperty("jomyaku_seq_from", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public long? JomyakuSeqFrom { get; set; }

        /// <summary>
        /// 静脈認証順序 範囲検査（終了値）
        /// </summary>
		[JsonProperty("jomyaku_seq_to", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public long? JomyakuSeqTo { get; set; }

        /// <summary>
        /// 静脈認証順序 指定検査
        /// </summary>
		[JsonProperty("jomyaku_seq_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomyakuSeqList { get; set; }

        /// <summary>
        /// 静脈認証情報
        /// </summary>
        [JsonProperty("jomyaku_ninsho_joho", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        [JsonConverter(typeof(ByteArrayJsonConverter))]
        public byte[] JomyakuNinshoJoho { get; set; }

        /// <summary>
        /// 静脈認証情報 値検査
        /// </summary>
        [JsonProperty("jomyaku_ninsho_joho_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public byte[] JomyakuNinshoJohoMatch { get; set; }

        /// <summary>
        /// 静脈認証情報 値検査(否定)
        /// </summary>
        [JsonProperty("jomyaku_ninsho_joho_unmatch", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public byte[] JomyakuNinshoJohoUnmatch { get; set; }

        /// <summary>
        /// 静脈認証情報 範囲検査（開始値）
        /// </summary>
        [JsonProperty("jomyaku_ninsho_joho_from", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public byte[] JomyakuNinshoJohoFrom { get; set; }

        /// <summary>
        /// 静脈認証情報 範囲検査（終了値）
        /// </summary>
        [JsonProperty("jomyaku_ninsho_joho_to", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public byte[] JomyakuNinshoJohoTo { get; set; }

        /// <summary>
        /// 静脈認証情報 指定検査
        /// </summary>
        [JsonProperty("jomyaku_ninsho_joho_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string JomyakuNinshoJohoList { get; set; }

    }
    /// <summary>
    /// 金庫連携情報
    /// </summary>
    [JsonObject("kinkorenkei")]
    public class KinkoRenkeiEntity : EntityBase
    {

        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 車輛番号
        /// </summary>
        [DataObjectField(true)]
        [DefaultValue("")]
        [JsonProperty("sharyo_no")]
        public string SharyoNo { get; set; } = string.Empty;

        /// <summary>
        /// アクセスレベル番号
        /// </summary>
        [DataObjectField(true)]
        [DefaultValue("")]
        [JsonProperty("access_level_no")]
        public string AccessLevelNo { get; set; } = string.Empty;

        /// <summary>
        /// 解除キー番号
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kaijo_key_no")]
        public string KaijoKeyNo { get; set; } = string.Empty;

        /// <summary>
        /// 備考1
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_1")]
        public string Biko1 { get; set; } = string.Empty;

        /// <summary>
        /// 備考2
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_2")]
        public string Biko2 { get; set; } = string.Empty;

        /// <summary>
        /// 備考3
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_3")]
        public string Biko3 { get; set; } = string.Empty;

        /// <summary>
        /// 備考4
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_4")]
        public string Biko4 { get; set; } = string.Empty;

        /// <summary>
        /// 備考5
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko_5")]
        public string Biko5 { get; set; } = string.Empty;
    }
    /// <summary>
    /// 金庫連携情報
    /// </summary>
    [JsonObject("kinkorenkei")]
    public class KinkoRenkeiParameter : ParameterBase
    {
        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード 値検査
        /// </summary>
		[JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 車輛番号
        /// </summary>
        [JsonProperty("sharyo_no", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SharyoNo { get; set; }

        /// <summary>
        /// 車輛番号 値検査
        /// </summary>
		[JsonProperty("sharyo_no_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string SharyoNoMatch { get; set; }

        /// <summary>
        /// アクセスレベル番号
        /// </summary>
        [JsonProperty("access_level_no", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string AccessLevelNo { get; set; }

        /// <summary>
        /// アクセスレベル番号 値検査
        /// </summary>
		[JsonProperty("access_level_no_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string AccessLevelNoMatch { get; set; }

        /// <summary>
        /// 解除キー番号
        /// </summary>
        [JsonProperty("kaijo_key_no", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string KaijoKeyNo { get; set; }

        /// <summary>
        /// 備考1
        /// </summary>
        [JsonProperty("biko_1", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string Biko1 { get; set; }

        /// <summary>
        /// 備考2
        /// </summary>
        [JsonProperty("biko_2", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string Biko2 { get; set; }

        /// <summary>
        /// 備考3
        /// </summary>
        [JsonProperty("biko_3", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string Biko3 { get; set; }

        /// <summary>
        /// 備考4
        /// </summary>
        [JsonProperty("biko_4", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string Biko4 { get; set; }

        /// <summary>
        /// 備考5
        /// </summary>
        [JsonProperty("biko_5", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string Biko5 { get; set; }

    }
    /// <summary>
    /// 既酒歴登録情報
    /// </summary>
    [JsonObject("kishuzuki")]
    public class KishuzukiEntity : EntityBase
    {

        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 既酒歴
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kishu_zuki")]
        public string KishuZuki { get; set; } = string.Empty;
    }
    /// <summary>
    /// 既酒歴登録情報
    /// </summary>
    [JsonObject("kishuzuki")]
    public class KishuzukiParameter : ParameterBase
    {
        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード 値検査
        /// </summary>
		[JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 既酒歴
        /// </summary>
        [JsonProperty("kishu_zuki", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string KishuZuki { get; set; }

        /// <summary>
        /// 既酒歴 値検査
        /// </summary>
		[JsonProperty("kishu_zuki_include", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string KishuZukiInclude { get; set; }

    }
    /// <summary>
    /// 共同点呼グループ情報
    /// </summary>
    [JsonObject("kyodotenkogroup")]
    public class KyodoTenkoGroupEntity : EntityBase
    {

        /// <summary>
        /// 共同点呼グループコード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("kyodo_tenko_group_code")]
        public string KyodoTenkoGroupCode { get; set; } = string.Empty;

        /// <summary>
        /// 共同点呼グループ名
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kyodo_tenko_group_name")]
        public string KyodoTenkoGroupName { get; set; } = string.Empty;
    }
    /// <summary>
    /// 共同点呼グループ情報
    /// </summary>
    [JsonObject("kyodotenkogroup")]
    public class KyodoTenkoGroupParameter : ParameterBase
    {
        /// <summary>
        /// 共同点呼グループコード
        /// </summary>
        [JsonProperty("kyodo_tenko_group_code", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string KyodoTenkoGroupCode { get; set; }

        /// <summary>
        /// 共同点呼グループコード 値検査
        /// </summary>
		[JsonProperty("kyodo_tenko_group_code_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string KyodoTenkoGroupCodeMatch { get; set; }

        /// <summary>
        /// 共同点呼グループコード 値検査(否定)
        /// </summary>
		[JsonProperty("kyodo_tenko_group_code_unmatch", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string KyodoTenkoGroupCodeUnmatch { get; set; }

        /// <summary>
        /// 共同点呼グループコード 範囲検査（開始値）
        /// </summary>
		[JsonProperty("kyodo_tenko_group_code_from", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string KyodoTenkoGroupCodeFrom { get; set; }

        /// <summary>
        /// 共同点呼グループコード 範囲検査（終了値）
        /// </summary>
		[JsonProperty("kyodo_tenko_group_code_to", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string KyodoTenkoGroupCodeTo { get; set; }

        /// <summary>
        /// 共同点呼グループコード 指定検査
        /// </summary>
		[JsonProperty("kyodo_tenko_group_code_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string KyodoTenkoGroupCodeList { get; set; }

        /// <summary>
        /// 共同点呼グループ名
        /// </summary>
        [JsonProperty("kyodo_tenko_group_name", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string KyodoTenkoGroupName { get; set; }

        /// <summary>
        /// 共同点呼グループ名 値検査
        /// </summary>
		[JsonProperty("kyodo_tenko_group_name_match", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string KyodoTenkoGroupNameMatch { get; set; }

        /// <summary>
        /// 共同点呼グループ名 含む
        /// </summary>
		[JsonProperty("kyodo_tenko_group_name_include", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string KyodoTenkoGroupNameInclude { get; set; }

        /// <summary>
        /// 共同点呼グループ名 値検査(否定)
        /// </summary>
		[JsonProperty("kyodo_tenko_group_name_unmatch", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string KyodoTenkoGroupNameUnmatch { get; set; }

        /// <summary>
        /// 共同点呼グループ名 範囲検査（開始値）
        /// </summary>
		[JsonProperty("kyodo_tenko_group_name_from", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string KyodoTenkoGroupNameFrom { get; set; }

        /// <summary>
        /// 共同点呼グループ名 範囲検査（終了値）
        /// </summary>
		[JsonProperty("kyodo_tenko_group_name_to", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string KyodoTenkoGroupNameTo { get; set; }

        /// <summary>
        /// 共同点呼グループ名 指定検査
        /// </summary>
		[JsonProperty("kyodo_tenko_group_name_list", DefaultValueHandling = DefaultValueHandling.Include)]
        [DefaultValue(null)]
        public string KyodoTenkoGroupNameList { get; set; }

    }

    /// <summary>
    /// 拠点管理者設定情報
    /// </summary>
    [JsonObject("kyotenkanrishasettei")]
    public class KyotenKanrishaSetteiEntity : EntityBase
    {

        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 拠点コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("kyoten_code")]
        public string KyotenCode { get; set; } = string.Empty;

        /// <summary>
        /// 運行管理者ID
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("unko_kanrisha_id")]
        public string UnkoKanrishaId { get; set; } = string.Empty;
    }
}
