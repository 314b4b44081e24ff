using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BeltaRix.MobileTenko.Net.Converters;

namespace BeltaRix.MobileTenko.Data.FaceDetect
{
    /// <summary>
    /// 顔検知の パラメーターです。
    /// </summary>
    [JsonObject("faceDetect")]
    public class FaceDetectParameter : ParameterBase
    {
        // <summary>コンストラクタ</summary>
        public FaceDetectParameter() { }

        /// <summary>
        /// ドライバー情報
        /// </summary>
        [JsonObject("data")]
        public class DriverInfo
        {
            /// <summary>
            /// 法人コード
            /// </summary>
            [DefaultValue(null)]
            [JsonProperty("hojin_code", DefaultValueHandling = DefaultValueHandling.Ignore)]
            public string HojinCode { get; set; }

            /// <summary>
            /// 乗務員ID
            /// </summary>
            [DefaultValue(null)]
            [JsonProperty("jomuin_id", DefaultValueHandling = DefaultValueHandling.Ignore)]
            public string JomuinId { get; set; }

        }

        /// <summary>
        /// ドライバー情報
        /// </summary>
        public DriverInfo DriverData { get; } = new DriverInfo();

        /// <summary>
        /// 顔情報
        /// </summary>
        [JsonObject("faceData")]
        public class FaceInfo
        {
            /// <summary>
            /// 写真URL
            /// </summary>
            [DefaultValue(null)]
            [JsonProperty("url", DefaultValueHandling = DefaultValueHandling.Ignore)]
            public string Url { get; set; }

            /// <summary>
            /// キー
            /// </summary>
            [DefaultValue(null)]
            [JsonProperty("key", DefaultValueHandling = DefaultValueHandling.Ignore)]
            public string Key { get; set; }

            /// <summary>
            /// personGroupId
            /// </summary>
            [DefaultValue(null)]
            [JsonProperty("personGroupId", DefaultValueHandling = DefaultValueHandling.Ignore)]
            public string PersonGroupId { get; set; }

            /// <summary>
            /// アップロードフォルダ
            /// </summary>
            [DefaultValue(null)]
            [JsonProperty("uploadDir", DefaultValueHandling = DefaultValueHandling.Ignore)]
            public string UploadDir { get; set; }

            /// <summary>
            /// ファイル数
            /// </summary>
            [DefaultValue(null)]
            [JsonProperty("fileCount", DefaultValueHandling = DefaultValueHandling.Ignore)]
            public int? FileCount { get; set; }

        }

        /// <summary>
        /// 顔情報
        /// </summary>
        public FaceInfo FaceData { get; } = new FaceInfo();
        
    }
}
