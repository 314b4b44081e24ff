/*
 * Carries the optional search conditions for fetching 指導項目割当 rows, following
 * ShidoKomokuWariateEntity column by column but with every value nullable. Each property is
 * DefaultValue(null) with DefaultValueHandling.Ignore, so serialization writes only the conditions
 * that were given. Each key column, and also 表示順, has a plain key, a _match key and a _list key.
 * コメント instead has a plain key and an _include key. The JsonObject id is the same as the entity's,
 * shidokomokuwariate.
 */
using Newtonsoft.Json;
using System.ComponentModel;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 指導項目割当エンティティ取得条件
    /// </summary>
    [JsonObject("shidokomokuwariate")]
    public class ShidoKomokuWariateParameter : ParameterBase
    {
        /// <summary>
        /// Leaves every condition null, so setting a property is what turns a condition on, and
        /// setting it back to null drops it from the serialized output again. 指導項目ＳＥＱ and 表示順 are
        /// long?, matching the entity's long columns, and the other key columns stay string. Every
        /// _list property is one string, not a collection, so multiple codes, years or sequence
        /// numbers must be combined into a single string before assignment. A condition set to an
        /// empty string is still written, because only null equals the declared default and is
        /// ignored.
        /// </summary>
        public ShidoKomokuWariateParameter() { }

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
        /// 年度
        /// </summary>
        [JsonProperty("nendo", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Nendo { get; set; }

        /// <summary>
        /// 年度完全一致
        /// </summary>
        [JsonProperty("nendo_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string NendoMatch { get; set; }

        /// <summary>
        /// 年度一覧
        /// </summary>
        [JsonProperty("nendo_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string NendoList { get; set; }

        /// <summary>
        /// 選任区分
        /// </summary>
        [JsonProperty("sennin_kubun", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SenninKubun { get; set; }

        /// <summary>
        /// 選任区分完全一致
        /// </summary>
        [JsonProperty("sennin_kubun_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SenninKubunMatch { get; set; }

        /// <summary>
        /// 選任区分一覧
        /// </summary>
        [JsonProperty("sennin_kubun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string SenninKubunList { get; set; }

        /// <summary>
        /// 乗務員ＩＤ
        /// </summary>
        [JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinId { get; set; }

        /// <summary>
        /// 乗務員ＩＤ完全一致
        /// </summary>
        [JsonProperty("jomuin_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinIdMatch { get; set; }

        /// <summary>
        /// 乗務員ＩＤ一覧
        /// </summary>
        [JsonProperty("jomuin_id_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string JomuinIdList { get; set; }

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
        /// 指導項目ＳＥＱ一覧
        /// </summary>
        [JsonProperty("shido_komoku_seq_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string ShidoKomokuSeqList { get; set; }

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

        /// <summary>
        /// 表示順一覧
        /// </summary>
        [JsonProperty("hyoji_jun_list", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string HyojiJunList { get; set; }

        /// <summary>
        /// コメント
        /// </summary>
        [JsonProperty("comment", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string Comment { get; set; }

        /// <summary>
        /// コメント含む
        /// </summary>
        [JsonProperty("comment_include", DefaultValueHandling = DefaultValueHandling.Ignore)]
        [DefaultValue(null)]
        public string CommentInclude { get; set; }
    }
}
