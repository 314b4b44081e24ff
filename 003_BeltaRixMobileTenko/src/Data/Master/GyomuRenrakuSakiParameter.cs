using Newtonsoft.Json;
using System.ComponentModel;
using System.Data.Common;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 業務連絡通知先テーブルのエンティティ クラスです。
    /// </summary>
    [JsonObject("gyomurenrakusaki")]
    public class GyomuRenrakuSakiParameter : ParameterBase
    {
        /// <summary>
        /// 業務連絡通知先テーブルのパラメータークラスのコンストラクタです。
        /// </summary>
        public GyomuRenrakuSakiParameter() : base() { }

        /// <summary>
        /// 法人コード プロパティを取得、設定します。
        /// </summary>
        /// <value> 法人コード </value>
        [DefaultValue(null), JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCode { get; set; }

        /// <summary>
        /// 法人コード_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string HojinCodeMatch { get; set; }

        /// <summary>
        /// 乗務員ID プロパティを取得、設定します。
        /// </summary>
        /// <value> 乗務員ID </value>
        [DefaultValue(null), JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinId { get; set; }

        /// <summary>
        /// 乗務員ID_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("jomuin_id_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string JomuinIdMatch { get; set; }

        /// <summary>
        /// 業務連絡SEQ プロパティを取得、設定します。
        /// </summary>
        /// <value> 業務連絡SEQ </value>
        [DefaultValue(null), JsonProperty("gyomu_renraku_seq", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? GyomuRenrakuSeq { get; set; }

        /// <summary>
        /// 業務連絡SEQ_照合プロパティを取得、設定します。
        /// </summary>
        [DefaultValue(null), JsonProperty("gyomu_renraku_seq_match", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? GyomuRenrakuSeqMatch { get; set; }

        /// <summary>
        /// 通知回数 プロパティを取得、設定します。
        /// </summary>
        /// <value> 通知回数 </value>
        [DefaultValue(null), JsonProperty("renraku_count", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? RenrakuCount { get; set; }

        /// <summary>
        /// 現通知回数 プロパティを取得、設定します。
        /// </summary>
        /// <value> 現通知回数 </value>
        [DefaultValue(null), JsonProperty("cur_renraku_count", DefaultValueHandling = DefaultValueHandling.Ignore)]
        public int? CurRenrakuCount { get; set; }
    }
}
