//****************************************************************************************************************************************************
/// <summary>
/// このプログラムは、『MobileTenko』で乗務役更新関連を処理するためのClientLoginクラスファイルです。
/// 
/// 乗務役更新カウンタクラスには、乗務役更新カウンタエンティティクラスが含まれています。
/// </summary>
//****************************************************************************************************************************************************
using Newtonsoft.Json;
using System.ComponentModel;
//****************************************************************************************************************************************************
// 01) 乗務役更新カウンタエンティティクラス
//     ---本エンティティクラスは、乗務役更新カウンタテーブルの処理に使用するのもです。
//****************************************************************************************************************************************************
namespace BeltaRix.MobileTenko.Data.ClientLogin
{
    /// <summary>乗務役更新カウンタエンティティ（ヘルパーズセッティングサーバーアクセス用）</summary>
    [JsonObject("jomyakukoshincounter")]
    public class JomyakuKoshinCounterParameter : ParameterBase
    {
        /// <summary>法人コード</summary>
        [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string HojinCode { get; set; }
        /// <summary>法人コード(マッチ条件)</summary>
        [JsonProperty("hojin_code_match", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public string HojinCodeMatch { get; set; }
        /// <summary>乗務役Seq</summary>
        [JsonProperty("jomyaku_seq", DefaultValueHandling = DefaultValueHandling.Ignore), DefaultValue(null)]
        public long? JomyakuSeq { get; set; }
    }

    /// <summary>乗務役更新カウンタエンティティ（DBサーバーアクセス用）</summary>
    [JsonObject("jomyakukoshincounter")]
    public class JomyakuKoshinCounterEntity : EntityBase
    {
        /// <summary>法人コード(文字列)</summary>
        [JsonProperty("hojin_code")]
        [DataObjectField(primaryKey: true), Description("S1=1:ASC"), DefaultValue("")]
        public string HojinCode { get; set; } = string.Empty;

        /// <summary>コンストラクタ</summary>
        public JomyakuKoshinCounterEntity() { }

        /// <summary>乗務役Seq</summary>
        [JsonProperty("jomyaku_seq")]
        [DefaultValue(0)]
        public long JomyakuSeq { get; set; }
    }
}
