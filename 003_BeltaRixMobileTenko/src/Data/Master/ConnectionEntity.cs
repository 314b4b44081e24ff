using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// DBへのアクセスの為に必要な情報を定義するテーブルの情報を担うクラス
    /// </summary>
    [JsonObject("connection")]
    public class ConnectionEntity : EntityBase
    {
        /// <summary>
        /// 接続先DBを一意に特定する為のID
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("connection_id")]
        public string ConnectionId { get; set; } = string.Empty;

        /// <summary>
        /// 接続先DB名
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("connection_name")]
        public string ConnectionName { get; set; } = string.Empty;

        /// <summary>
        /// データベース名
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("database_name")]
        public string DatabaseName { get; set; } = string.Empty;

        /// <summary>
        /// ホストサーバー
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("host")]
        public string Host { get; set; } = string.Empty;

        /// <summary>
        /// ポート番号
        /// 接続サーバ選択時に指定する
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("port")]
        public int Port { get; set; }

        /// <summary>
        /// ユーザー名
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("user_name")]
        public string UserName { get; set; } = string.Empty;

        /// <summary>
        /// パスワード
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("password")]
        public string Password { get; set; } = string.Empty;

        /// <summary>
        /// 備考
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("biko")]
        public string Biko { get; set; } = string.Empty;
    }
}
