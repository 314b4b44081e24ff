using Newtonsoft.Json;
using System.ComponentModel;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data
{
    /// <summary>
    /// データソースのパラメータ向けの基底クラスです。
    /// </summary>
    [JsonObject("parameter")]
    public abstract class ParameterBase
    {
        /// <summary>
        /// 登録ユーザーID
        /// </summary>
        [JsonProperty("toroku_user_id", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string TorokuUserId { get; set; }

        /// <summary>
        /// 登録日
        /// </summary>
        [JsonProperty("toroku_bi", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string TorokuBi { get; set; }

        /// <summary>
        /// 登録時刻
        /// </summary>
        [JsonProperty("toroku_jikoku", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string TorokuJikoku { get; set; }

        /// <summary>
        /// 更新ユーザーID
        /// </summary>
        [JsonProperty("koshin_user_id", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string KoshinUserId { get; set; }

        /// <summary>
        /// 更新日
        /// </summary>
        [JsonProperty("koshin_bi", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string KoshinBi { get; set; }

        /// <summary>
        /// 更新時刻
        /// </summary>
        [JsonProperty("koshin_jikoku", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string KoshinJikoku { get; set; }

        /// <summary>
        /// 更新カウンタ
        /// </summary>
        [JsonProperty("koshin_counter", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public long? KoshinCounter { get; set; }

        /// <summary>
        /// 削除フラグ
        /// </summary>
        [JsonProperty("sakujo_flag", DefaultValueHandling = DefaultValueHandling.Ignore), JsonConverter(typeof(BooleanJsonConverter)), DefaultValue((string)null)]
        public bool? SakujoFlag { get; set; }

        /// <summary>
        /// 削除フラグ (一致)
        /// </summary>
        [JsonProperty("sakujo_flag_match", DefaultValueHandling = DefaultValueHandling.Ignore), JsonConverter(typeof(BooleanJsonConverter)), DefaultValue((string)null)]
        public bool? SakujoFlagMatch { get; set; }

        /// <summary>
        /// 取得件数
        /// </summary>
        [JsonProperty("fetch_size", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public int? FetchSize { get; set; } = 0;

        /// <summary>
        /// 取得開始ページ番号
        /// </summary>
        [JsonProperty("page_index", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public int? PageIndex { get; set; } = 0;

        /// <summary>
        /// ソートキー
        /// </summary>
        [JsonProperty("sort_type", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue((string)null)]
        public string SortType { get; set; }
    }
}
