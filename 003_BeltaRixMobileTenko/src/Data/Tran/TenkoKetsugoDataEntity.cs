using System.ComponentModel;

using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>データクラスです。</summary>
    [JsonObject("tenkoketsugodata")]
    public class TenkoKetsugoDataEntity : EntityBase
    {

        /// <summary>法人コードキープロパティ</summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;
        /// <summary>結合対象テーブル名キープロパティ</summary>
        [DataObjectField(true)]
        [DefaultValue("")]
        [JsonProperty("ketsugo_taisho_table_name")]
        public string KetsugoTaishoTableName { get; set; } = string.Empty;
        /// <summary>ユニークキーキープロパティ</summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("unique_key")]
        public string UniqueKey { get; set; } = string.Empty;
        /// <summary>項目区分キープロパティ</summary>
        [DataObjectField(true)]
        [DefaultValue("")]
        [JsonProperty("komoku_kubun")]
        public string KomokuKubun { get; set; } = string.Empty;
        /// <summary>文字列１プロパティ</summary>
        [DefaultValue("")]
        [JsonProperty("mojiretsu_1")]
        public string Mojiretsu1 { get; set; } = string.Empty;
        /// <summary>文字列２プロパティ</summary>
        [DefaultValue("")]
        [JsonProperty("mojiretsu_2")]
        public string Mojiretsu2 { get; set; } = string.Empty;
        /// <summary>文字列３プロパティ</summary>
        [DefaultValue("")]
        [JsonProperty("mojiretsu_3")]
        public string Mojiretsu3 { get; set; } = string.Empty;
        /// <summary>文字列４プロパティ</summary>
        [DefaultValue("")]
        [JsonProperty("mojiretsu_4")]
        public string Mojiretsu4 { get; set; } = string.Empty;
        /// <summary>文字列５プロパティ</summary>
        [DefaultValue("")]
        [JsonProperty("mojiretsu_5")]
        public string Mojiretsu5 { get; set; } = string.Empty;
        /// <summary>数値１プロパティ</summary>
        [DefaultValue(0)]
        [JsonProperty("suchi_1")]
        public long Suchi1 { get; set; }
        /// <summary>数値２プロパティ</summary>
        [DefaultValue(0)]
        [JsonProperty("suchi_2")]
        public long Suchi2 { get; set; }
        /// <summary>数値３プロパティ</summary>
        [DefaultValue(0)]
        [JsonProperty("suchi_3")]
        public long Suchi3 { get; set; }
        /// <summary>数値４プロパティ</summary>
        [DefaultValue(0)]
        [JsonProperty("suchi_4")]
        public long Suchi4 { get; set; }
        /// <summary>数値５プロパティ</summary>
        [DefaultValue(0)]
        [JsonProperty("suchi_5")]
        public long Suchi5 { get; set; }
        /// <summary>小数値１プロパティ</summary>
        [DefaultValue(0)]
        [JsonProperty("shosuchi_1")]
        public decimal Shosuchi1 { get; set; }
        /// <summary>小数値２プロパティ</summary>
        [DefaultValue(0)]
        [JsonProperty("shosuchi_2")]
        public decimal Shosuchi2 { get; set; }
        /// <summary>小数値３プロパティ</summary>
        [DefaultValue(0)]
        [JsonProperty("shosuchi_3")]
        public decimal Shosuchi3 { get; set; }
        /// <summary>小数値４プロパティ</summary>
        [DefaultValue(0)]
        [JsonProperty("shosuchi_4")]
        public decimal Shosuchi4 { get; set; }
        /// <summary>小数値５プロパティ</summary>
        [DefaultValue(0)]
        [JsonProperty("shosuchi_5")]
        public decimal Shosuchi5 { get; set; }

    }
}
