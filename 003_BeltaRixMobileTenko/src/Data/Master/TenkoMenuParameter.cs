using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 点呼メニュー一覧データ(tenkoMenu)に対するパラメーター情報。
    /// </summary>
    [JsonObject( "tenkomenu" )]
    public class TenkoMenuParameter : ParameterBase
    {
        /// <summary>
        /// パラメーター情報を初期化します。
        /// </summary>
        public TenkoMenuParameter()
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
        /// グループコードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "group_code", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string GroupCode { get; set; }
        /// <summary>
        /// グループコードのマッチングモードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "group_code_match", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string GroupCodeMatch { get; set; }
        /// <summary>
        /// メニュー項目番号を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "menu_komoku_no", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public int? MenuKomokuNo { get; set; }
        /// <summary>
        /// メニュー項目番号のマッチングモードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "menu_komoku_no_match", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public int? MenuKomokuNoMatch { get; set; }
        /// <summary>
        /// メニュー区分を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "menu_kubun", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string MenuKubun { get; set; }
        /// <summary>
        /// メニュー区分のマッチングモードを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "menu_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string MenuKubunMatch { get; set; }
        /// <summary>
        /// メニュー項目名を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "menu_komoku_name", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string MenuKomokuName { get; set; }
        /// <summary>
        /// メニュー項目名に含むかどうかを取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "menu_komoku_name_include", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string MenuKomokuNameInclude { get; set; }
        /// <summary>
        /// コントローラー名を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "controller", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string Controller { get; set; }
        /// <summary>
        /// アクション名を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "action", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string Action { get; set; }
        /// <summary>
        /// 備考を取得・設定します。
        /// </summary>
        [DefaultValue( null )]
        [JsonProperty( "biko", DefaultValueHandling = DefaultValueHandling.Ignore )]
        public string Biko { get; set; }
        #endregion
    }
}
