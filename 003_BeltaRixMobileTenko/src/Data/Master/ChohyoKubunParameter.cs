/*
 * Holds optional filter values for chohyokubun records and is serialized by Newtonsoft.Json under
 * the same key names as ChohyoKubunEntity. Each entity column gets a nullable property for an
 * exact value and a second one whose key ends in _match, and the apply-start date also gets _from
 * and _to bounds. Every property starts null and carries DefaultValue(null) with
 * DefaultValueHandling.Ignore, so only the properties a caller sets appear in the JSON. An unset
 * property adds no key at all. The parameterless constructor does nothing beyond running
 * ParameterBase's constructor.
 */
using System.ComponentModel;
using Newtonsoft.Json;
using BeltaRix.MobileTenko.Data;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// アプリ起動時に通信不良等でデータ取得が失敗したときに、アプリ起動時にデータを取得し直すための定義クラス
    /// </summary>
    [JsonObject("chohyokubun")]
    public class ChohyoKubunParameter : ParameterBase
    {
        /// <summary>
        /// データ取得パラメータ
        /// </summary>
        public ChohyoKubunParameter() : base()
        {
        }

        /// <summary>
        /// 法人を一位に特定する法人コード
        /// </summary>
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人を一位に特定する法人コード（前方一致）
        /// </summary>
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 拠点を一位に特定する拠点コード
        /// </summary>
        [JsonProperty("kyoten_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KyotenCode { get; set; }

        /// <summary>
        /// 拠点を一位に特定する拠点コード（前方一致）
        /// </summary>
        [JsonProperty("kyoten_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string KyotenCodeMatch { get; set; }

        /// <summary>
        /// アプリの帳票種類にて帳票を一位に特定するキー
        /// </summary>
        [JsonProperty("chohyo_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ChohyoKubun { get; set; }

        /// <summary>
        /// アプリの帳票種類にて帳票を一位に特定するキー（前方一致）
        /// </summary>
        [JsonProperty("chohyo_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ChohyoKubunMatch { get; set; }

        /// <summary>
        /// 設定内容の適用を開始する日
        /// </summary>
        [JsonProperty("tekiyo_kaishi_bi", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TekiyoKaishiBi { get; set; }

        /// <summary>
        /// 設定内容の適用を開始する日（前方一致）
        /// </summary>
        [JsonProperty("tekiyo_kaishi_bi_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TekiyoKaishiBiMatch { get; set; }
        /// <summary>
        /// This is the lower bound that pairs with TekiyoKaishiBiTo. Like the other properties, it
        /// is left out of the JSON while it is null, so setting only one of the two bounds sends
        /// just that bound. Both bounds are plain strings with no parsing or checks here, so a
        /// caller must write them in the same text form as the entity's TekiyoKaishiBi.
        /// </summary>
        [JsonProperty("tekiyo_kaishi_bi_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TekiyoKaishiBiFrom { get; set; }

        /// <summary>
        /// 設定内容の適用を開始する日（以前）
        /// </summary>
        [JsonProperty("tekiyo_kaishi_bi_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TekiyoKaishiBiTo { get; set; }

        /// <summary>
        /// テンプレートコード
        /// </summary>
        [JsonProperty("template_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TemplateCode { get; set; }

        /// <summary>
        /// テンプレートコード（前方一致）
        /// </summary>
        [JsonProperty("template_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string TemplateCodeMatch { get; set; }

    }
}
