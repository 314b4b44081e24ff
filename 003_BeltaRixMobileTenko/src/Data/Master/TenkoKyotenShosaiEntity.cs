using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 拠点詳細マスタ(tenkoKyotenShosai)に対するエンティティ情報。
    /// </summary>
    [JsonObject( "tenkokyotenshosai" )]
    public class TenkoKyotenShosaiEntity : EntityBase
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
        /// 拠点コードを取得・設定します。
        /// </summary>
        [DataObjectField( true, false, false )]
        [Description( "S1=2:ASC" )] //重複項目の並び順が不定だった部分を固定化するため項目に順序を定義
        [DefaultValue( "" )]
        [JsonProperty( "kyoten_code" )]
        public string KyotenCode { get; set; } = string.Empty;
        /// <summary>
        /// 拠点詳細区分を取得・設定します。
        /// </summary>
        [DataObjectField( true, false, false )]
        [Description( "S1=3:ASC" )] //重複項目の並び順が不定だった部分を固定化するため項目に順序を定義
        [DefaultValue( "" )]
        [JsonProperty( "kyoten_shosai_kubun" )]
        public string KyotenShosaiKubun { get; set; } = string.Empty;
        /// <summary>
        /// 拠点詳細区分枝番を取得・設定します。
        /// </summary>
        [DataObjectField( true, false, false )]
        [DefaultValue( "" )]
        [JsonProperty( "kyoten_shosai_kubun_sub" )]
        public string KyotenShosaiKubunSub { get; set; } = string.Empty;
        /// <summary>
        /// 予備項目（文字列1）を取得・設定します。
        /// </summary>
        [DefaultValue( "" )]
        [JsonProperty( "mojiretsu_1" )]
        public string Mojiretsu1 { get; set; } = string.Empty;
        /// <summary>
        /// 予備項目（文字列2）を取得・設定します。
        /// </summary>
        [DefaultValue( "" )]
        [JsonProperty( "mojiretsu_2" )]
        public string Mojiretsu2 { get; set; } = string.Empty;
        /// <summary>
        /// 予備項目（文字列3）を取得・設定します。
        /// </summary>
        [DefaultValue( "" )]
        [JsonProperty( "mojiretsu_3" )]
        public string Mojiretsu3 { get; set; } = string.Empty;
        /// <summary>
        /// 予備項目（文字列4）を取得・設定します。
        /// </summary>
        [DefaultValue( "" )]
        [JsonProperty( "mojiretsu_4" )]
        public string Mojiretsu4 { get; set; } = string.Empty;
        /// <summary>
        /// 予備項目（文字列5）を取得・設定します。
        /// </summary>
        [DefaultValue( "" )]
        [JsonProperty( "mojiretsu_5" )]
        public string Mojiretsu5 { get; set; } = string.Empty;
        /// <summary>
        /// 予備項目（数値1）を取得・設定します。
        /// </summary>
        [DefaultValue( 0 )]
        [JsonProperty( "suchi_1" )]
        public long Suchi1 { get; set; }
        /// <summary>
        /// 予備項目（数値2）を取得・設定します。
        /// </summary>
        [DefaultValue( 0 )]
        [JsonProperty( "suchi_2" )]
        public long Suchi2 { get; set; }
        /// <summary>
        /// 予備項目（数値3）を取得・設定します。
        /// </summary>
        [DefaultValue( 0 )]
        [JsonProperty( "suchi_3" )]
        public long Suchi3 { get; set; }
        /// <summary>
        /// 予備項目（数値4）を取得・設定します。
        /// </summary>
        [DefaultValue( 0 )]
        [JsonProperty( "suchi_4" )]
        public long Suchi4 { get; set; }
        /// <summary>
        /// 予備項目（数値5）を取得・設定します。
        /// </summary>
        [DefaultValue( 0 )]
        [JsonProperty( "suchi_5" )]
        public long Suchi5 { get; set; }
        #endregion
    }
}
