namespace BeltaRix.MobileTenko.Data.Master
{
    using System.ComponentModel;
    using Newtonsoft.Json;
    using BeltaRix.MobileTenko.Net.Converters;

    /// <summary>
    /// 乗務員時計表示設定情報エンティティクラス
    /// </summary>
    [JsonObject("jomuindokeihyojisettei")]
    public class JomuinDokeiHyojiSetteiEntity : EntityBase
    {
        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 項目コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("komoku_code")]
        public string KomokuCode { get; set; } = string.Empty;

        /// <summary>
        /// 表示フラグ
        /// </summary>
        [Description("S1=3:ASC")]
        [DefaultValue(false)]
        [JsonProperty("hyoji_flag")]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool HyojiFlag { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JomuinDokeiHyojiSetteiEntity()
        {
        }
    }

    /// <summary>
    /// 乗務員時計表示設定情報パラメータクラス
    /// </summary>
    [JsonObject("jomuindokeihyojisettei")]
    public class JomuinDokeiHyojiSetteiParameter : ParameterBase
    {
        /// <summary>
        /// 法人コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード(一致条件)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 項目コード
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("komoku_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KomokuCode { get; set; }

        /// <summary>
        /// 項目コード(一致条件)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("komoku_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KomokuCodeMatch { get; set; }

        /// <summary>
        /// 項目コード(リスト指定)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("komoku_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KomokuCodeList { get; set; }

        /// <summary>
        /// 表示フラグ
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hyoji_flag", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? HyojiFlag { get; set; }

        /// <summary>
        /// 表示フラグ(一致条件)
        /// </summary>
        [DefaultValue(null)]
        [JsonProperty("hyoji_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [JsonConverter(typeof(BooleanJsonConverter))]
        public bool? HyojiFlagMatch { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JomuinDokeiHyojiSetteiParameter()
        {
        }
    }
}
