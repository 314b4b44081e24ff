using System.ComponentModel;

using Newtonsoft.Json;

using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.Tran
{
    /// <summary>データクラスです。</summary>
    [JsonObject("tenkokirokualcoholsokutei")]
    public class TenkoKirokuAlcoholSokuteiEntity: EntityBase
    {

        /// <summary>法人コードキープロパティ</summary>
        [DataObjectField(true)]
        [Description("S1=2:ASC,S2=2:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public string HojinCode { get; set; } = string.Empty;
        /// <summary>点呼SEQキープロパティ</summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC,S2=1:ASC")]
        [DefaultValue(0)]
        [JsonProperty("tenko_seq")]
        public long TenkoSeq { get; set; }
        /// <summary>測定回数キープロパティ</summary>
        [DataObjectField(true)]
        [Description("S1=3:ASC,S2=3:DESC")]
        [DefaultValue(0)]
        [JsonProperty("sokutei_kaisu")]
        public int SokuteiKaisu { get; set; }
        /// <summary>乗務員IDプロパティ</summary>
        [DefaultValue("")]
        [JsonProperty("jomuin_id")]
        public string JomuinId { get; set; } = string.Empty;
        /// <summary>測定日プロパティ</summary>
        [DefaultValue("")]
        [JsonProperty("sokutei_bi")]
        public string SokuteiBi { get; set; } = string.Empty;
        /// <summary>測定時刻プロパティ</summary>
        [DefaultValue("")]
        [JsonProperty("sokutei_jikoku")]
        public string SokuteiJikoku { get; set; } = string.Empty;
        /// <summary>測定値プロパティ</summary>
        [DefaultValue(0)]
        [JsonProperty("sokutei_chi")]
        public decimal SokuteiChi { get; set; }
        /// <summary>測定結果区分プロパティ</summary>
        [DefaultValue("")]
        [JsonProperty("sokutei_kekka_kubun")]
        public string SokuteiKekkaKubun { get; set; } = string.Empty;
        /// <summary>測定エラー内容プロパティ</summary>
        [DefaultValue("")]
        [JsonProperty("sokutei_error_naiyo")]
        public string SokuteiErrorNaiyo { get; set; } = string.Empty;
        /// <summary>乗務員アルコールチェック時画像プロパティ</summary>
        [DefaultValue(new byte[] { })]
        [JsonProperty("jomuin_alcohol_check_ji_gazo")]
        [JsonConverter(typeof(ByteArrayJsonConverter))]
        public byte[] JomuinAlcoholCheckJiGazo { get; set; } = new byte[0];

    }
}
