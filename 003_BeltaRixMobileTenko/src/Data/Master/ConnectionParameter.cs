using System.ComponentModel;
using Newtonsoft.Json;
using BeltaRix.MobileTenko.Data;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// アプリ起動時に通信不良等でデータ取得が失敗したときに、アプリ起動時にデータを取得し直すための定義クラス
    /// </summary>
    [JsonObject("connection")]
    public class ConnectionParameter : ParameterBase
    {
        /// <summary>
        /// データ取得パラメータ
        /// </summary>
        public ConnectionParameter() : base()
        {
        }

        /// <summary>
        /// 接続先DBを一意に特定する為のID
        /// </summary>
        [JsonProperty("connection_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ConnectionId { get; set; }

        /// <summary>
        /// 接続先DBを一意に特定する為のID（前方一致）
        /// </summary>
        [JsonProperty("connection_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ConnectionIdMatch { get; set; }

        /// <summary>
        /// 接続先DB名
        /// </summary>
        [JsonProperty("connection_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ConnectionName { get; set; }

        /// <summary>
        /// データベース名
        /// </summary>
        [JsonProperty("database_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string DatabaseName { get; set; }

        /// <summary>
        /// ホストサーバー
        /// </summary>
        [JsonProperty("host", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Host { get; set; }

        /// <summary>
        /// ポート番号
        /// 接続サーバ選択時に指定する
        /// </summary>
        [JsonProperty("port", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? Port { get; set; }

        /// <summary>
        /// ユーザー名
        /// </summary>
        [JsonProperty("user_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string UserName { get; set; }

        /// <summary>
        /// パスワード
        /// </summary>
        [JsonProperty("password", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Password { get; set; }

        /// <summary>
        /// 備考
        /// </summary>
        [JsonProperty("biko", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Biko { get; set; }
    }
}
