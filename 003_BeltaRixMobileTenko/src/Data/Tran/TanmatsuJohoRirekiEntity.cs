using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// 端末情報履歴エンティティ
    /// </summary>
    [JsonObject("tanmatsujohorireki")]
    public class TanmatsuJohoRirekiEntity : EntityBase
    {
        #region プロパティ定義

        /// <summary>法人コード／社コード</summary>
        [
            DataObjectField(true),
            Description("S1=1:ASC"),
            DefaultValue(""),
            JsonProperty("hojin_code")
        ]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>端末キー</summary>
        [
            DataObjectField(true),
            Description("S1=2:ASC"),
            DefaultValue(""),
            JsonProperty("tanmatsu_key")
        ]
        public string TanmatsuKey { get; set; } = string.Empty;

        /// <summary>処理日</summary>
        [
            DataObjectField(true),
            Description("S1=3:DESC"),
            DefaultValue(""),
            JsonProperty("shori_bi")
        ]
        public string ShoriBi { get; set; } = string.Empty;

        /// <summary>処理時刻</summary>
        [
            DataObjectField(true),
            Description("S1=4:DESC"),
            DefaultValue(""),
            JsonProperty("shori_jikoku")
        ]
        public string ShoriJikoku { get; set; } = string.Empty;

        /// <summary>トークン</summary>
        [
            DefaultValue(""),
            JsonProperty("token")
        ]
        public string Token { get; set; } = string.Empty;

        /// <summary>IPアドレス</summary>
        [
            DefaultValue(""),
            JsonProperty("ip_address")
        ]
        public string IpAddress { get; set; } = string.Empty;

        /// <summary>ホスト名</summary>
        [
            DefaultValue(""),
            JsonProperty("host_name")
        ]
        public string HostName { get; set; } = string.Empty;

        /// <summary>アプリケーションバージョン</summary>
        [
            DefaultValue(""),
            JsonProperty("application_version")
        ]
        public string ApplicationVersion { get; set; } = string.Empty;

        /// <summary>端末OS</summary>
        [
            DefaultValue(""),
            JsonProperty("operating_system")
        ]
        public string OperatingSystem { get; set; } = string.Empty;

        #endregion プロパティ定義

        #region コンストラクタ

        /// <summary>
        /// 新しいインスタンスを生成
        /// </summary>
        public TanmatsuJohoRirekiEntity()
        {
        }

        #endregion コンストラクタ
    }
}
