using System.ComponentModel;
using Newtonsoft.Json;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// ユーザパラメタクラス
    /// </summary>
    [JsonObject("user")]
    public class UserParameter : ParameterBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserParameter()
            : base()
        {
        }

        #region プロパティ

        /// <summary>
        /// ユーザID
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("user_id", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string UserId { get; set; }

        /// <summary>
        /// ユーザID(比較演算子)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("user_id_match", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string UserIdMatch { get; set; }

        /// <summary>
        /// ユーザID(前方一致条件)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("user_id_prefix", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string UserIdPrefix { get; set; }

        /// <summary>
        /// ユーザID(Like条件)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("user_id_include", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string UserIdInclude { get; set; }

        /// <summary>
        /// ユーザ名
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("user_name", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string UserName { get; set; }

        /// <summary>
        /// ユーザ名(Like条件)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("user_name_include", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string UserNameInclude { get; set; }

        /// <summary>
        /// パスワード
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("password", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string Password { get; set; }

        /// <summary>
        /// パスワード(比較演算子)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("password_match", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string PasswordMatch { get; set; }

        /// <summary>
        /// 営業所コード
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("eigyosho_code", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string EigyoshoCode { get; set; }

        /// <summary>
        /// 営業所コード(比較演算子)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("eigyosho_code_match", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string EigyoshoCodeMatch { get; set; }

        /// <summary>
        /// グループ
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("group_code", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string GroupCode { get; set; }

        /// <summary>
        /// グループ(比較演算子)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("group_code_match", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string GroupCodeMatch { get; set; }

        /// <summary>
        /// グループ(IN句)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("group_code_list", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string GroupCodeList { get; set; }

        /// <summary>
        /// 担当者コード
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("tantosha_code", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string TantoshaCode { get; set; }

        /// <summary>
        /// 担当者コード(比較演算子)
        /// </summary>
        [DefaultValue(default(string))]
        [JsonProperty("tantosha_code_match", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        public string TantoshaCodeMatch { get; set; }

        /// <summary>
        /// マスタ更新可能フラグ
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("master_koshin_kano_flag", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? MasterKoshinKanoFlag { get; set; }

        /// <summary>
        /// マスタ更新可能フラグ(比較演算子)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("master_koshin_kano_flag_match", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? MasterKoshinKanoFlagMatch { get; set; }

        /// <summary>
        /// ファイル出力可能フラグ
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("file_shutsuryoku_kano_flag", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? FileShutsuryokuKanoFlag { get; set; }

        /// <summary>
        /// ファイル出力可能フラグ(比較演算子)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("file_shutsuryoku_kano_flag_match", DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? FileShutsuryokuKanoFlagMatch { get; set; }

        #endregion
    }
}
