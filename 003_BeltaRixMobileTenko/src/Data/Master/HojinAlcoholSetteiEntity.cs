using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 法人アルコール設定エンティティ
    /// </summary>
    /// <remarks>
    /// 法人アルコール設定の情報を保持するエンティティクラスです。
    /// DBに対する操作パラメータはSDKで処理しアプリからは隠蔽する前提です。
    /// </remarks>
    [JsonObject("hojinalcoholsettei")]
    public class HojinAlcoholSetteiEntity : EntityBase
    {
        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue(""), JsonProperty("hojin_code")]
        public          string        HojinCode                         { get; set; } = string.Empty;

        /// <summary>
        /// アルコール濃度基準測定値
        /// </summary>
        [DefaultValue(0), JsonProperty("alcohol_nodo_kijun_sokutei_chi")]
        public          decimal       AlcoholNodoKijunSokuteiChi        { get; set; }

        /// <summary>
        /// アルコール濃度履歴表示件数
        /// </summary>
        [DefaultValue(0), JsonProperty("alcohol_nodo_rireki_hyoji_kensu")]
        public          int           AlcoholNodoRirekiHyojiKensu       { get; set; }
    }
}
