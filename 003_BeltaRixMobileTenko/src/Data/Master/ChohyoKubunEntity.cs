using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 法人・拠点毎に利用する帳票種類を識別するための情報を定義するクラス
    /// </summary>
    [JsonObject("chohyokubun")]
    public class ChohyoKubunEntity : EntityBase
    {
        /// <summary>
        /// 法人を一位に特定する法人コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S2=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 拠点を一位に特定する拠点コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC,S2=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("kyoten_code")]
        public string KyotenCode { get; set; } = string.Empty;

        /// <summary>
        /// アプリの帳票種類にて帳票を一位に特定するキー
        /// </summary>
        [DataObjectField(true)]
        [DefaultValue("")]
        [JsonProperty("chohyo_kubun")]
        public string ChohyoKubun { get; set; } = string.Empty;

        /// <summary>
        /// 設定内容の適用を開始する日
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC,S2=3:DESC")]
        [DefaultValue("")]
        [JsonProperty("tekiyo_kaishi_bi")]
        public string TekiyoKaishiBi { get; set; } = string.Empty;

        /// <summary>
        /// テンプレートコード
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("template_code")]
        public string TemplateCode { get; set; } = string.Empty;
    }
}
