using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Work
{
    /// <summary>
    /// 呼出しワークテーブルのエンティティです。
    /// </summary>
    [JsonObject("yobidashiwork")]
    public class YobidashiWorkEntity : EntityBase
    {
        /// <summary>
        /// 点呼番号(通番)
        /// </summary>
        [DataObjectField(true), Description("S1=1:ASC"), JsonProperty("tenko_seq"), DefaultValue(0)]
        public long TenkoSeq { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(true), Description("S1=2:ASC"), JsonProperty("hojin_code"), DefaultValue("")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 拠点コード
        /// </summary>
        [DataObjectField(true), Description("S1=3:ASC"), JsonProperty("kyoten_code"), DefaultValue("")]
        public string KyotenCode { get; set; } = string.Empty;

        /// <summary>
        /// 社員ID
        /// </summary>
        [DataObjectField(true), Description("S1=4:ASC"), JsonProperty("shain_id"), DefaultValue("")]
        public string ShainId { get; set; } = string.Empty;

        /// <summary>
        /// ROOM ID
        /// </summary>
        [JsonProperty("room_id"), DefaultValue("")]
        public string RoomId { get; set; } = string.Empty;

        /// <summary>
        /// 呼出し種別区分
        /// </summary>
        [JsonProperty("yobidashi_shudan_kubun"), DefaultValue("")]
        public string YobidashiShudanKubun { get; set; } = string.Empty;

        /// <summary>
        /// 運行形態
        /// </summary>
        [JsonProperty("unyo_mode_kubun"), DefaultValue("")]
        public string UnyoModeKubun { get; set; } = string.Empty;

        /// <summary>
        /// 点呼種別
        /// </summary>
        [JsonProperty("tenko_shubetsu_kubun"), DefaultValue("")]
        public string TenkoShubetsuKubun { get; set; } = string.Empty;

        /// <summary>
        /// 呼出し待機開始日
        /// </summary>
        [JsonProperty("yobidashi_taiki_kaishi_bi"), DefaultValue("")]
        public string YobidashiTaikiKaishiBi { get; set; } = string.Empty;

        /// <summary>
        /// 呼出し待機開始時刻
        /// </summary>
        [JsonProperty("yobidashi_taiki_kaishi_jikoku"), DefaultValue("")]
        public string YobidashiTaikiKaishiJikoku { get; set; } = string.Empty;

        /// <summary>
        /// 呼出し状態区分
        /// </summary>
        [JsonProperty("yobidashi_jotai_kubun"), DefaultValue("")]
        public string YobidashiJotaiKubun { get; set; } = string.Empty;

        /// <summary>
        /// 呼出し用トークン
        /// </summary>
        [JsonProperty("token"), DefaultValue("")]
        public string Token { get; set; } = string.Empty;

        /// <summary>
        /// 受付担当法人コード
        /// </summary>
        [JsonProperty("uketsuke_hojin_code"), DefaultValue("")]
        public string UketsukeHojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 受付担当拠点コード
        /// </summary>
        [JsonProperty("uketsuke_kyoten_code"), DefaultValue("")]
        public string UketsukeKyotenCode { get; set; } = string.Empty;

        /// <summary>
        /// 受付担当社員ID
        /// </summary>
        [JsonProperty("uketsuke_shain_id"), DefaultValue("")]
        public string UketsukeShainId { get; set; } = string.Empty;
    }
}
