using Newtonsoft.Json;
using System;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 点呼メニュー一覧データ(tenkoMenu)に対するエンティティ情報。
    /// </summary>
    [JsonObject( "tenkomenu" )]
    public class TenkoMenuEntity : EntityBase
    {

        #region 個別エンティティ項目
        /// <summary>
        /// 法人コードを取得・設定します。
        /// </summary>
        [DataObjectField( true, false, false )]
        [Description( "S1=1:ASC" )] //重複項目の並び順が不定だった部分を固定化するため項目に順序を定義
        [DefaultValue( "" )]
        [JsonProperty( "hojin_code" )]
        public string HojinCode { get; set; } = string.Empty;
        /// <summary>
        /// グループコードを取得・設定します。
        /// </summary>
        [DataObjectField( true, false, false )]
        [Description( "S1=2:ASC" )] //重複項目の並び順が不定だった部分を固定化するため項目に順序を定義
        [DefaultValue( "" )]
        [JsonProperty( "group_code" )]
        public string GroupCode { get; set; } = string.Empty;
        /// <summary>
        /// メニュー項目番号を取得・設定します。
        /// </summary>
        [DataObjectField( true, false, false )]
        [Description( "S1=3:ASC" )] //重複項目の並び順が不定だった部分を固定化するため項目に順序を定義
        [DefaultValue( 0 )]
        [JsonProperty( "menu_komoku_no" )]
        public int MenuKomokuNo { get; set; }
        /// <summary>
        /// メニュー区分を取得・設定します。
        /// </summary>
        [DefaultValue( "" )]
        [JsonProperty( "menu_kubun" )]
        public string MenuKubun { get; set; } = string.Empty;
        /// <summary>
        /// メニュー項目名を取得・設定します。
        /// </summary>
        [DefaultValue( "" )]
        [JsonProperty( "menu_komoku_name" )]
        public string MenuKomokuName { get; set; } = string.Empty;
        /// <summary>
        /// コントローラー名を取得・設定します。
        /// </summary>
        [DefaultValue( "" )]
        [JsonProperty( "controller" )]
        public string Controller { get; set; } = string.Empty;
        /// <summary>
        /// アクション名を取得・設定します。
        /// </summary>
        [DefaultValue( "" )]
        [JsonProperty( "action" )]
        public string Action { get; set; } = string.Empty;
        /// <summary>
        /// 備考を取得・設定します。
        /// </summary>
        [DefaultValue( "" )]
        [JsonProperty( "biko" )]
        public string Biko { get; set; } = string.Empty;
        #endregion
    }
}
