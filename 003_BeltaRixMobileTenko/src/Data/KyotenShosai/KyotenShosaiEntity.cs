using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.KyotenShosai
{
    /// <summary>
    /// 拠点詳細Entityクラス
    /// </summary>
    [JsonObject("kyotenshosai")]
    public class KyotenShosaiEntity : EntityBase
    {
        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code")]
        [DefaultValue("")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 拠点コード
        /// </summary>
        [JsonProperty("kyoten_code")]
        [DefaultValue("")]
        public string KyotenCode { get; set; } = string.Empty;

        /// <summary>
        /// ヘルスチェック確認表示区分
        /// </summary>
        [JsonProperty("health_check_kakunin_hyoji_kubun")]
        [DefaultValue("")]
        public string HealthchkKubun { get; set; } = string.Empty;

        /// <summary>
        /// 自動車録音区分
        /// </summary>
        [JsonProperty("jidosha_rokuon_kubun")]
        [DefaultValue("")]
        public string JidoshaRokuonKubun { get; set; } = string.Empty;

        /// <summary>
        /// 交替録音区分
        /// </summary>
        [JsonProperty("kotai_rokuon_kubun")]
        [DefaultValue("")]
        public string KotaiRokuonKubun { get; set; } = string.Empty;

        /// <summary>
        /// 乗務前ALCCHK区分
        /// </summary>
        [JsonProperty("jomumae_alcchk_kubun")]
        [DefaultValue("")]
        public string JomumaeAlcchkKubun { get; set; } = string.Empty;

        /// <summary>
        /// 中間点呼ALCCHK区分
        /// </summary>
        [JsonProperty("chukan_alcchk_kubun")]
        [DefaultValue("")]
        public string ChukanAlcchkKubun { get; set; } = string.Empty;

        /// <summary>
        /// 乗務後ALCCHK区分
        /// </summary>
        [JsonProperty("jomugo_alcchk_kubun")]
        [DefaultValue("")]
        public string JomugoAlcchkKubun { get; set; } = string.Empty;

    }
}
