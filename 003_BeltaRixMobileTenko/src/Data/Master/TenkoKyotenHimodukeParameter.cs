using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 拠点対応の紐付けマスタ(tenkoKyotenHimoduke)に対するパラメーター情報。
    /// </summary>
    [JsonObject( "tenkokyotenhimoduke" )]
    public class TenkoKyotenHimodukeParameter : ParameterBase
    {
        /// <summary>
        /// パラメーター情報を初期化します。
        /// </summary>
        public TenkoKyotenHimodukeParameter()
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
        /// 点呼操作記録者ID（路線バス等使用）を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "body_id", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string BodyId { get; set; }
        /// <summary>
        /// 点呼操作記録者ID（路線バス等使用）のマッチングモードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "body_id_match", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string BodyIdMatch { get; set; }
        /// <summary>
        /// 点呼操作記録者ID（路線バス等使用）一覧に含むかどうかを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "body_id_include", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string BodyIdInclude { get; set; }
        /// <summary>
        /// 点呼操作記録者ID（路線バス等使用）一覧を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "body_id_list", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string BodyIdList { get; set; }
        /// <summary>
        /// 点呼方法区分を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "tenko_hoho_kubun", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string TenkoHohoKubun { get; set; }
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
        /// Slack_No（路線バス等使用）を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "slack_no", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public long? SlackNo { get; set; }
        /// <summary>
        /// Slack_No（路線バス等使用）のマッチングモードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "slack_no_match", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public long? SlackNoMatch { get; set; }
        /// <summary>
        /// 運行管理者社員ID（路線バス等使用）を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "unko_kanrisha_shain_id", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string UnkoKanrishaShainId { get; set; }
        /// <summary>
        /// 運行管理者社員ID（路線バス等使用）のマッチングモードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "unko_kanrisha_shain_id_match", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string UnkoKanrishaShainIdMatch { get; set; }
        /// <summary>
        /// 話速制御区分を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "talk_speed_seigyo_code", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string TalkSpeedSeigyoCode { get; set; }
        #endregion
    }
}
