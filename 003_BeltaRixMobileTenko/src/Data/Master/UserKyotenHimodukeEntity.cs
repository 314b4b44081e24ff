using System;
using System.ComponentModel;
using Newtonsoft.Json;

namespace BeltaRix.MobileTenko.Data.Master
{
    /// <summary>
    /// ユーザ拠点紐付けエンティティクラス
    /// </summary>
    [JsonObject("userkyotenhimoduke")]
    public class UserKyotenHimodukeEntity : EntityBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UserKyotenHimodukeEntity()
            : base()
        {
        }

        /// <summary>
        /// ユーザーID
        /// </summary>
        [DataObjectField(true)]
        [DefaultValue("")]
        [JsonProperty("user_id")]
        public String UserId { get; set; } = String.Empty;

        /// <summary>
        /// 法人コード
        /// </summary>
        [Description("S1=1:ASC")]
        [DefaultValue("")]
        [JsonProperty("hojin_code")]
        public String HojinCode { get; set; } = String.Empty;

        /// <summary>
        /// 拠点コード
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("kyoten_code")]
        public String KyotenCode { get; set; } = String.Empty;

        /// <summary>
        /// ユーザー権限区分（1:契約担当者0:一般ユーザー）
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("user_kengen_kubun")]
        public String UserKengenKubun { get; set; } = String.Empty;
    }
}
