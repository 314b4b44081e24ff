/*
 * Holds the state of one roll call, split between a driver-side data object and a manager-side
 * data object that the constructor creates. Almost every property only forwards to one of the two
 * halves. CarNumber reads from both halves, and CanComplete checks fields from both. The manager
 * half's Changed event is relayed as FinalResultChanged, but only when its final result differs
 * from a cached copy. Setting FinalResult is allowed only for non-driver roles and only once
 * CanComplete is true. Each half is turned into JSON and read back separately through the To/From
 * methods at the end.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using BeltaRix.MobileTenko.Collections;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Transactions;

namespace BeltaRix.MobileTenko.Models
{
    /// <summary>
    /// 1件の点呼の過程を表わすデータクラスです。
    /// </summary>
    public class ProcessData
    {
        /// <summary>
        /// JSONのバージョンです。
        /// </summary>
        public static readonly Version DataVersion = new Version(1, 1);

        /// <summary>
        /// FinalResultが変更されたときに発生します。
        /// </summary>
        public event EventHandler<EventArgs> FinalResultChanged;

        /// <summary>
        /// CarNumberが変更されたときに発生します。
        /// </summary>
        public event EventHandler<EventArgs> CarNumberChanged;

        /// <summary>
        /// 運行管理者のProcessDataが変更されたときに発生します。
        /// </summary>
        public event EventHandler<EventArgs> ManagerDataChanged
        {
            // Subscribers attach straight to the manager half's Changed event, the same event the
            // constructor hooks to detect final result changes, so they are notified of every
            // manager-side change, not only final result changes.
            add { this.ManagersData.Changed += value; }
            remove { this.ManagersData.Changed -= value; }
        }

        /// <summary>
        /// 運転者のProcessDataが変更されたときに発生します。
        /// </summary>
        public event EventHandler<EventArgs> DriverDataChanged
        {
            // Like ManagerDataChanged, this passes handlers through to the driver half's own
            // Changed event; ProcessData adds no handler of its own on this side.
            add { this.DriversData.Changed += value; }
            remove { this.DriversData.Changed -= value; }
        }

        /// <summary>
        /// Last FinalResult seen from the manager half, starting at the enum's default value; it
        /// lets FinalResultChanged fire only on a real change.
        /// </summary>
        private FinalResult finalResult;

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        /// <param name="seq">ローカルDB上でその点呼を識別するための値です。</param>
        public ProcessData(long seq)
        {
            this.Seq = seq;
            // The date is stored as text in the same yyyyMMdd format that CanComplete parses back,
            // so changing either format alone makes CanComplete return false.
            this.Date = DateTime.Today.ToString("yyyyMMdd");
            ManagersData = new ManagerProcessData();
            // Every manager-side change runs this check; a change to Remarks alone leaves
            // FinalResult equal to the cached value, so no FinalResultChanged is raised.
            ManagersData.Changed += (s, e) =>
            {
                if (ManagersData.FinalResult != finalResult)
                {
                    finalResult = ManagersData.FinalResult;
                    OnFinalResultChanged(EventArgs.Empty);
                }
            };
            // The driver half is created after the manager hook, and no handler is attached to it
            // here.
            DriversData = new DriverProcessData();
        }

        /// <summary>
        /// ローカルDB上でその点呼を識別するための値を取得します。
        /// </summary>
        public long Seq { get; }

        /// <summary>
        /// ManagerProcessDataの同期が完了したか（もしくは）行われなかったのかを取得します。
        /// </summary>
        public bool Synchronizing { get; set; }

        /// <summary>
        /// <see cref="ProcessData"/>としてデータベースに記録された日時を取得します。
        /// </summary>
        public DateTime CreationDateTime { get; } = DateTime.Now;

        /// <summary>
        /// 作業関係者のリストを取得します。
        /// </summary>
        public List<WorkContact> WorkContacts { get; } =
            new List<WorkContact>();



        /// <summary>
        /// 点呼の日付（yyyyMMdd形式）を取得または設定します。
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// ルームIDを取得または設定します。
        /// </summary>
        public string RoomId { get; set; }

        /// <summary>
        /// 現在実行している役割を取得または設定します。
        /// </summary>
        public Role CurrentRole { get; set; }

        /// <summary>
        /// 点呼を受ける運転者の認証結果を取得または設定します。
        /// </summary>
        public AuthenticatedUser Driver { get; set; }

        /// <summary>
        /// 点呼を行う運行管理者、アルコールチェック管理者、整備管理者の認証結果を取得または設定します。
        /// </summary>
        public AuthenticatedUser Caller { get; set; }

        /// <summary>
        /// 点呼方法を取得または設定します。
        /// </summary>
        public Approach Approach { get; set; }

        /// <summary>
        /// 運転者の拠点コードを取得または設定します。
        /// </summary>
        public string DriverBaseCode
        {
            get { return this.DriversData.DriverBaseCode; }
            set { this.DriversData.DriverBaseCode = value; }
        }

        /// <summary>
        /// 運行管理者の拠点コードを取得または設定します。
        /// </summary>
        public string ManagerBaseCode
        {
            get { return this.ManagersData.ManagerBaseCode; }
            set { this.ManagersData.ManagerBaseCode = value; }
        }

        /// <summary>
        /// 点呼の最終的な OK/NG
        /// </summary>
        public ProcessResult Result { get; set; }

        /// <summary>
        /// 点呼の開始時刻を取得または設定します。
        /// </summary>
        public string StartTime
        {
            get { return ManagersData.StartTime; }
            set { ManagersData.StartTime = value; }
        }

        /// <summary>
        /// 点呼の終了時刻を取得または設定します。
        /// </summary>
        public string EndTime
        {
            get { return ManagersData.EndTime; }
            set { ManagersData.EndTime = value; }
        }

        /// <summary>
        /// 運転者端末での点呼の工程を取得または設定します。
        /// </summary>
        public CallTypes CallType
        {
            get { return this.DriversData.CallType; }
            set { this.DriversData.CallType = value; }
        }

        /// <summary>
        /// 車番を取得または設定します。
        /// </summary>
        public string CarNumber
        {
            get
            {
                // The manager's value wins when it is non-empty: manager "56-78" with driver
                // "12-34" returns "56-78", while manager null or "" with driver "12-34" returns
                // "12-34".
                if (!string.IsNullOrEmpty(this.ManagersData.CarNumber))
                    return this.ManagersData.CarNumber;
                return this.DriversData.CarNumber;
            }
            set
            {
                // The setter writes only the driver half and raises CarNumberChanged only when the
                // value differs from the driver's current one, so the getter can still return the
                // manager's number right after a set.
                if (!object.Equals(this.DriversData.CarNumber, value))
                {
                    this.DriversData.CarNumber = value;
                    this.OnCarNumberChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// 運転者が点呼時に入力した車番を取得または設定します。
        /// </summary>
        public string DriverCarNumber
        {
            // Unlike the CarNumber setter, this writes the driver's number without comparing it
            // and without raising CarNumberChanged.
            get { return this.DriversData.CarNumber; }
            set { this.DriversData.CarNumber = value; }
        }

        /// <summary>
        /// 運行管理者が点呼時に入力した車番を取得または設定します。
        /// </summary>
        public string ManagerCarNumber
        {
            get { return this.ManagersData.CarNumber; }
            // Writing the manager's number here raises no CarNumberChanged, even though it changes
            // what CarNumber returns.
            set { this.ManagersData.CarNumber = value; }
        }

        /// <summary>
        /// 運転者が測定した結果をまとめたコレクションを取得します。
        /// </summary>
        public MeasureResultCollection MeasureResults
        {
            // Returns the driver half's own collection, so changes made through it are changes to
            // the driver data.
            get { return this.DriversData.MeasureResults; }
        }

        /// <summary>
        /// 有効な免許証の携帯について、Yesなら1、Noなら2、未確認なら0を取得または設定します。
        /// </summary>
        public LicensePossession License
        {
            get { return this.ManagersData.License; }
            set { this.ManagersData.License = value; }
        }

        /// <summary>
        /// 健康状態が良好か不調かを取得または設定します。
        /// </summary>
        public HealthCondition Health
        {
            get { return this.ManagersData.Health; }
            set { this.ManagersData.Health = value; }
        }

        /// <summary>
        /// 点検の実施について取得または設定します。
        /// </summary>
        public StartupInspection Inspection
        {
            get { return this.ManagersData.Inspection; }
            set { this.ManagersData.Inspection = value; }
        }

        /// <summary>
        /// 前の勤務が終了してからの休息等について取得または設定します。
        /// </summary>
        public RestCondition Rest
        {
            get { return this.ManagersData.Rest; }
            set { this.ManagersData.Rest = value; }
        }

        /// <summary>
        /// 睡眠時間を取得または設定します。
        /// </summary>
        public int? SleepTime
        {
            get { return this.ManagersData.SleepTime; }
            set { this.ManagersData.SleepTime = value; }
        }

        /// <summary>
        /// 睡眠状況を取得または設定します。
        /// </summary>
        public SleepingCondition SleepingCondition
        {
            get { return this.ManagersData.SleepCondition; }
            set { this.ManagersData.SleepCondition = value; }
        }

        /// <summary>
        /// 備考を取得または設定します
        /// </summary>
        public string Remarks
        {
            get { return this.ManagersData.Remarks; }
            set { this.ManagersData.Remarks = value; }
        }

        /// <summary>
        /// 安全規定に適合させるべき項目のリストを取得します。
        /// </summary>
        public List<ConfirmItem> SafeOperations
        {
            // The returned list belongs to the driver half; CanComplete reads its Count to decide
            // whether confirmation is required.
            get { return this.DriversData.SafeOperations; }
        }

        /// <summary>
        /// 運行予定のリストを取得します。
        /// </summary>
        public List<OperationSchedule> OperationSchedules
        {
            get { return this.DriversData.OperationSchedules; }
        }

        /// <summary>
        /// 安全規定に適合させるべき項目の通達が確認されたかを取得または設定します。
        /// </summary>
        public bool IsSafeOperationConfirmed
        {
            get { return this.DriversData.IsSafeOperationConfirmed; }
            set { this.DriversData.IsSafeOperationConfirmed = value; }
        }

        /// <summary>
        /// 作業関係者の連絡事項に対する対応結果のリストをリストを取得します。
        /// </summary>
        public List<WorkContactResult> WorkContactResults
        {
            // This list belongs to the manager half, while WorkContacts above is held on
            // ProcessData itself.
            get { return this.ManagersData.WorkContactResults; }
        }

        /// <summary>
        /// 伝達事項タブでの選択内容を取得または設定します。
        /// </summary>
        public TransmissionMatters TransmissionMatters
        {
            get { return this.ManagersData.TransmissionMatters; }
            set { this.ManagersData.TransmissionMatters = value; }
        }

        /// <summary>
        /// 運行管理者が電話指示する際のメッセージのリストを取得します。
        /// </summary>
        public List<TransmissionMessage> TransmissionMessages
        {
            get { return this.ManagersData.TransmissionMessages; }
        }

        /// <summary>
        /// 運行状況報告の捨て文を取得または設定します。
        /// </summary>
        public TransmissionMessage DrivingStatus
        {
            get { return this.ManagersData.DrivingStatus; }
            set { this.ManagersData.DrivingStatus = value; }
        }

        /// <summary>
        /// 運行事故等の通知内容を取得または設定します。
        /// </summary>
        public TransmissionMessage NotificationContent
        {
            get { return this.ManagersData.NotificationContent; }
            set { this.ManagersData.NotificationContent = value; }
        }

        /// <summary>
        /// 点呼が完了したかどうかを取得または設定します。
        /// </summary>
        public bool IsDriverComplete
        {
            get { return this.DriversData.IsDriverComplete; }
            set { this.DriversData.IsDriverComplete = value; }
        }

        /// <summary>
        /// Webrtcの繋がっているステータスを取得または設定します。
        /// </summary>
        public int DriverWebRtcStatus
        {
            get { return this.DriversData.WebRtcStatus; }
            set { this.DriversData.WebRtcStatus = value; }
        }

        /// <summary>
        /// Webrtcの繋がっているステータスを取得または設定します。
        /// </summary>
        public int ManagerWebRtcStatus
        {
            get { return this.ManagersData.WebRtcStatus; }
            set { this.ManagersData.WebRtcStatus = value; }
        }

        /// <summary>
        /// Webrtcの再接続の回数を取得または設定します。
        /// </summary>
        public int ReconnectCounter
        {
            // The reconnect count is kept on the manager half only, next to the manager's WebRTC
            // status.
            get { return this.ManagersData.ReconnectCounter; }
            set { this.ManagersData.ReconnectCounter = value; }
        }

        /// <summary>
        /// 管理者側から停止したかを取得または設定します
        /// </summary>
        public bool IsStoppedByManager
        {
            get { return this.ManagersData.IsStopped; }
            set { this.ManagersData.IsStopped = value; }
        }

        /// <summary>
        /// 運転者側から停止したかを取得または設定します
        /// </summary>
        public bool IsStoppedByDriver
        {
            get { return this.DriversData.IsStopped; }
            set { this.DriversData.IsStopped = value; }
        }

        /// <summary>
        /// 血圧計測定のシーケンシャル値を取得または設定します。
        /// </summary>
        public long KetsuatsuSeq
        {
            get { return this.DriversData.KetsuatsuSeq; }
            set { this.DriversData.KetsuatsuSeq = value; }
        }

        /// <summary>
        /// 温度計測定のシーケンシャル値を取得または設定します。
        /// </summary>
        public long TaionSeq
        {
            get { return this.DriversData.TaionSeq; }
            set { this.DriversData.TaionSeq = value; }
        }

        /// <summary>
        /// 顔写真のファイルパスを取得または設定します。
        /// </summary>
        public string FaceImagePath
        {
            get { return this.DriversData.FaceImagePath; }
            set { this.DriversData.FaceImagePath = value; }
        }

        /// <summary>
        /// 顔写真の判別方法を取得または設定します。
        /// </summary>
        public FaceCheckResult FaceCheckKubun
        {
            get { return this.DriversData.FaceCheckKubun; }
            set { this.DriversData.FaceCheckKubun = value; }
        }

        /// <summary>
        /// The caller's mode is read from and written to the manager half; DriverOperationMode
        /// below uses the driver half.
        /// </summary>
        public string CallerOperationMode
        {
            get { return this.ManagersData.OperationMode; }
            set { this.ManagersData.OperationMode = value; }
        }

        public string DriverOperationMode
        {
            get { return this.DriversData.OperationMode; }
            set { this.DriversData.OperationMode = value; }
        }


        /// <summary>
        /// 点呼の最終判定結果を表わす列挙です。
        /// </summary>
        public FinalResult FinalResult
        {
            // The getter reads the manager half directly rather than the cached finalResult field.
            get { return ManagersData.FinalResult; }
            set
            {
                // The role check comes first, so a driver is refused even when CanComplete would
                // be true.
                if (CurrentRole == Role.Driver)
                    throw new InvalidOperationException(
                        "乗務員は、最終確認をセットできません。");
                // If CanComplete is false, the value is not written and the exception is thrown
                // instead.
                if (CanComplete)
                    ManagersData.FinalResult = value;
                else
                    throw new InvalidOperationException(
                        "現在の状態では、最終確認をセットできません。");
            }
        }

        /// <summary>
        /// 点呼が完了できる状態にあるか否かを取得します。
        /// </summary>
        public bool CanComplete
        {
            get
            {
                // Date must parse as yyyyMMdd and StartTime as HHmmss with the current culture,
                // and Health must be a defined enum value; for example StartTime "093000" passes,
                // while "9:30" or null makes the result false.
                if (!DateTime.TryParseExact(this.Date, "yyyyMMdd", null,
                    DateTimeStyles.None, out var date) ||
                    !DateTime.TryParseExact(this.StartTime, "HHmmss", null,
                    DateTimeStyles.None, out var time) ||
                    !Enum.IsDefined(typeof(HealthCondition), this.Health))
                {
                    return false;
                }
                // For a Closing call the license, inspection, rest, sleep and schedule checks are
                // skipped. A non-driver role gets true at once. A driver gets true only once the
                // manager side holds Allowed or NotAllowed.
                if (CallType == CallTypes.Closing)
                    return CurrentRole != Role.Driver ||
                        ManagersData.FinalResult == FinalResult.Allowed ||
                        ManagersData.FinalResult == FinalResult.NotAllowed;
                // Each listed enum must hold a defined value. For sleep, either a defined
                // SleepingCondition or a SleepTime is enough: SleepTime 6 with an undefined
                // condition passes, and the check fails only when both are missing.
                if (!Enum.IsDefined(typeof(LicensePossession), this.License) ||
                    !Enum.IsDefined(typeof(StartupInspection), this.Inspection) ||
                    !Enum.IsDefined(typeof(RestCondition), this.Rest) ||
                    (!Enum.IsDefined(typeof(SleepingCondition),
                        this.SleepingCondition) &&
                    !this.SleepTime.HasValue))
                {
                    return false;
                }
                // Confirmation is required only when there is at least one safe-operation item; an
                // empty list skips this check.
                if (this.SafeOperations.Count > 0 &&
                    !this.IsSafeOperationConfirmed)
                {
                    return false;
                }
                // Every schedule must report AllConfirmed; an empty schedule list passes without
                // any check.
                foreach (var x in this.OperationSchedules)
                {
                    if (!x.AllConfirmed)
                        return false;
                }
                // For a driver, completion also means the manager has already recorded a final
                // decision. This is the same rule as in the Closing branch above.
                if (CurrentRole == Role.Driver)
                    return ManagersData.FinalResult == FinalResult.Allowed ||
                        ManagersData.FinalResult == FinalResult.NotAllowed;
                // Non-driver roles that pass all checks above can complete without an existing
                // final decision.
                return true;
            }
        }

        /// <summary>
        /// 運転者のProcessDataに関する情報を提供します。
        /// </summary>
        private DriverProcessData DriversData { get; }

        /// <summary>
        /// 運行管理者のProcessDataに関する情報を提供します。
        /// </summary>
        private ManagerProcessData ManagersData { get; }

        /// <summary>
        /// 簡易WebAPIを使って作業関係者のリストを取得します。
        /// </summary>
        /// <remarks>
        /// ProcessData.CurrentRole が Role.Driver である場合のみ
        /// 呼び出すことができます。
        /// </remarks>
        /// <exception cref="InvalidOperationException">
        /// ProcessData.CurrentRole が Role.Driver でないにも関わらず、
        /// このメソッドが呼び出されました。
        /// </exception>
        public Task LoadWorkContacts()
        {
            // The InvalidOperationException is thrown when the method is called, not stored in a
            // returned task, because the method is not async. The transaction receives this
            // ProcessData and the driver's authentication result.
            if (this.CurrentRole == Role.Driver)
            {
                var transaction = new LoadWorkContactTransaction(
                    this, this.Driver);
                // Passing CancellationToken.None means the load cannot be cancelled through this
                // method.
                return transaction.ExecuteAsync(CancellationToken.None);
            }
            throw new InvalidOperationException();
        }

        /// <summary>
        /// 運転者のProcessDataをJSON文字列にシリアライズします。
        /// </summary>
        /// <returns>
        /// JSON文字列が返ります。
        /// </returns>
        public string ToDriversJson()
        {
            // Only the driver half is serialized here; properties held on ProcessData itself, such
            // as Seq, Date, RoomId and CurrentRole, are not passed to it.
            return this.DriversData.ToJson();
        }

        /// <summary>
        /// 運転者のProcessDataをJSON文字列からデシリアライズします。
        /// </summary>
        /// <param name="json">
        /// JSON文字列です。
        /// </param>
        public void FromDriversJson(string json)
        {
            // Reads into the existing driver half, so handlers attached through DriverDataChanged
            // stay on the same object.
            this.DriversData.FromJson(json);
        }

        /// <summary>
        /// 運行管理者のProcessDataをJSON文字列にシリアライズします。
        /// </summary>
        /// <returns>
        /// JSON文字列が返ります。
        /// </returns>
        public string ToManagersJson()
        {
            // Only the manager half is serialized; the driver half has its own pair of methods,
            // and the two JSON strings are handled separately.
            return this.ManagersData.ToJson();
        }

        /// <summary>
        /// 運行管理者のProcessDataをJSON文字列からデシリアライズします。
        /// </summary>
        /// <param name="json">
        /// JSON文字列です。
        /// </param>
        public void FromManagersJson(string json)
        {
            // Reads into the existing manager half; the cached finalResult is updated only through
            // the constructor's Changed handler.
            this.ManagersData.FromJson(json);
        }

        /// <summary>
        /// <see cref="FinalResultChanged"/>の発行を伝達します。
        /// </summary>
        /// <param name="e"></param>
        private void OnFinalResultChanged(EventArgs e)
        {
            // With no subscribers the null-conditional call does nothing, so raising the event
            // never throws for lack of handlers.
            FinalResultChanged?.Invoke(this, e);
        }

        /// <summary>
        /// <see cref="CarNumberChanged"/>の発行を伝達します。
        /// </summary>
        /// <param name="e"></param>
        private void OnCarNumberChanged(EventArgs e)
        {
            // Raised only from the CarNumber setter, after the driver-side value has been written.
            CarNumberChanged?.Invoke(this, e);
        }
    }
}
