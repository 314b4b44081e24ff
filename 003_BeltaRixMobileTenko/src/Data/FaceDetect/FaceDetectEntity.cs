using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BeltaRix.MobileTenko.Net.Converters;
using System.Collections.Generic;

namespace BeltaRix.MobileTenko.Data.FaceDetect
{
    /// <summary>
    /// 顔検知の エンティティークラス定義です。
    /// </summary>
    [JsonObject("faceDetect")]
    public class FaceDetectEntity : EntityBase
    {
        // <summary>コンストラクタ</summary>
        public FaceDetectEntity() { }

        /// <summary>
        /// ファイル名
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("fileName")]
        public string FileName { get; set; } = string.Empty;

        /// <summary>
        /// 検知数
        /// </summary>
        [DefaultValue(0)]
        [JsonProperty("detectCount")]
        public int DetectCount { get; set; }

        /// <summary>
        /// 検知結果
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("detectResult")]
        public Dictionary<string, object>[] DetectResult { get; set; } = new Dictionary<string, object>[0];

        /// <summary>
        /// 写真URL
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("url")]
        public string Url { get; set; } = string.Empty;

        /// <summary>
        /// 認証キー
        /// </summary>
        [DefaultValue("")]
        [JsonProperty("key")]
        public string Key { get; set; } = string.Empty;

    }
}
