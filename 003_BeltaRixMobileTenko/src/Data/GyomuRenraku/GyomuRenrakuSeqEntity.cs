using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.GyomuRenraku
{
    /// <summary>
    /// 業務連絡通番テーブルの エンティティークラス定義です。
    /// </summary>
    [JsonObject("gyomurenrakuseq")]
    public class GyomuRenrakuSeqEntity : EntityBase
    {
        /// <summary>コンストラクタ</summary>
        public GyomuRenrakuSeqEntity() { }

        /// <summary>
        /// 業務連絡SEQ（内部的に自動採番されます。任意の値は使用できません。）。
        /// </summary>
        [DataObjectField(true)]
        [Description("S1=1:ASC")]
        [DefaultValue(0)]
        [JsonProperty("gyomu_renraku_seq")]
        public int GyomuRenrakuSeq { get; set; }

    }
}
