using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// 操作ログ検索条件クラス
    /// </summary>
    [JsonObject("operationlog")]
    public class OperationLogParameter : ParameterBase
    {
        #region プロパティ定義

        /// <summary>ログ番号</summary>
        [
            DefaultValue(null),
            JsonProperty("log_no", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public int? LogNo { get; set; }

        /// <summary>ログ番号（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("log_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public int? LogNoMatch { get; set; }

        /// <summary>操作日</summary>
        [
            DefaultValue(null),
            JsonProperty("shutsuryoku_bi", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShutsuryokuBi { get; set; }

        /// <summary>操作日（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("shutsuryoku_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShutsuryokuBiMatch { get; set; }

        /// <summary>操作日（以上）</summary>
        [
            DefaultValue(null),
            JsonProperty("shutsuryoku_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShutsuryokuBiFrom { get; set; }

        /// <summary>操作日（以下）</summary>
        [
            DefaultValue(null),
            JsonProperty("shutsuryoku_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShutsuryokuBiTo { get; set; }

        /// <summary>操作時刻</summary>
        [
            DefaultValue(null),
            JsonProperty("shutsuryoku_jikoku", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShutsuryokuJikoku { get; set; }

        /// <summary>操作時刻（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("shutsuryoku_jikoku_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShutsuryokuJikokuMatch { get; set; }

        /// <summary>操作時刻（以上）</summary>
        [
            DefaultValue(null),
            JsonProperty("shutsuryoku_jikoku_from", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShutsuryokuJikokuFrom { get; set; }

        /// <summary>操作時刻（以下）</summary>
        [
            DefaultValue(null),
            JsonProperty("shutsuryoku_jikoku_to", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string ShutsuryokuJikokuTo { get; set; }

        /// <summary>デバイスID</summary>
        [
            DefaultValue(null),
            JsonProperty("device_id", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string DeviceId { get; set; }

        /// <summary>デバイスID（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("device_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string DeviceIdMatch { get; set; }

        /// <summary>ユーザーID</summary>
        [
            DefaultValue(null),
            JsonProperty("user_id", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string UserId { get; set; }

        /// <summary>ユーザーID（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("user_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string UserIdMatch { get; set; }

        /// <summary>メソッド名</summary>
        [
            DefaultValue(null),
            JsonProperty("function_name", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string FunctionName { get; set; }

        /// <summary>メソッド名（含む）</summary>
        [
            DefaultValue(null),
            JsonProperty("function_name_include", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string FunctionNameInclude { get; set; }

        /// <summary>ログ</summary>
        [
            DefaultValue(null),
            JsonProperty("log", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string Log { get; set; }

        /// <summary>ログ（含む）</summary>
        [
            DefaultValue(null),
            JsonProperty("log_include", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string LogInclude { get; set; }

        /// <summary>ログ区分</summary>
        [
            DefaultValue(null),
            JsonProperty("log_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string LogKubun { get; set; }

        /// <summary>ログ区分（一致）</summary>
        [
            DefaultValue(null),
            JsonProperty("log_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)
        ]
        public string LogKubunMatch { get; set; }

        #endregion プロパティ定義
    }
}
