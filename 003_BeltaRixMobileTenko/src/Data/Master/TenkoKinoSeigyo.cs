using BeltaRix.MobileTenko.Net.Converters;
using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 点呼機能制御 Entity
    /// </summary>
    [JsonObject("tenkokinoseigyo")]
    public class TenkoKinoSeigyoEntity : EntityBase
    {

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TenkoKinoSeigyoEntity() : base() { }

        /// <summary>
        /// 法人コード
        /// 【Primary Key】【Sort】
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 点呼種別区分
        /// 【Primary Key】【Sort】
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("tenko_shubetsu_kubun")]
        public string TenkoShubetsuKubun{ get; set; } = string.Empty;

        /// <summary>
        /// 作業コード
        /// 【Primary Key】【Sort】
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=3:ASC")]
        [DefaultValue("")]
        [JsonProperty("sagyo_code")]
        public string SagyoCode { get; set; } = string.Empty;

        /// <summary>
        /// ボタンコード
        /// 【Primary Key】【Sort】
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=4:ASC")]
        [DefaultValue("")]
        [JsonProperty("button_code")]
        public string ButtonCode { get; set; } = string.Empty;

        /// <summary>
        /// 点呼異常取扱いフラグ
        /// </summary>
        [DefaultValue(false)]
        [JsonProperty("tenko_ijo_atsukai_flag")]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool TenkoIjoAtsukaiFlag { get; set; } = false;
        
    }

    /// <summary>
    /// 点呼機能制御 Parameter
    /// </summary>
    [JsonObject("tenkokinoseigyo")]
    public class TenkoKinoSeigyoParameter : ParameterBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TenkoKinoSeigyoParameter() : base() { }

        #region パラメータ

        /// <summary>
        /// 検索用法人コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; }
        /// <summary>
        /// 検索用法人コード(部分一致)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; }
        /// <summary>
        /// 検索用点呼種別区分
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tenko_shubetsu_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkoShubetsuKubun { get; set; }
        /// <summary>
        /// 検索用点呼種別区分(部分一致)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tenko_shubetsu_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TenkoShubetsuKubunMatch { get; set; }
        /// <summary>
        /// 検索用作業コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sagyo_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SagyoCode { get; set; }
        /// <summary>
        /// 検索用作業コード(部分一致)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sagyo_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SagyoCodeMatch { get; set; }
        /// <summary>
        /// 検索用ボタンコード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("button_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ButtonCode { get; set; }
        /// <summary>
        /// 検索用ボタンコード(部分一致)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("button_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string ButtonCodeMatch { get; set; }
        /// <summary>
        /// 検索用点呼異常取扱いフラグ
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("tenko_ijo_atsukai_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? TenkoIjoAtsukaiFlag { get; set; }

        #endregion

    }

}
