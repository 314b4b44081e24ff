using System.ComponentModel;

using Newtonsoft.Json;

using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 点呼順番設定
    /// </summary>
    [JsonObject("tenkojunbansettei")]
    public class TenkoJunbanSetteiEntity : EntityBase
    {

        /// <summary>
        /// 法人コード
        /// 【Primary Key】【Sort。デフォルト=1:ASC、2:DESC】
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC,S2=2:DESC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 区分ID							
        /// 【Primary Key】【Sort。デフォルト=2:ASC、3:DESC】						
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC,S2=3:DESC")]
        [DefaultValue("")]
        [JsonProperty("body_id")]
        public string BodyId { get; set; } = string.Empty;

        /// <summary>
        /// 点呼種別区分
        /// 【Primary Key】【Sort】
        /// </summary>
        [DataObjectField(true)]
        [Description("S2=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("tenko_shubetsu_kubun")]
        public string TenkoShubetsuKubun { get; set; } = string.Empty;

        /// <summary>
        /// 運行モード区分
        /// 【Primary Key】【Sort。デフォルト=4:ASC、5:ASC】						
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=4:ASC,S2=5:ASC")]
        [DefaultValue("")]
        [JsonProperty("unyo_mode_kubun")]
        public string UnyoModeKubun { get; set; } = string.Empty;

        /// <summary>
        /// 処理順
        /// 【Primary Key】【Sort。デフォルト=3:ASC、4:ASC】
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=3:ASC,S2=4:ASC")]
        [DefaultValue(0)]
        [JsonProperty("shori_jun")]
        public int ShoriJun { get; set; } = 0;

        /// <summary>
        /// 作業コード
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("sagyo_code")]
        public string SagyoCode { get; set; } = string.Empty;

        /// <summary>
        /// 測定値異常時進行フラグ
        /// </summary>
        [DefaultValue(false)]
        [JsonProperty("sokuteichi_ijo_shinko_flag")]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool SokuteichiIjoShinkoFlag { get; set; } = false;

        /// <summary>
        /// 処理スキップ可能時進行フラグ
        /// </summary>
        [DefaultValue(false)]
        [JsonProperty("skip_kano_flag")]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool SkipKanoFlag { get; set; } = false;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TenkoJunbanSetteiEntity() : base() { }

    }


    /// <summary>
    /// 点呼順番設定 Parameter
    /// </summary>
    [JsonObject("tenkojunbansettei")]
    public class TenkoJunbanSetteiParameter : ParameterBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public TenkoJunbanSetteiParameter() : base() { }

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
        /// 検索用区分ID
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("body_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string BodyId { get; set; }
        /// <summary>
        /// 検索用区分ID(部分一致)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("body_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string BodyIdMatch { get; set; }
        /// <summary>
        /// 検索用区分ID(一覧)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("body_id_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string BodyIdInclude { get; set; }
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
        /// 検索用処理順
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shori_jun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? ShoriJun { get; set; }
        /// <summary>
        /// 検索用処理順(部分一致)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("shori_jun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? ShoriJunMatch { get; set; }
        /// <summary>
        /// 検索用運行モード区分
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("unyo_mode_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnyoModeKubun { get; set; }
        /// <summary>
        /// 検索用運行モード区分(部分一致)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("unyo_mode_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UnyoModeKubunMatch { get; set; }
        /// <summary>
        /// 検索用作業コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sagyo_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string SagyoCode { get; set; }
        /// <summary>
        /// 検索用測定値異常時進行フラグ
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("sokuteichi_ijo_shinko_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? SokuteichiIjoShinkoFlag { get; set; }
        /// <summary>
        /// 検索用処理スキップ可能時進行フラグ
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("skip_kano_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? SkipKanoFlag { get; set; }

        #endregion

    }

}
