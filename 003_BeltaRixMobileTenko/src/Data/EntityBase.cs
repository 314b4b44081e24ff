using Newtonsoft.Json;
using System.ComponentModel;
using BeltaRix.MobileTenko.Net;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data
{
    /// <summary>
    /// エンティティ向けの基底クラスです。
    /// </summary>
    [JsonObject("entity")]
    public abstract class EntityBase
    {
        /// <summary>
        /// 登録ユーザーID
        /// </summary>
        [JsonProperty("toroku_user_id"), DefaultValue("")]
        public string TorokuUserId { get; set; } = string.Empty;

        /// <summary>
        /// 登録日
        /// </summary>
        [JsonProperty("toroku_bi"), DefaultValue("")]
        public string TorokuBi { get; set; } = string.Empty;

        /// <summary>
        /// 登録時刻
        /// </summary>
        [JsonProperty("toroku_jikoku"), DefaultValue("")]
        public string TorokuJikoku { get; set; } = string.Empty;

        /// <summary>
        /// 更新ユーザーID
        /// </summary>
        [JsonProperty("koshin_user_id"), DefaultValue("")]
        public string KoshinUserId { get; set; } = string.Empty;

        /// <summary>
        /// 更新日
        /// </summary>
        [JsonProperty("koshin_bi"), DefaultValue("")]
        public string KoshinBi { get; set; } = string.Empty;

        /// <summary>
        /// 更新時刻
        /// </summary>
        [JsonProperty("koshin_jikoku"), DefaultValue("")]
        public string KoshinJikoku { get; set; } = string.Empty;

        /// <summary>
        /// 更新カウンタ
        /// </summary>
        [JsonProperty("koshin_counter"), DefaultValue(0)]
        public long KoshinCounter { get; set; }

        /// <summary>
        /// 削除フラグ
        /// </summary>
        [JsonProperty("sakujo_flag"), JsonConverter(typeof(BooleanJsonConverter)), DefaultValue(false)]
        public bool SakujoFlag { get; set; }
    }
}
