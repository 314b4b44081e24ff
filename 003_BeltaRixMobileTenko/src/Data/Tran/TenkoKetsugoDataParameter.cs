using System.ComponentModel;

using Newtonsoft.Json;


namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>単一マスタ検索用パラメータクラスです。</summary>
    [JsonObject("tenkoketsugodata")]
    public class TenkoKetsugoDataParameter : ParameterBase
    {
        //-----------------
        // プロパティ
        //-----------------
        /// <summary>法人コードプロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; }
        /// <summary>[ Match ]法人コードプロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; }

        /// <summary>結合対象テーブル名プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("ketsugo_taisho_table_name", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KetsugoTaishoTableName { get; set; }
        /// <summary>[ Match ]結合対象テーブル名プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("ketsugo_taisho_table_name_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KetsugoTaishoTableNameMatch { get; set; }
        /// <summary>[ List ]結合対象テーブル名プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("ketsugo_taisho_table_name_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KetsugoTaishoTableNameList { get; set; }

        /// <summary>ユニークキープロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("unique_key", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UniqueKey { get; set; }
        /// <summary>[ Match ]ユニークキープロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("unique_key_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UniqueKeyMatch { get; set; }
        /// <summary>[ Include ]ユニークキープロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("unique_key_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string UniqueKeyInclude { get; set; }

        /// <summary>項目区分プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("komoku_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KomokuKubun { get; set; }
        /// <summary>[ Match ]項目区分プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("komoku_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KomokuKubunMatch { get; set; }
        /// <summary>[ List ]項目区分プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("komoku_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string KomokuKubunList { get; set; }

        /// <summary>文字列1プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("mojiretsu_1", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Mojiretsu1 { get; set; }
        /// <summary>[ From ]文字列1プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("mojiretsu_1_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Mojiretsu1From { get; set; }
        /// <summary>[ To ]文字列1プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("mojiretsu_1_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Mojiretsu1To { get; set; }

        /// <summary>文字列2プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("mojiretsu_2", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Mojiretsu2 { get; set; }

        /// <summary>文字列3プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("mojiretsu_3", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Mojiretsu3 { get; set; }

        /// <summary>文字列4プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("mojiretsu_4", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Mojiretsu4 { get; set; }

        /// <summary>文字列5プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("mojiretsu_5", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Mojiretsu5 { get; set; }

        /// <summary>数値1プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("suchi_1", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? Suchi1 { get; set; }

        /// <summary>数値2プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("suchi_2", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? Suchi2 { get; set; }

        /// <summary>数値3プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("suchi_3", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? Suchi3 { get; set; }

        /// <summary>数値4プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("suchi_4", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? Suchi4 { get; set; }

        /// <summary>数値5プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("suchi_5", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public long? Suchi5 { get; set; }

        /// <summary>小数値1プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("shosuchi_1", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public decimal? Shosuchi1 { get; set; }

        /// <summary>小数値2プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("shosuchi_2", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public decimal? Shosuchi2 { get; set; }

        /// <summary>小数値3プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("shosuchi_3", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public decimal? Shosuchi3 { get; set; }

        /// <summary>小数値4プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("shosuchi_4", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public decimal? Shosuchi4 { get; set; }

        /// <summary>小数値5プロパティ</summary>
        [DefaultValue((string)null)]
        [JsonProperty("shosuchi_5", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public decimal? Shosuchi5 { get; set; }

    }
}
