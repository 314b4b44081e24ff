using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 法人詳細エンティティ
    /// </summary>
    /// <remarks>
    /// 法人詳細の情報を保持するエンティティクラスです。
    /// DBに対する操作パラメータはSDKで処理しアプリからは隠蔽する前提です。
    /// </remarks>
    [JsonObject("hojinshosai")]
    public class HojinShosaiEntity : EntityBase
    {
        /// <summary>
        /// 法人コード
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue(""), JsonProperty("hojin_code")]
        public          string        HojinCode          { get; set; } = string.Empty;

        /// <summary>
        /// 法人詳細区分
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC")]
        [DefaultValue(""), JsonProperty("hojin_shosai_kubun")]
        public          string        HojinShosaiKubun   { get; set; } = string.Empty;

        /// <summary>
        /// 法人詳細区分サブ
        /// </summary>
        [DataObjectField(true)]
        [DefaultValue(""), JsonProperty("hojin_shosai_kubun_sub")]
        public          string        HojinShosaiKubunSub { get; set; } = string.Empty;

        /// <summary>
        /// 文字列１
        /// </summary>
        [DefaultValue(""), JsonProperty("mojiretsu_1")]
        public          string        Mojiretsu1         { get; set; } = string.Empty;

        /// <summary>
        /// 文字列２
        /// </summary>
        [DefaultValue(""), JsonProperty("mojiretsu_2")]
        public          string        Mojiretsu2         { get; set; } = string.Empty;

        /// <summary>
        /// 文字列３
        /// </summary>
        [DefaultValue(""), JsonProperty("mojiretsu_3")]
        public          string        Mojiretsu3         { get; set; } = string.Empty;

        /// <summary>
        /// 文字列４
        /// </summary>
        [DefaultValue(""), JsonProperty("mojiretsu_4")]
        public          string        Mojiretsu4         { get; set; } = string.Empty;

        /// <summary>
        /// 文字列５
        /// </summary>
        [DefaultValue(""), JsonProperty("mojiretsu_5")]
        public          string        Mojiretsu5         { get; set; } = string.Empty;

        /// <summary>
        /// 数値１
        /// </summary>
        [DefaultValue(0), JsonProperty("suchi_1")]
        public          long?         Suchi1             { get; set; } = 0;

        /// <summary>
        /// 数値２
        /// </summary>
        [DefaultValue(0), JsonProperty("suchi_2")]
        public          long?         Suchi2             { get; set; } = 0;

        /// <summary>
        /// 数値３
        /// </summary>
        [DefaultValue(0), JsonProperty("suchi_3")]
        public          long?         Suchi3             { get; set; } = 0;

        /// <summary>
        /// 数値４
        /// </summary>
        [DefaultValue(0), JsonProperty("suchi_4")]
        public          long?         Suchi4             { get; set; } = 0;

        /// <summary>
        /// 数値５
        /// </summary>
        [DefaultValue(0), JsonProperty("suchi_5")]
        public          long?         Suchi5             { get; set; } = 0;
    }
}
