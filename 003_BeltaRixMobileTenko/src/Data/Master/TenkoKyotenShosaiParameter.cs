using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 拠点詳細マスタ(tenkoKyotenShosai)に対するパラメーター情報。
    /// </summary>
    [JsonObject( "tenkokyotenshosai" )]
    public class TenkoKyotenShosaiParameter : ParameterBase
    {
        /// <summary>
        /// パラメーター情報を初期化します。
        /// </summary>
        public TenkoKyotenShosaiParameter()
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
        /// 拠点コード一覧を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kyoten_code_list", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KyotenCodeList { get; set; }
        /// <summary>
        /// 拠点詳細区分を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kyoten_shosai_kubun", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KyotenShosaiKubun { get; set; }
        /// <summary>
        /// 拠点詳細区分のマッチングモードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kyoten_shosai_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KyotenShosaiKubunMatch { get; set; }
        /// <summary>
        /// 拠点詳細区分一覧を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kyoten_shosai_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KyotenShosaiKubunList { get; set; }
        /// <summary>
        /// 拠点詳細区分枝番を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kyoten_shosai_kubun_sub", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KyotenShosaiKubunSub { get; set; }
        /// <summary>
        /// 拠点詳細区分枝番のマッチングモードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kyoten_shosai_kubun_sub_match", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KyotenShosaiKubunSubMatch { get; set; }
        /// <summary>
        /// 拠点詳細区分枝番一覧を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "kyoten_shosai_kubun_sub_list", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string KyotenShosaiKubunSubList { get; set; }
        /// <summary>
        /// 予備項目（文字列1）を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "mojiretsu_1", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string Mojiretsu1 { get; set; }
        /// <summary>
        /// 予備項目（文字列1）のマッチングモードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "mojiretsu_1_match", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string Mojiretsu1Match { get; set; }
        /// <summary>
        /// 予備項目（文字列1）一覧を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "mojiretsu_1_list", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string Mojiretsu1List { get; set; }
        /// <summary>
        /// 予備項目（文字列2）を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "mojiretsu_2", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string Mojiretsu2 { get; set; }
        /// <summary>
        /// 予備項目（文字列2）のマッチングモードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "mojiretsu_2_match", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string Mojiretsu2Match { get; set; }
        /// <summary>
        /// 予備項目（文字列2）一覧を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "mojiretsu_2_list", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string Mojiretsu2List { get; set; }
        /// <summary>
        /// 予備項目（文字列3）を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "mojiretsu_3", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string Mojiretsu3 { get; set; }
        /// <summary>
        /// 予備項目（文字列4）を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "mojiretsu_4", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string Mojiretsu4 { get; set; }
        /// <summary>
        /// 予備項目（文字列5）を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "mojiretsu_5", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string Mojiretsu5 { get; set; }
        /// <summary>
        /// 予備項目（数値1）を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "suchi_1", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public long? Suchi1 { get; set; }
        /// <summary>
        /// 予備項目（数値2）を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "suchi_2", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public long? Suchi2 { get; set; }
        /// <summary>
        /// 予備項目（数値3）を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "suchi_3", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public long? Suchi3 { get; set; }
        /// <summary>
        /// 予備項目（数値4）を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "suchi_4", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public long? Suchi4 { get; set; }
        /// <summary>
        /// 予備項目（数値5）を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "suchi_5", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public long? Suchi5 { get; set; }
        #endregion
    }
}
