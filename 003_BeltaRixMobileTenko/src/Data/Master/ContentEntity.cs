using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 中分類の中に含まれる、大分類を分類するための大分類を定義するテーブルの情報を担うクラス
    /// L2（二項目）は各集計を行う項目の内側、L1（一項目）であると各集計を行う項目の外側となることが多い
    /// </summary>
    [JsonObject("content")]
    public class ContentEntity : EntityBase
    {
        /// <summary>
        /// 法人を一位に特定する法人コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 受講内容分類（大分類）を一位に特定する受講内容コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC,S2=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("juko_content_code")]
        public string JukoContentCode { get; set; } = string.Empty;

        /// <summary>
        /// 受講内容分類（大分類）の名称
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("juko_content_title")]
        public string JukoContentTitle { get; set; } = string.Empty;

        /// <summary>
        /// 教育動画の格納先URL
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("movie_url")]
        public string MovieUrl { get; set; } = string.Empty;

        /// <summary>
        /// 理解度テスト用の教育コード
        /// 添付ファイル、部品、理解度テストタイプ別テーブル
        /// 理解度テストテンプレート管理での登録処理を行う事で利用が可能となる
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("rikaido_test_code")]
        public string RikaidoTestCode { get; set; } = string.Empty;

        /// <summary>
        /// 表示順
        /// </summary>
        [Description("S2=1:ASC")]
        [DefaultValue(0)]
        [JsonProperty("hyoji_jun")]
        public int HyojiJun { get; set; }
    }
}
