/*
 * Holds one manager-side process record that round-trips through JSON with Json.NET, and raises
 * Changed when FromJson loads content that differs from what it already holds. FromJson
 * deserializes into a temporary instance and compares it through the overloaded == and Equals.
 * Only when they differ does it copy each field and refill the two lists in place. DrivingStatus
 * and NotificationContent are not stored themselves: each reads and replaces the entry in
 * TransmissionMessages with its activity code, and keeps TransmissionMatters in step with whether
 * that list has any entries. Equality covers every serialized field and both lists in order, while
 * the hash uses only Version.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json;

using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Enums;

namespace BeltaRix.MobileTenko.Models
{
    /// <summary>
    /// 管理者処理内容情報
    /// </summary>
    [JsonObject]
    public class ManagerProcessData : IEquatable<ManagerProcessData>
    {
        #region プロパティ

        /// <summary>
        /// 運行管理者等の指示事項データの変更を通知するイベント
        /// </summary>
        public event EventHandler<EventArgs> Changed;

        /// <summary>
        /// 運行管理者等の指示事項データのバージョン
        /// </summary>
        [DefaultValue("0.0"), JsonProperty("ver", DefaultValueHandling = DefaultValueHandling.Populate)]
        public string Version { get; set; } = ProcessData.DataVersion.ToString(2);

        /// <summary>
        /// 意識喪失判定結果
        /// </summary>
        [JsonProperty("work_con_results")]
        public List<WorkContactResult> WorkContactResults { get; } = new List<WorkContactResult>();

        /// <summary>
        /// 配送アプリ固有情報
        /// </summary>
        [JsonProperty("trans_messages")]
        public List<TransmissionMessage> TransmissionMessages { get; } = new List<TransmissionMessage>();

        /// <summary>
        /// 運行モード
        /// </summary>
        [JsonProperty("op_mode")]
        public string OperationMode { get; set; }

        /// <summary>
        /// 車番
        /// </summary>
        [JsonProperty("car_number")]
        public string CarNumber { get; set; }

        /// <summary>
        /// 免許証所持
        /// </summary>
        [JsonProperty("license")]
        public LicensePossession License { get; set; }

        /// <summary>
        /// ドライバーの健康状態
        /// </summary>
        [JsonProperty("health")]
        public HealthCondition Health { get; set; }

        /// <summary>
        /// 始業前点検
        /// </summary>
        [JsonProperty("startup_inspection")]
        public StartupInspection Inspection { get; set; }

        /// <summary>
        /// 休憩に関する事項
        /// </summary>
        [JsonProperty("rest_condition")]
        public RestCondition Rest { get; set; }

        /// <summary>
        /// 睡眠時間
        /// </summary>
        [JsonProperty("sleeping_time")]
        public int? SleepTime { get; set; }

        /// <summary>
        /// 睡眠時間状態
        /// </summary>
        [JsonProperty("sleeping_condition")]
        public SleepingCondition SleepCondition { get; set; }

        /// <summary>
        /// 備考
        /// </summary>
        [JsonProperty("remarks")]
        public string Remarks { get; set; }

        /// <summary>
        /// 運転者情報の始業点呼の開始時刻
        /// (始業点呼全ての入力完了後、12時間保持する)
        /// </summary>
        [JsonProperty("start_time")]
        public string StartTime { get; set; }

        /// <summary>
        /// 運転者情報の始業点呼の終了時刻
        /// </summary>
        [JsonProperty("end_time")]
        public string EndTime { get; set; }

        /// <summary>
        /// WebRTCの接続状態を保持
        /// (0:未接続、1:接続中、2:接続済み、3:回線切断、4:点呼不可能)
        /// </summary>
        [JsonProperty("webrtc_status")]
        public int WebRtcStatus { get; set; }

        /// <summary>
        /// 再接続回数を保持
        /// </summary>
        [JsonProperty("reconnect_counter")]
        public int ReconnectCounter { get; set; }

        /// <summary>
        /// 交代ボタンを押下し局側からの運行終了処理が完了したかを保持
        /// </summary>
        [JsonProperty("is_stopped")]
        public bool IsStopped { get; set; }

        /// <summary>
        /// 待機所コード
        /// </summary>
        [JsonProperty("manager_base_code")]
        public string ManagerBaseCode { get; set; }

        /// <summary>
        /// 運転状況登録
        /// </summary>
        [JsonProperty("trans_matters")]
        public TransmissionMatters TransmissionMatters { get; set; }

        /// <summary>
        /// 運転状況登録Entity
        /// </summary>
        /// <remarks>
        /// serializeする際は無視
        /// </remarks>
        [JsonIgnore]
        public TransmissionMessage DrivingStatus
        {
            // When no message carries the driving-status code, a fresh placeholder from
            // CreateEmpty is returned without being added, so reading never changes
            // TransmissionMessages; with several matches the first in list order wins.
            get
            {
                return TransmissionMessages
                    .Where(x => x.SagyoCode == ActivityIds.DrivingStatusEntry)
                    .FirstOrDefault() ?? TransmissionMessage.CreateEmpty(ActivityIds.DrivingStatusEntry);
            }

            set
            {
                // Every existing driving-status entry is removed first, so at most one remains
                // afterwards and assigning an empty message acts as a delete.
                TransmissionMessages.RemoveAll(x => x.SagyoCode == ActivityIds.DrivingStatusEntry);

                // An empty value, such as the placeholder the getter returns, is never stored.
                if (!value.IsEmpty)
                {
                    TransmissionMessages.Add(value);
                }

                // TransmissionMatters reflects the whole list, not only this code. Example: the
                // list holds one message-entry item; setting an empty driving status removes
                // nothing else, Count stays 1, and the result is Yes.
                if (TransmissionMessages.Count > 0)
                {
                    TransmissionMatters = TransmissionMatters.Yes;
                }
                else
                {
                    TransmissionMatters = TransmissionMatters.No;
                }
            }
        }

        /// <summary>
        /// メッセージ入力Entity
        /// </summary>
        /// <remarks>
        /// serializeする際は無視
        /// </remarks>
        [JsonIgnore]
        public TransmissionMessage NotificationContent
        {
            // Same lookup as DrivingStatus but for the message-entry code; both properties share
            // TransmissionMessages and each touches only items of its own code.
            get
            {
                return TransmissionMessages
                        .Where(x => x.SagyoCode == ActivityIds.MessageEntry)
                        .FirstOrDefault() ?? TransmissionMessage.CreateEmpty(ActivityIds.MessageEntry);
            }

            set
            {
                // Mirrors the DrivingStatus setter: remove all message-entry items, add back only
                // a non-empty value, then set TransmissionMatters from the full list count.
                TransmissionMessages.RemoveAll(x => x.SagyoCode == ActivityIds.MessageEntry);

                if (!value.IsEmpty)
                {
                    TransmissionMessages.Add(value);
                }

                if (TransmissionMessages.Count > 0)
                {
                    TransmissionMatters = TransmissionMatters.Yes;
                }
                else
                {
                    TransmissionMatters = TransmissionMatters.No;
                }
            }
        }

        /// <summary>
        /// 乗務前の点呼結果
        /// </summary>
        [JsonProperty("final_result")]
        public FinalResult FinalResult { get; set; }

        #endregion プロパティ

        #region 演算子多重定義

        /// <summary>
        /// == 演算子オーバーロード
        /// </summary>
        /// <param name="x">比較対象</param>
        /// <param name="y">比較対象</param>
        /// <returns>比較結果</returns>
        public static bool operator ==(ManagerProcessData x, ManagerProcessData y)
        {
            // Casting to object keeps these null checks from calling this operator again; when
            // either side is null the result is true only if both are.
            if (((object)x == null) || ((object)y == null))
            {
                return Object.Equals(x, y);
            }

            return x.Equals(y);
        }

        /// <summary>
        /// != 演算子オーバーロード
        /// </summary>
        /// <param name="x">比較対象</param>
        /// <param name="y">比較対象</param>
        /// <returns>比較結果</returns>
        public static bool operator !=(ManagerProcessData x, ManagerProcessData y)
        {
            return !(x == y);
        }

        #endregion 演算子多重定義

        /// <summary>
        /// Dataプロパティが変更された場合にイベントを発火するメソッド
        /// </summary>
        public void OnChanged(EventArgs e)
        {
            // Handlers run synchronously before this returns, and nothing happens when none are
            // attached.
            Changed?.Invoke(this, e);
        }

        /// <summary>
        /// JSON文字列を生成
        /// </summary>
        /// <returns>JSON文字列</returns>
        public string ToJson()
        {
            // DrivingStatus and NotificationContent are excluded by JsonIgnore; their data is
            // written inside trans_messages instead.
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// JSON文字列を読み込む
        /// </summary>
        /// <param name="json">JSON文字列</param>
        public void FromJson(string json)
        {
            // A null or empty string leaves the instance untouched and raises no event.
            if (!String.IsNullOrEmpty(json))
            {
                // Deserializing into a separate object lets the comparison below decide whether
                // anything changed before this instance is touched; a missing ver key is filled
                // with the DefaultValue because of DefaultValueHandling.Populate.
                ManagerProcessData data = JsonConvert.DeserializeObject<ManagerProcessData>(json);
                // Identical content skips the copy and the Changed event, so listeners only hear
                // about real differences.
                if (this != data)
                {
                    // データをコピー
                    Version = data.Version;
                    OperationMode = data.OperationMode;
                    CarNumber = data.CarNumber;
                    License = data.License;
                    Health = data.Health;
                    Inspection = data.Inspection;
                    Rest = data.Rest;
                    SleepTime = data.SleepTime;
                    SleepCondition = data.SleepCondition;
                    Remarks = data.Remarks;
                    StartTime = data.StartTime;
                    EndTime = data.EndTime;
                    WebRtcStatus = data.WebRtcStatus;
                    ReconnectCounter = data.ReconnectCounter;
                    IsStopped = data.IsStopped;
                    ManagerBaseCode = data.ManagerBaseCode;
                    TransmissionMatters = data.TransmissionMatters;
                    // The list properties are get-only, so they are cleared and refilled in place;
                    // anyone holding a reference to these lists sees the new items.
                    WorkContactResults.Clear();
                    WorkContactResults.AddRange(data.WorkContactResults);
                    TransmissionMessages.Clear();
                    TransmissionMessages.AddRange(data.TransmissionMessages);
                    FinalResult = data.FinalResult;

                    // 変更通知を発行
                    OnChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// ハッシュ値生成
        /// </summary>
        /// <returns>ハッシュ値</returns>
        public override int GetHashCode()
        {
            // Version is one of the fields Equals compares, so equal instances always hash alike,
            // though many unequal records share a hash.
            return Version?.GetHashCode() ?? 0;
        }

        /// <summary>
        /// 比較用メソッド(比較対象が引数objと同じインスタンスかを比較)
        /// </summary>
        /// <param name="obj">比較対象</param>
        /// <returns>比較結果</returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            // A non-null argument of another type gives false; otherwise the typed overload
            // decides.
            return (obj is ManagerProcessData) && Equals((ManagerProcessData)obj);
        }

        /// <summary>
        /// 比較用メソッド
        /// </summary>
        /// <param name="other">比較対象</param>
        /// <returns>比較結果</returns>
        public bool Equals(ManagerProcessData other)
        {
            // This goes through the overloaded ==, which with a null right side returns true only
            // for a null other, so it does not recurse into Equals.
            if (other == (ManagerProcessData)null)
            {
                return false;
            }

            // Requires the exact same runtime type, so a derived instance never equals a base one
            // even with identical fields.
            if (this.GetType() != other.GetType())
            {
                return false;
            }

            // Strings go through Object.Equals so two nulls count as equal; the other members use
            // their own != operators, SleepTime as a nullable int where null equals only null.
            if (!Object.Equals(this.Version, other.Version)
                || !Object.Equals(this.OperationMode, other.OperationMode)
                || !Object.Equals(this.CarNumber, other.CarNumber)
                || this.License != other.License
                || this.Health != other.Health
                || this.Inspection != other.Inspection
                || this.Rest != other.Rest
                || this.SleepTime != other.SleepTime
                || this.SleepCondition != other.SleepCondition
                || !Object.Equals(this.Remarks, other.Remarks)
                || !Object.Equals(this.StartTime, other.StartTime)
                || !Object.Equals(this.EndTime, other.EndTime)
                || this.WebRtcStatus != other.WebRtcStatus
                || this.ReconnectCounter != other.ReconnectCounter
                || this.IsStopped != other.IsStopped
                || !Object.Equals(this.ManagerBaseCode, other.ManagerBaseCode)
                || this.TransmissionMatters != other.TransmissionMatters
                || this.FinalResult != other.FinalResult)
            {
                return false;
            }

            // Lists must match in length and order: the same messages in a different order compare
            // unequal.
            if (TransmissionMessages.Count != other.TransmissionMessages.Count)
            {
                return false;
            }

            for (int i = 0; i < TransmissionMessages.Count; i++)
            {
                if (!TransmissionMessages[i].Equals(other.TransmissionMessages[i]))
                {
                    return false;
                }
            }

            // The work-contact results get the same ordered, element-by-element check.
            if (WorkContactResults.Count != other.WorkContactResults.Count)
            {
                return false;
            }

            for (int i = 0; i < WorkContactResults.Count; i++)
            {
                if (!WorkContactResults[i].Equals(other.WorkContactResults[i]))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
