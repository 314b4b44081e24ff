using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.ClientTenko
{
    /// <summary>
    /// 安全運行指示拡長テーブルの エンティティークラス定義です。
    /// </summary>
    [JsonObject("anzenunkoshijiex")]
    public class AnzenUnkoShijiExEntity : EntityBase
    {
        /// <summary>コンストラクタ</summary>
        public AnzenUnkoShijiExEntity() { }

        /// <summary>
        /// 法人CDのパラメーターです。
        /// 値がnullの場合、主キー検索を行うSQLが生成されません。よって、検索パラメーターに法人CDのパラメーターのみしかセットしていない場合、
        /// パラメーター不足で例外が発生してしまいます。ただし、エンティティーの法人CDに否定フラグのみ指定している場合、
        /// 主キー検索を行わないため本パラメータの状態に係わらず例外は発生しません。したがって、否定条件以外の場合は必ず
        /// 検索条件を指定して下さい。
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 運行日のパラメーターです。
        /// yyyyMMdd
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("unko_bi")]
        public string UnkoBi { get; set; } = string.Empty;

        /// <summary>
        /// 安全運航指示区分のパラメーターです。
        /// "0800" 起床後点呼
        /// "1015" 出庫時点呼
        /// "1200" 休憩中随時点呼
        /// "1315" 入庫時点呼
        /// "1800" 中間点呼
        /// "0800_0" 起床後点呼_終業点呼
        /// "0800_1315" 起床後点呼_入庫時点呼
        /// "1015_0" 出庫時点呼_終業点呼
        /// "1015_1015" 出庫時点呼_出庫時点呼
        /// "1015_1315" 出庫時点呼_入庫時点呼
        /// "1015_1800" 出庫時点呼_中間点呼
        /// "1200_0" 休憩中随時点呼_終業点呼
        /// "1200_1200" 休憩中随時点呼_休憩中随時点呼
        /// "1315_0" 入庫時点呼_終業点呼
        /// "1315_1800" 入庫時点呼_中間点呼
        /// </summary>
        [DataObjectField(true)]
        [DefaultValue("")]
        [JsonProperty("anzen_unko_shiji_kubun")]
        public string AnzenUnkoShijiKubun { get; set; } = string.Empty;

        /// <summary>
        /// 安全運航指示内容のパラメーターです。
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("anzen_unko_shiji_naiyo")]
        public string AnzenUnkoShijiNaiyo { get; set; } = string.Empty;

    }
}
