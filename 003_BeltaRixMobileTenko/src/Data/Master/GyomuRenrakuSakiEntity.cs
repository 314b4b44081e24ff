using Newtonsoft.Json;
using System.ComponentModel;
using System.Data.Common;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// 業務連絡通知先テーブルのエンティティ クラスです。
    /// </summary>
    [JsonObject("gyomurenrakusaki")]
    public class GyomuRenrakuSakiEntity : EntityBase
    {
        /// <summary>
        /// 法人コード フィールドの値を取得、設定します。
        /// </summary>
        /// <value> 法人コード </value>
        [DataObjectField(true), Description("S1=1:ASC,S2=1:ASC"), JsonProperty("hojin_code"), DefaultValue("")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>
        /// 乗務員ID フィールドの値を取得、設定します。
        /// </summary>
        /// <value> 乗務員ID </value>
        [DataObjectField(true), Description("S2=3:ASC,S3=2:ASC"), JsonProperty("jomuin_id"), DefaultValue("")]
        public string JomuinId { get; set; } = string.Empty;

        /// <summary>
        /// 業務連絡通知先テーブルのエンティティクラスです。
        /// </summary>
        public GyomuRenrakuSakiEntity() { }

        /// <summary>
        /// 業務連絡SEQ フィールドの値を取得、設定します。
        /// </summary>
        /// <value> 業務連絡SEQ </value>
        [DataObjectField(true), Description("S2=2:ASC,S3=1:ASC"), JsonProperty("gyomu_renraku_seq"), DefaultValue(0)]
        public int GyomuRenrakuSeq { get; set; }

        /// <summary>
        /// 通知回数 フィールドの値を取得、設定します。
        /// </summary>
        /// <value> 通知回数 </value>
        [JsonProperty("renraku_count"), DefaultValue(0)]
        public int RenrakuCount { get; set; }

        /// <summary>
        /// 現通知回数 フィールドの値を取得、設定します。
        /// </summary>
        /// <value> 現通知回数 </value>
        [JsonProperty("cur_renraku_count"), DefaultValue(0)]
        public int CurRenrakuCount { get; set; }
    }
}
