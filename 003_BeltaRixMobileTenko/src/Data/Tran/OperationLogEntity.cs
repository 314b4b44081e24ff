using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// 操作ログエンティティ
    /// </summary>
    [JsonObject("operationlog")]
    public class OperationLogEntity : EntityBase
    {
        #region プロパティ定義

        /// <summary>ログ番号</summary>
        [
            DataObjectField(true),
            Description("S1=1:ASC"),
            DefaultValue(0),
            JsonProperty("log_no")
        ]
        public int LogNo { get; set; }

        /// <summary>操作日</summary>
        [
            Description("S2=1:ASC"),
            DefaultValue(""),
            JsonProperty("shutsuryoku_bi")
        ]
        public string ShutsuryokuBi { get; set; } = string.Empty;

        /// <summary>操作時刻</summary>
        [
            Description("S2=2:ASC"),
            DefaultValue(""),
            JsonProperty("shutsuryoku_jikoku")
        ]
        public string ShutsuryokuJikoku { get; set; } = string.Empty;

        /// <summary>デバイスID</summary>
        [
            DefaultValue(""),
            JsonProperty("device_id")
        ]
        public string DeviceId { get; set; } = string.Empty;

        /// <summary>ユーザーID</summary>
        [
            DefaultValue(""),
            JsonProperty("user_id")
        ]
        public string UserId { get; set; } = string.Empty;

        /// <summary>メソッド名</summary>
        [
            DefaultValue(""),
            JsonProperty("function_name")
        ]
        public string FunctionName { get; set; } = string.Empty;

        /// <summary>ログ</summary>
        [
            DefaultValue(""),
            JsonProperty("log")
        ]
        public string Log { get; set; } = string.Empty;

        /// <summary>ログ区分</summary>
        [
            DefaultValue(""),
            JsonProperty("log_kubun")
        ]
        public string LogKubun { get; set; } = string.Empty;

        #endregion プロパティ定義

        #region コンストラクタ

        /// <summary>
        /// 新しいインスタンスを生成
        /// </summary>
        public OperationLogEntity()
        {
        }

        #endregion コンストラクタ
    }
}
