/*
 * Carries the optional search conditions for fetching 指導項目スライド rows, as a Newtonsoft.Json object
 * whose properties each map to a snake_case key. Every property is nullable, marked
 * DefaultValue(null) and set to DefaultValueHandling.Ignore, so serializing an instance writes
 * only the conditions that were set and leaves the rest out. Most columns come as a group: a plain
 * key, a _match key and, for some, a _list key. The slide path also has _from and _to keys. These
 * conditions sit alongside whatever ParameterBase supplies.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 指導項目スライド取得条件
    /// </summary>
    [JsonObject("shidokomokuslide")]
    public class ShidoKomokuSlideParameter : ParameterBase
    {
        /// <summary>
        /// Does nothing beyond creating the object, so every condition starts as null and stays out
        /// of the serialized output until it is set. The value types differ between groups. The
        /// slide sequence values are int?, while the 指導項目 sequence and 表示順 values are long?. Every
        /// _list value is a single string rather than a collection, so several values have to be
        /// packed into one string before assignment. Only the slide sequence, 法人コード and slide path
        /// groups have a _list key here, and 表示順 has no list form.
        /// </summary>
        public ShidoKomokuSlideParameter() { }

        /// <summary>
        /// 指導項目スライドＳＥＱ
        /// </summary>
        [JsonProperty("shido_komoku_slide_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? ShidoKomokuSlideSeq { get; set; }

        /// <summary>
        /// 指導項目スライドＳＥＱ完全一致
        /// </summary>
        [JsonProperty("shido_komoku_slide_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public int? ShidoKomokuSlideSeqMatch { get; set; }

        /// <summary>
        /// 指導項目スライドＳＥＱ一覧
        /// </summary>
        [JsonProperty("shido_komoku_slide_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShidoKomokuSlideSeqList { get; set; }

        /// <summary>
        /// 法人コード
        /// </summary>
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード完全一致
        /// </summary>
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 法人コード一覧
        /// </summary>
        [JsonProperty("hojin_code_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HojinCodeList { get; set; }

        /// <summary>
        /// 指導項目ＳＥＱ
        /// </summary>
        [JsonProperty("shido_komoku_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public long? ShidoKomokuSeq { get; set; }

        /// <summary>
        /// 指導項目ＳＥＱ完全一致
        /// </summary>
        [JsonProperty("shido_komoku_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public long? ShidoKomokuSeqMatch { get; set; }

        /// <summary>
        /// 指導項目スライドコード
        /// </summary>
        [JsonProperty("shido_komoku_slide_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShidoKomokuSlideCode { get; set; }

        /// <summary>
        /// 指導項目スライドコード完全一致
        /// </summary>
        [JsonProperty("shido_komoku_slide_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShidoKomokuSlideCodeMatch { get; set; }

        /// <summary>
        /// スライド対象パス
        /// </summary>
        [JsonProperty("shido_komoku_slide_path", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShidoKomokuSlidePath { get; set; }

        /// <summary>
        /// スライド対象パス完全一致
        /// </summary>
        [JsonProperty("shido_komoku_slide_path_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShidoKomokuSlidePathMatch { get; set; }

        /// <summary>
        /// スライド元パス
        /// </summary>
        [JsonProperty("shido_komoku_slide_path_from", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShidoKomokuSlidePathFrom { get; set; }

        /// <summary>
        /// スライド先パス
        /// </summary>
        [JsonProperty("shido_komoku_slide_path_to", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShidoKomokuSlidePathTo { get; set; }

        /// <summary>
        /// スライド対象パス一覧
        /// </summary>
        [JsonProperty("shido_komoku_slide_path_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShidoKomokuSlidePathList { get; set; }

        /// <summary>
        /// 表示順
        /// </summary>
        [JsonProperty("hyoji_jun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public long? HyojiJun { get; set; }

        /// <summary>
        /// 表示順完全一致
        /// </summary>
        [JsonProperty("hyoji_jun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public long? HyojiJunMatch { get; set; }
    }
}
