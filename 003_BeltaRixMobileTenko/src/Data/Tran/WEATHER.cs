using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>
    /// 天気情報マスタ
    /// </summary>
    [JsonObject("weather")]
    public class WeatherEntity : EntityBase
    {
        /// <summary>
        /// 郵便番号
        /// </summary>
        [DataObjectField(true), DefaultValue("")]
        [Description("S1=1:ASC")]
        [JsonProperty("yubin_no")]
        public string YubinNo { get; set; } = string.Empty;

        /// <summary>
        /// 天気コード
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("tenki_code")]
        public string TenkiCode { get; set; } = string.Empty;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WeatherEntity()
        {
        }
    }

    /// <summary>
    /// 天気情報マスタ検索パラメータ
    /// </summary>
    [JsonObject("weather")]
    public class WeatherParameter : ParameterBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WeatherParameter()
        {
        }

        /// <summary>
        /// 郵便番号
        /// </summary>
        [DefaultValue(null), JsonProperty("yubin_no", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YubinNo { get; set; }

        /// <summary>
        /// 郵便番号(一致)
        /// </summary>
        [DefaultValue(null), JsonProperty("yubin_no_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YubinNoMatch { get; set; }

        /// <summary>
        /// 郵便番号(リスト)
        /// </summary>
        [DefaultValue(null), JsonProperty("yubin_no_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string YubinNoList { get; set; }

        /// <summary>
        /// 天気コード
        /// </summary>
        [DefaultValue(null), JsonProperty("tenki_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkiCode { get; set; }

        /// <summary>
        /// 天気コード(一致)
        /// </summary>
        [DefaultValue(null), JsonProperty("tenki_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkiCodeMatch { get; set; }

        /// <summary>
        /// 天気コード(リスト)
        /// </summary>
        [DefaultValue(null), JsonProperty("tenki_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkiCodeList { get; set; }
    }
}
