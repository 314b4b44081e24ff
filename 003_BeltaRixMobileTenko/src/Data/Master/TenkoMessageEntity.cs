using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// メッセージマスタデータ(tenkoMessage)に対するエンティティ情報。
    /// </summary>
    [JsonObject( "tenkomessage" )]
    public class TenkoMessageEntity : EntityBase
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
        /// メッセージIDを取得・設定します。
        /// </summary>
        [DataObjectField( true, false, false )]
        [Description( "S1=2:ASC" )] //重複項目の並び順が不定だった部分を固定化するため項目に順序を定義
        [DefaultValue( "" )]
        [JsonProperty( "message_id" )]
        public string MessageId { get; set; } = string.Empty;
        /// <summary>
        /// メッセージを取得・設定します。
        /// </summary>
        [DefaultValue( "" )]
        [JsonProperty( "message" )]
        public string Message { get; set; } = string.Empty;
        /// <summary>
        /// 原因を取得・設定します。
        /// </summary>
        [DefaultValue( "" )]
        [JsonProperty( "genin" )]
        public string Genin { get; set; } = string.Empty;
        /// <summary>
        /// 対処法を取得・設定します。
        /// </summary>
        [DefaultValue( "" )]
        [JsonProperty( "taisho_hoho" )]
        public string TaishoHoho { get; set; } = string.Empty;
        #endregion
    }
}
