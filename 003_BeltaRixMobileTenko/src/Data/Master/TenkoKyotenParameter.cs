using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 拠点マスタ(tenkoKyoten)に対するパラメーター情報。
    /// </summary>
    [JsonObject( "tenkokyoten" )]
    public class TenkoKyotenParameter : ParameterBase
    {
        /// <summary>
        /// パラメーター情報を初期化します。
        /// </summary>
        public TenkoKyotenParameter()
        { }

        #region 個別パラメーター項目

        /// <summary>
        /// 法人コードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string HojinCode { get; set; }
        /// <summary>
        /// 法人コードのマッチングモードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string HojinCodeMatch { get; set; }
        /// <summary>
        /// 法人コード一覧を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string HojinCodeList { get; set; }
        /// <summary>
        /// 拠点コードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KyotenCode { get; set; }
        /// <summary>
        /// 拠点コードのマッチングモードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KyotenCodeMatch { get; set; }
        /// <summary>
        /// 拠点コード一覧を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kyoten_code_list", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KyotenCodeList { get; set; }
        /// <summary>
        /// 拠点名を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kyoten_name", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KyotenName { get; set; }
        /// <summary>
        /// 拠点名に含むかどうかを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kyoten_name_include", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KyotenNameInclude { get; set; }
        /// <summary>
        /// 大分類コードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "daibunrui_code", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string DaibunruiCode { get; set; }
        /// <summary>
        /// 大分類コードのマッチングモードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "daibunrui_code_match", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string DaibunruiCodeMatch { get; set; }
        /// <summary>
        /// 中分類コードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "chubunrui_code", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string ChubunruiCode { get; set; }
        /// <summary>
        /// 中分類コードのマッチングモードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "chubunrui_code_match", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string ChubunruiCodeMatch { get; set; }
        /// <summary>
        /// 郵便番号を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "yubin_no", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string YubinNo { get; set; }
        /// <summary>
        /// 郵便番号のマッチングモードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "yubin_no_match", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string YubinNoMatch { get; set; }
        /// <summary>
        /// 郵便番号一覧を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "yubin_no_list", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string YubinNoList { get; set; }
        /// <summary>
        /// 記録簿一覧名を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kirokubo_ichiran_name", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KirokuboIchiranName { get; set; }
        /// <summary>
        /// 記録簿一覧名に含むかどうかを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kirokubo_ichiran_name_include", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KirokuboIchiranNameInclude { get; set; }
        /// <summary>
        /// 記録簿詳細・乗務前名を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kirokubo_shosai_jomumae_name", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KirokuboShosaiJomumaeName { get; set; }
        /// <summary>
        /// 記録簿詳細・乗務前名に含むかどうかを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kirokubo_shosai_jomumae_name_include", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KirokuboShosaiJomumaeNameInclude { get; set; }
        /// <summary>
        /// 記録簿詳細・乗務後名を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kirokubo_shosai_jomugo_name", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KirokuboShosaiJomugoName { get; set; }
        /// <summary>
        /// 記録簿詳細・乗務後名に含むかどうかを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kirokubo_shosai_jomugo_name_include", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KirokuboShosaiJomugoNameInclude { get; set; }
        /// <summary>
        /// 記録簿詳細・中間点呼名を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kirokubo_shosai_chukan_name", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KirokuboShosaiChukanName { get; set; }
        /// <summary>
        /// 記録簿詳細・中間点呼名に含むかどうかを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kirokubo_shosai_chukan_name_include", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KirokuboShosaiChukanNameInclude { get; set; }
        /// <summary>
        /// Slack通知URL（路線バス等使用）を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "slack_tsuchi_url", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string SlackTsuchiUrl { get; set; }
        /// <summary>
        /// Slack通知URL（路線バス等使用）のマッチングモードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "slack_tsuchi_url_match", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string SlackTsuchiUrlMatch { get; set; }
        /// <summary>
        /// Slack失敗通知URL（路線バス等使用）を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "slack_failure_tsuchi_url", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string SlackFailureTsuchiUrl { get; set; }
        /// <summary>
        /// Slack失敗通知URL（路線バス等使用）のマッチングモードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "slack_failure_tsuchi_url_match", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string SlackFailureTsuchiUrlMatch { get; set; }
        #endregion
    }
}
