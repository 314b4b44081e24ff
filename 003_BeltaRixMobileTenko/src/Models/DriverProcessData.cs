using System;
using System.Collections.Generic;
using Newtonsoft.Json;

using BeltaRix.MobileTenko.Collections;
using BeltaRix.MobileTenko.Enums;

namespace BeltaRix.MobileTenko.Models
{
    /// <summary>
    /// 運転者処理内容情報
    /// </summary>
    [JsonObject]
    public class DriverProcessData
    {
        #region プロパティ

        /// <summary>
        /// 運転者の点呼データの変更を通知するイベント
        /// </summary>
        public event EventHandler<EventArgs> Changed;

        /// <summary>
        /// 運転者の拠点コード
        /// </summary>
        [JsonProperty("driver_base_code")]
        public string DriverBaseCode { get; set; }

        /// <summary>
        /// 点呼の工程
        /// </summary>
        [JsonProperty("call_type")]
        public CallTypes CallType { get; set; }

        /// <summary>
        /// 車番
        /// </summary>
        [JsonProperty("car_number")]
        public string CarNumber { get; set; }

        /// <summary>
        /// 測定結果
        /// </summary>
        [JsonProperty("measure_results")]
        public MeasureResultCollection MeasureResults { get; } = new MeasureResultCollection();

        /// <summary>
        /// 安全運行指示
        /// </summary>
        [JsonProperty("safe_operations")]
        public List<ConfirmItem> SafeOperations { get; } = new List<ConfirmItem>();

        /// <summary>
        /// 運行予定
        /// </summary>
        [JsonProperty("operation_schedules")]
        public List<OperationSchedule> OperationSchedules { get; } = new List<OperationSchedule>();

        /// <summary>
        /// 安全運行指示の確認済み
        /// </summary>
        [JsonProperty("is_safe_operation_confirmed")]
        public bool IsSafeOperationConfirmed { get; set; }

        /// <summary>
        /// 運転者側の点呼完了
        /// </summary>
        [JsonProperty("is_driver_complete")]
        public bool IsDriverComplete { get; set; }

        /// <summary>
        /// WebRTCの接続状態を保持
        /// </summary>
        [JsonProperty("webrtc_status")]
        public int WebRtcStatus { get; set; }

        /// <summary>
        /// 運転者側から停止したかを保持
        /// </summary>
        [JsonProperty("is_stopped")]
        public bool IsStopped { get; set; }

        /// <summary>
        /// 血圧計測定のシーケンシャル値
        /// </summary>
        [JsonProperty("ketsuatsu_seq")]
        public long KetsuatsuSeq { get; set; }

        /// <summary>
        /// 温度計測定のシーケンシャル値
        /// </summary>
        [JsonProperty("taion_seq")]
        public long TaionSeq { get; set; }

        /// <summary>
        /// 顔写真のファイルパス
        /// </summary>
        [JsonProperty("face_image_path")]
        public string FaceImagePath { get; set; }

        /// <summary>
        /// 顔写真の判別結果
        /// </summary>
        [JsonProperty("face_check_kubun")]
        public FaceCheckResult FaceCheckKubun { get; set; }

        /// <summary>
        /// 運行モード
        /// </summary>
        [JsonProperty("op_mode")]
        public string OperationMode { get; set; }

        #endregion プロパティ

        /// <summary>
        /// Dataプロパティが変更された場合にイベントを発火するメソッド
        /// </summary>
        public void OnChanged(EventArgs e)
        {
            Changed?.Invoke(this, e);
        }

        /// <summary>
        /// JSON文字列を生成
        /// </summary>
        /// <returns>JSON文字列</returns>
        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// JSON文字列を読み込む
        /// </summary>
        /// <param name="json">JSON文字列</param>
        public void FromJson(string json)
        {
            // A null or empty string leaves the data as it is and raises no event.
            if (!String.IsNullOrEmpty(json))
            {
                DriverProcessData data = JsonConvert.DeserializeObject<DriverProcessData>(json);
                // Fields are copied and Changed is raised only when the loaded data differs by
                // value, that is, when it writes other JSON.
                if (data.ToJson() != ToJson())
                {
                    // データをコピー
                    DriverBaseCode = data.DriverBaseCode;
                    CallType = data.CallType;
                    CarNumber = data.CarNumber;
                    IsSafeOperationConfirmed = data.IsSafeOperationConfirmed;
                    IsDriverComplete = data.IsDriverComplete;
                    WebRtcStatus = data.WebRtcStatus;
                    IsStopped = data.IsStopped;
                    KetsuatsuSeq = data.KetsuatsuSeq;
                    TaionSeq = data.TaionSeq;
                    FaceImagePath = data.FaceImagePath;
                    FaceCheckKubun = data.FaceCheckKubun;
                    OperationMode = data.OperationMode;
                    // The collections are get-only, so they are emptied and refilled in place.
                    MeasureResults.Clear();
                    MeasureResults.AddRange(data.MeasureResults);
                    SafeOperations.Clear();
                    SafeOperations.AddRange(data.SafeOperations);
                    OperationSchedules.Clear();
                    OperationSchedules.AddRange(data.OperationSchedules);

                    // 変更通知を発行
                    OnChanged(EventArgs.Empty);
                }
            }
        }
    }
}
