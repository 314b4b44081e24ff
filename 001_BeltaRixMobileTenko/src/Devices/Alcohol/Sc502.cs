/*
 * Runs one breath-alcohol measurement over Bluetooth LE. Start checks GPS and Bluetooth, scans for
 * a device advertising the target name, and connects to the first match. Once connected, the code
 * subscribes to a notify characteristic and writes a start command. Incoming notifications are
 * short text messages; they drive the status sequence (wait, countdown, end), and the second
 * complete result message is parsed into an Sc502Result. Two named timers bound the connect phase
 * and the silence between notifications. A timer expiring, or any scan, connect or write failure,
 * goes through ReportCommunicationError, which tears the link down before raising
 * CommunicationError. Every event is raised on the UI thread, and Stop disconnects and turns
 * Bluetooth back off if Start turned it on.
 */
using System;
using System.Threading.Tasks;
using Plugin.BLE;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.Exceptions;
using BeltaRix.MobileTenko.Threading;
using System.Linq;
using System.Text;
using BeltaRix.MobileTenko.Services;
using BeltaRix.MobileTenko.Devices.Bluetooth;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Devices.Alcohol
{
    public class Sc502 : IDeviceCommunicator, IDisposable
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// ターゲットデバイス名 (BLE)
        /// </summary>
        const string TargetDeviceName = "SOCIAC_NEO";
        /// <summary>
        /// タイマー名 (通信)
        /// </summary>
        private const string ConnectTimer = "Connect";
        /// <summary>
        /// タイマー名 (受信)
        /// </summary>
        private const string ReceiveTimer = "Receive";
        /// <summary>
        /// 接続タイムアウト
        /// </summary>
        private const int ConnectTimeout = 20000;
        /// <summary>
        /// 受信タイムアウト
        /// </summary>
        private const int ReceiveTimeout = 15000;
        private IBluetoothLE bluetoothLe;
        /// <summary>
        /// Taken from the shared CrossBluetoothLE instance by InitializeBluetoothLe on each Start;
        /// Dispose unhooks its four handlers and drops the reference.
        /// </summary>
        private IAdapter adapter;
        /// <summary>
        /// Assigned in Adapter_DeviceConnected and cleared by any disconnect, so DeviceId and
        /// KishuName read it only while a link is up.
        /// </summary>
        private IDevice device;
        /// <summary>
        /// Found in MeasurementBreathAlcoholAsync; DisconnectDeviceAsync disposes it and, before
        /// that, unsubscribes the characteristic below.
        /// </summary>
        private IService service;
        private ICharacteristic characteristic;
        /// <summary>
        /// True while this instance wants scanning to go on; Adapter_ScanTimeoutElapsed restarts a
        /// lapsed scan round only while it is set, and connection, teardown, scan errors and the
        /// connect timeout clear it.
        /// </summary>
        private bool isScanning = false;
        /// <summary>
        /// Counts notifications that look like a complete result; the device sends the result twice
        /// and only the second one is used.
        /// </summary>
        private int resultCount = 0;
        /// <summary>
        /// Keeps a device reported again in a later scan round from starting a second connection;
        /// reset by Start.
        /// </summary>
        private bool foundDevice = false;
        /// <summary>
        /// Set by the first countdown message; a result that arrives without one is reported as
        /// BlowTimeOut and not parsed.
        /// </summary>
        private bool foundBlow = false;
        private bool disposed = false;
        /// <summary>
        /// Records that Start turned Bluetooth on, so Stop turns it off again but leaves an adapter
        /// the user had already enabled.
        /// </summary>
        private bool enabledBluetooth = false;
        /// <summary>
        /// Set once this instance starts its own disconnect. Cleared by Start.
        /// </summary>
        private bool disconnecting = false;
        /// <summary>
        /// 共有タイマー
        /// </summary>
        private NamedTimerCollection timers = new NamedTimerCollection();

        /// <summary>
        /// 測定結果を取得できたとき
        /// </summary>
        public Sc502Result Result { get; private set; }
        /// <summary>
        /// デバイスが変更できるステータス
        /// </summary>
        public enum Status
        {
            /// <summary>
            /// 不明
            /// </summary>
            Unknown = 0,
            /// <summary>
            /// スキャン中
            /// </summary>
            [System.ComponentModel.Description("スキャン中")]
            Scanning,
            /// <summary>
            /// デバイス検出
            /// </summary>
            [System.ComponentModel.Description("デバイス検出")]
            FoundDevice,
            /// <summary>
            /// 接続
            /// </summary>
            [System.ComponentModel.Description("デバイス接続")]
            Connected,
            /// <summary>
            /// 測定（吹きかけ）待ち
            /// </summary>
            [System.ComponentModel.Description("測定（吹きかけ）待ち")]
            BlowWait,
            /// <summary>
            /// 測定（吹きかけ）中
            /// </summary>
            [System.ComponentModel.Description("測定（吹きかけ）中")]
            Blowing,
            /// <summary>
            /// 測定（吹きかけ）中（撮影開始）
            /// </summary>
            [System.ComponentModel.Description("測定（吹きかけ）中（撮影開始）")]
            BlowingShot,
            /// <summary>
            /// 測定（吹きかけ）タイムアウト
            /// </summary>
            [System.ComponentModel.Description("測定（吹きかけ）タイムアウト")]
            BlowTimeOut,
            /// <summary>
            /// 測定（吹きかけ）終了
            /// </summary>
            [System.ComponentModel.Description("測定（吹きかけ）終了")]
            BlowEnd,
            /// <summary>
            /// 結果受信（失敗）
            /// </summary>
            [System.ComponentModel.Description("測定結果受信（吹きかけエラー）")]
            FailedResult,
            /// <summary>
            /// 結果受信（正常）
            /// </summary>
            [System.ComponentModel.Description("測定結果受信（正常）")]
            SuccessfulCompletion,
            /// <summary>
            /// 切断
            /// </summary>
            [System.ComponentModel.Description("デバイス切断")]
            Disconnected,
        }
        /// <summary>
        /// ステータス変更通知イベント
        /// </summary>
        public event EventHandler<StatusChangedEventArgs> StatusChanged;
        /// <summary>
        /// Raised on the UI thread only after DisconnectDeviceAsync has finished, so handlers see a
        /// link that is already torn down.
        /// </summary>
        public event EventHandler<CommunicationErrorEventArgs> CommunicationError;
        /// <summary>
        /// Carries the number parsed from countdown messages such as M5 or M35.
        /// </summary>
        public event EventHandler<CountDownEventArgs> CountDown;
        /// <summary>
        /// 端末ステータス
        /// </summary>
        public Status DeviceStatus { get; private set; }

        public Sc502()
        {
            // Both timers share TimerProc, which tells them apart by name; the connect timer is
            // armed in Start and the receive timer after the start command.
            this.timers.Add(new NamedTimer(Sc502.ConnectTimer, this.TimerProc));
            this.timers.Add(new NamedTimer(Sc502.ReceiveTimer, this.TimerProc));
        }

        /// <summary>
        /// デバイス接続可能確認
        /// </summary>
        public async Task Start()
        {
            // Without GPS the attempt ends with GpsDisabled; this still runs
            // DisconnectDeviceAsync, which checks the adapter for null before using it.
            if (!DependencyService.Get<ILocationService>().IsGpsEnabled)
            {
                ReportCommunicationError(CommunicationErrors.GpsDisabled);
                return;
            }
            //  Bluetooth設定状態確認し、OFFならON状態に変更
            if (CrossBluetoothLE.Current.State == Plugin.BLE.Abstractions.Contracts.BluetoothState.Off)
            {
                // OSの通常のエラー通知とは別にStop時も有効になるようにする
                try
                {
                    // If Enable throws, the attempt ends with BluetoothDisabled and
                    // enabledBluetooth stays false, so Stop will not try to disable Bluetooth.
                    DependencyService.Get<IBluetoothService>().Enable();
                    this.enabledBluetooth = true;
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, "Bluetooth状態変更失敗 OFF->ON");
                    ReportCommunicationError(CommunicationErrors.BluetoothDisabled);
                    return;
                }
            }
            InitializeBluetoothLe();

            // Every per-attempt flag is reset so a second Start on the same instance begins fresh;
            // disconnecting must go back to false, or an unexpected drop would go unreported.
            Result = null;
            resultCount = 0;
            foundDevice = false;
            foundBlow = false;
            disconnecting = false;
            DeviceStatus = Status.Unknown;
            try
            {
                isScanning = true;
                ReportStatus(Status.Scanning);
                // The 20000 ms connect timer spans the whole scan-and-connect phase, several 5000
                // ms scan rounds, and is stopped only by Adapter_DeviceConnected or by teardown.
                this.timers[ConnectTimer].SetTimer(ConnectTimeout);
                await adapter.StartScanningForDevicesAsync();
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "スキャンエラー");
                ReportCommunicationError(CommunicationErrors.BluetoothScanError);
            }
        }

        /// <summary>
        /// デバイス操作停止
        /// </summary>
        public async Task Stop()
        {
            // Teardown errors are swallowed so that the Bluetooth restore below still runs.
            try
            {
                await this.DisconnectDeviceAsync();
            }
            catch (Exception)
            {
            }
            if (this.enabledBluetooth)
            {
                // OSの通常のエラー通知とは別にStop時も有効になるようにする
                try
                {
                    DependencyService.Get<IBluetoothService>().Disable();
                    this.enabledBluetooth = false;
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, "Bluetooth状態変更失敗 ON->OFF");
                    //　あきらめてそのままにしておく
                }
            }
        }

        /// <summary>
        /// デバイスが接続しているBluetoothのデバイスID
        /// </summary>
        public Guid DeviceId { get { return this.device.Id; } }
        /// <summary>
        /// デバイスが接続しているBluetoothのデバイス（機種）名
        /// </summary>
        public string KishuName { get { return this.device.Name; } }

        /// <summary>
        /// リソース解放
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// リソース解放
        /// </summary>
        /// <remarks>継承先で処理追加用</remarks>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // Releases only the timers and the adapter handlers and sends nothing to the device;
            // disconnecting is done by Stop.
            if (!disposed)
            {
                if (disposing)
                {
                    if (this.timers != null)
                    {
                        this.timers.Dispose();
                        this.timers = null;
                    }
                    this.bluetoothLe = null;
                    if (this.adapter != null)
                    {
                        // The adapter comes from the static CrossBluetoothLE instance, so without
                        // unhooking it would keep calling into this object.
                        this.adapter.ScanTimeoutElapsed -= Adapter_ScanTimeoutElapsed;
                        this.adapter.DeviceDiscovered -= Adapter_DeviceDiscovered;
                        this.adapter.DeviceConnected -= Adapter_DeviceConnected;
                        this.adapter.DeviceDisconnected -= Adapter_DeviceDisconnected;
                        this.adapter = null;
                    }
                }

                disposed = true;
            }
        }

        /// <summary>
        /// 初期化 及び イベント紐づけ
        /// </summary>
        private void InitializeBluetoothLe()
        {
            this.bluetoothLe = CrossBluetoothLE.Current ;
            this.adapter = this.bluetoothLe.Adapter;
            // Each scan round lasts 5000 ms, and Adapter_ScanTimeoutElapsed then starts another,
            // so scanning runs in 5 s rounds until a connection or the 20 s connect timer, about
            // four rounds.
            this.adapter.ScanTimeout = 5000;
            // Removing each handler before adding it keeps exactly one subscription even when
            // Start runs again on the shared adapter; removing a handler that is not attached does
            // nothing.
            this.adapter.ScanTimeoutElapsed -= Adapter_ScanTimeoutElapsed;
            this.adapter.DeviceDiscovered -= Adapter_DeviceDiscovered;
            this.adapter.DeviceConnected -= Adapter_DeviceConnected;
            this.adapter.DeviceDisconnected -= Adapter_DeviceDisconnected;
            this.adapter.ScanTimeoutElapsed += Adapter_ScanTimeoutElapsed;
            this.adapter.DeviceDiscovered += Adapter_DeviceDiscovered;
            this.adapter.DeviceConnected += Adapter_DeviceConnected;
            this.adapter.DeviceDisconnected += Adapter_DeviceDisconnected;
        }
        /// <summary>
        /// デバイスを発見
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void Adapter_DeviceDiscovered(object sender, Plugin.BLE.Abstractions.EventArgs.DeviceEventArgs e)
        {
            // Only an exact match on the advertised name counts; unnamed devices and any other
            // name are ignored.
            if (e.Device.Name == TargetDeviceName)
            {
                // foundDevice is set before the await, so a further discovery event during this
                // connect attempt does not start another connection.
                if (!foundDevice)
                {
                    foundDevice = true;
                    ReportStatus(Status.FoundDevice);
                    await ConnectDeviceAsync(e.Device);
                }
            }
        }

        /// <summary>
        /// デバイス検出タイムアウト
        /// </summary>
        /// <remarks>継続でスキャンできず途中で終了してしまうことがあるため再度</remarks>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void Adapter_ScanTimeoutElapsed(object sender, EventArgs e)
        {
            // The restart happens only while this instance still wants to scan; after a connection
            // or teardown, isScanning is false and the lapsed round is left alone.
            if (isScanning)
            {
                // If the adapter still reports scanning, the scan is stopped first so the restart
                // begins from a stopped state.
                if (adapter.IsScanning)
                {
                    try
                    {
                        await this.adapter.StopScanningForDevicesAsync();
                    }
                    catch (Exception ex)
                    {
                        // A failure to stop or to restart ends scanning and goes through
                        // ReportCommunicationError, which also disconnects.
                        isScanning = false;
                        Logger.Error(ex, "スキャンストップエラー");
                        ReportCommunicationError(CommunicationErrors.BluetoothScanError);
                        return;
                    }
                }
                try
                {
                    await adapter.StartScanningForDevicesAsync();
                }
                catch (Exception ex)
                {
                    isScanning = false;
                    Logger.Error(ex, "スキャンエラー");
                    ReportCommunicationError(CommunicationErrors.BluetoothScanError);
                }
            }
        }
        /// <summary>
        /// デバイスが接続された
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void Adapter_DeviceConnected(object sender, Plugin.BLE.Abstractions.EventArgs.DeviceEventArgs e)
        {
            Logger.Info("デバイス接続");
            // Connection ends the scan phase. isScanning is cleared so a lapsing round is not
            // restarted, and the connect timer is stopped so it cannot fire during measurement.
            isScanning = false;
            this.timers[Sc502.ConnectTimer].StopTimer();
            // デバイスのスキャンを停止
            if (adapter.IsScanning)
            {
                try
                {
                    await adapter.StopScanningForDevicesAsync();
                }
                catch
                {
                    // 止められなくてもキャンセルなのでここではキャッチして吐くのみ
                }
            }

            // The device is set here, from the adapter event, rather than in ConnectDeviceAsync;
            // DeviceId, KishuName and the teardown all read this field.
            this.device = e.Device;
            ReportStatus(Status.Connected);
            // 吹き込みを促す
            await this.MeasurementBreathAlcoholAsync(this.device);
        }

        /// <summary>
        /// デバイスが切断された
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Adapter_DeviceDisconnected(object sender, Plugin.BLE.Abstractions.EventArgs.DeviceEventArgs e)
        {
            Logger.Info("デバイス切断");
            this.isScanning = false;
            this.device = null;
            // The range check depends on the enum order Connected, BlowWait, Blowing, BlowingShot,
            // BlowTimeOut, BlowEnd. A drop in any of these states is reported; drops before
            // connection, after a final status, or during this instance's own teardown are not.
            // Reordering the enum changes which drops count.
            if (!disconnecting && DeviceStatus >= Status.Connected && DeviceStatus <= Status.BlowEnd)
            {
                // 意図しない切断だった場合は通信障害を通知する
                ReportCommunicationError(CommunicationErrors.BluetoothUnexpectedColosed);
            }
        }

        /// <summary>
        /// デバイスへの接続処理
        /// </summary>
        /// <param name="device"></param>
        private async Task ConnectDeviceAsync(IDevice device)
        {
            try
            {
                // A successful connection carries on through the adapter's DeviceConnected event
                // in Adapter_DeviceConnected; this method only reports failures, each as
                // BluetoothConnectError.
                await adapter.ConnectToDeviceAsync(device);

                //  ここで念のため接続状態か確認して終了する。
                if (device.State == DeviceState.Disconnected)
                {
                    ReportCommunicationError(CommunicationErrors.BluetoothConnectError);
                }
            }
            catch (DeviceConnectionException connectionEx)
            {
                Logger.Error(connectionEx, $"デバイス接続失敗 {device.Name}:{device.Id}:{connectionEx.Message}");
                ReportCommunicationError(CommunicationErrors.BluetoothConnectError);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, $"デバイス接続失敗 {device.Name}:{device.Id}");
                ReportCommunicationError(CommunicationErrors.BluetoothConnectError);
            }
        }

        /// <summary>
        /// デバイスから切断
        /// </summary>
        /// <returns></returns>
        private async Task DisconnectDeviceAsync()
        {
            // Set first, so Adapter_DeviceDisconnected, raised while this teardown runs, does not
            // treat the drop as unexpected.
            disconnecting = true;
            //  タイマー停止
            if (this.timers != null)
            {
                // Both timers are stopped before anything else, so a timeout cannot start a second
                // teardown while this one runs.
                foreach (var item in this.timers)
                {
                    item.StopTimer();
                }
            }

            if (this.characteristic != null)
            {
                try
                {
                    // The handler is removed before updates stop, so a late notification is not
                    // processed.
                    this.characteristic.ValueUpdated -= this.Characteristic_ValueUpdated;
                    await this.characteristic.StopUpdatesAsync();
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, $"Characteristic 停止失敗");
                }
                // The field is cleared even if stopping updates failed.
                this.characteristic = null;
            }

            if (this.adapter != null)
            {
                // Cleared before the scan is stopped, so a scan-timeout event arriving now does
                // not restart scanning.
                isScanning = false;
                if (adapter.IsScanning)
                {
                    try
                    {
                        await adapter.StopScanningForDevicesAsync();
                    }
                    catch
                    {
                        // 止められなくてもキャンセルなのでここではキャッチして吐くのみ
                    }
                }

                //  接続していたら接続解除
                var connectedDevices = this.adapter.ConnectedDevices;
                // Every device the adapter lists as connected is disconnected, not only
                // this.device; one failure does not stop the others.
                foreach (var cDevice in connectedDevices)
                {
                    try
                    {
                        Logger.Info($"デバイス切断要求");
                        await this.adapter.DisconnectDeviceAsync(cDevice);
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex, $"デバイス切断失敗");
                    }
                }
            }
            // Covers a device that is still connected but was not in the adapter's list.
            if (this.device != null && this.device.State != DeviceState.Disconnected)
            {
                try
                {
                    Logger.Info($"デバイス切断要求");
                    await this.adapter.DisconnectDeviceAsync(device);
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, $"デバイス切断失敗");
                }
            }
            this.device = null;

            if (this.service != null)
            {
                this.service.Dispose();
                this.service = null;
            }
        }

        /// <summary>
        /// アルコール測定開始
        /// </summary>
        /// <param name="device"></param>
        private async Task MeasurementBreathAlcoholAsync(IDevice device)
        {
            try
            {
                // The service and characteristic UUIDs are fixed for this device; if one is
                // missing, the code falls into the catch below and reports BluetoothWriteError.
                this.service = await device.GetServiceAsync(Guid.Parse("d68c0001-a21b-11e5-8cb8-0002a5d5c51b"));
                var notifyCharacteristic = await this.service.GetCharacteristicAsync(Guid.Parse("D68C0002-A21B-11E5-8CB8-0002A5D5C51B"));
                this.characteristic = notifyCharacteristic;
                // 非同期でデータを受信するイベントを設定
                this.characteristic.ValueUpdated += Characteristic_ValueUpdated;
                // 通知開始
                await this.characteristic.StartUpdatesAsync();
                var writeCharacteristic = await this.service.GetCharacteristicAsync(Guid.Parse("D68C0003-A21B-11E5-8CB8-0002A5D5C51B"));
                // 0x2902 is the standard Bluetooth client characteristic configuration descriptor;
                // writing 0x02 sets its indication bit.
                var descriptor = await notifyCharacteristic.GetDescriptorAsync(Guid.Parse("00002902-0000-1000-8000-00805f9b34fb"));
                await descriptor.WriteAsync(new byte[] { 0x02 });
                // If the command characteristic is not writable, nothing is sent. The receive
                // timer below is still armed, so the attempt ends in ReceiveTimedOut after
                // 15000 ms.
                if (writeCharacteristic.CanWrite)
                {
                    await writeCharacteristic.WriteAsync(System.Text.Encoding.UTF8.GetBytes("A"));
                }
                // Armed only after the command is written; each notification stops the timer and
                // re-arms it when done.
                this.timers[ReceiveTimer].SetTimer(ReceiveTimeout);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "書き込み失敗");
                // Any failure in service discovery, subscription or writing is reported as
                // BluetoothWriteError.
                ReportCommunicationError(CommunicationErrors.BluetoothWriteError);
            }
        }
        /// <summary>
        /// デバイスから通知受信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void Characteristic_ValueUpdated(object sender, Plugin.BLE.Abstractions.EventArgs.CharacteristicUpdatedEventArgs e)
        {
            // The timer is paused while a notification is handled and re-armed at the end, so
            // ReceiveTimeout measures the silence between notifications, 15000 ms each time.
            this.timers[ReceiveTimer].StopTimer();
            // Each notification is read as UTF-8 text. The checks below are separate ifs, so one
            // message can match several: M5 reports countdown 5 and then status Blowing.
            var value = System.Text.Encoding.UTF8.GetString(e.Characteristic.Value);
            // （はじめの）測定指示受信（測定待ち）
            if (value.StartsWith("W"))  // "Ｗ=[W]"などを受け取ることがある。
            {
                // Repeated W messages raise BlowWait only once.
                if (DeviceStatus != Status.BlowWait)
                {
                    this.ReportStatus(Status.BlowWait);
                }
            }
            // カウントダウン中（測定中）
            if (value.StartsWith("M"))  // "Ｍ=[M5]、[M35]"などを受け取ることがある。
            {
                foundBlow = true;
                int countDown;
                // The digits after M are the countdown: M35 gives 35 and M5 gives 5. A bare M
                // gives an empty string, so TryParse fails and no countdown is sent, though
                // foundBlow is still set.
                if (int.TryParse(value.Substring(1, value.Length - 1), out countDown))
                {
                    this.ReportCountDown(countDown);
                }
            }
            // カウントダウン中（５）
            if (value.Equals("M5"))
            {
                this.ReportStatus(Status.Blowing);
            }
            // カウントダウン中（３、撮影開始）
            if (value.Equals("M3"))
            {
                this.ReportStatus(Status.BlowingShot);
            }
            // カウントダウン中（１）
            if (value.Equals("M1"))
            {
                this.ReportStatus(Status.BlowEnd);
            }
            // 結果受信
            if ((value.Length == 18) && ResultKeys.All(x => value.IndexOf(x) > -1))
            {
                // A result is an 18-character message that contains all five tag letters in
                // ResultKeys.
                resultCount++;
                //  結果は２回来るのであとから来るものを採用。
                if (resultCount == 2)
                {
                    // 吹きかけ（M）を受信しなかった場合はタイムアウト
                    if (!foundBlow)
                    {
                        // Result stays null in this case, as Start left it.
                        ReportStatus(Status.BlowTimeOut);
                    }
                    else
                    {
                        // パラメータパースして返す
                        Result = GetMeasurementResult(value);
                        if (Result.IsSuccess)
                        {
                            ReportStatus(Status.SuccessfulCompletion);
                        }
                        else
                        {
                            ReportStatus(Status.FailedResult);
                        }
                    }
                    // This teardown stops the timers, so returning before the re-arm below leaves
                    // no receive timeout pending.
                    await DisconnectDeviceAsync();
                    return;
                }
            }

            // Re-arms the 15000 ms wait for the next notification.
            this.timers[ReceiveTimer].SetTimer(ReceiveTimeout);
        }
        /// <summary>
        /// ステータスの変化を通知
        /// </summary>
        /// <param name="status">端末ステータス</param>
        private void ReportStatus(Status status)
        {
            // DeviceStatus changes at once on the calling thread, while the event is queued to the
            // UI thread, so a handler may read a DeviceStatus newer than the status in its event
            // args.
            DeviceStatus = status;
            Logger.Debug($"status = [{status}]");

            Device.BeginInvokeOnMainThread(() =>
            {
                // ステータス変化を通知
                StatusChanged?.Invoke(this, new StatusChangedEventArgs((int)status));
            });
        }

        /// <summary>
        /// 吹きかけカウントダウンを通知
        /// </summary>
        /// <param name="countDown">カウントダウン</param>
        private void ReportCountDown(int countDown)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // カウントダウンを通知
                CountDown?.Invoke(this, new CountDownEventArgs(countDown));
            });
        }
        
        /// <summary>
        /// 通信障害の発生を通知
        /// </summary>
        /// <param name="error">通信障害</param>
        private async void ReportCommunicationError(CommunicationErrors error)
        {
            // Every error path, including timer expiry, disconnects before notifying; since this
            // method is async void, the caller goes on without waiting for either step.
            Logger.Error($"SC-502の通信障害 [{error}]");

            //  通信障害の場合は無条件に切断する。
            await DisconnectDeviceAsync();

            Device.BeginInvokeOnMainThread(() =>
            {
                // 通信障害発生を通知
                CommunicationError?.Invoke(this, new CommunicationErrorEventArgs(error));
            });
        }

        /// <summary>
        /// 結果取得
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private Sc502Result GetMeasurementResult(string value)
        {
            //  日時
            var ts = DateTime.Now;

            //  通算積算カウント
            var totalCount = int.Parse(this.GetValue(value, 'C', 4));
            //  総吹きつけ回数
            var lifespan = int.Parse(GetValue(value, 'F', 4));
            //  センサー寿命
            var sensorLife = int.Parse(GetValue(value, 'X', 1));
            //  アルコール値
            var breathValue = GetValue(value, 'D', 3);
            // A D field of 888 is treated as a failed measurement with no alcohol value. Any other
            // three digits get a point after the first digit, parsed with InvariantCulture: 015
            // becomes 0.15.
            decimal? breathAlcohol = null;
            bool isSuccess = false;
            if (breathValue != "888")
            {
                var stb = new StringBuilder(breathValue);
                stb.Insert(1, '.');
                breathAlcohol = decimal.Parse(stb.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                isSuccess = true;
            }
            //  単位
            var unit = GetValue(value, 'U', 1);
            // MeasureDateTime is the phone's local clock at parse time, not a value from the
            // message; Unit keeps the raw one-character code.
            return new Sc502Result(isSuccess, ts, totalCount, lifespan, sensorLife, breathAlcohol, unit);
        }

        /// <summary>
        /// 単位変換
        /// </summary>
        /// <remarks>未使用</remarks>
        /// <param name="unitValue"></param>
        /// <returns></returns>
        private string GetUnit(string unitValue)
        {
            // Codes 0 and 3, 1 and 4, and 2 and 5 each give the same unit text; any other code
            // gives an empty string.
            switch (unitValue)
            {
                case "0":
                case "3":
                    return "mg/L";
                case "1":
                case "4":
                    return "％";
                case "2":
                case "5":
                    return "％BAC";
            }
            return string.Empty;
        }

        /// <summary>
        /// 取得データから値を取得
        /// </summary>
        /// <param name="value"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        private string GetValue(string value, char key, int length)
        {
            // Returns the length characters after the first occurrence of key: key D in a message
            // holding D015 gives 015. A missing key gives an empty string, and fewer than length
            // characters after the key makes Substring throw. This relies on each tag letter first
            // appearing as its own tag.
            var sp = value.IndexOf(key);
            if (sp > -1)
            {
                // int.Parse in GetMeasurementResult throws if these characters are not an integer.
                return value.Substring(sp + 1, length);
            }
            return string.Empty;
        }

        /// <summary>
        /// 作業用タイマー処理呼び出し先
        /// </summary>
        /// <remarks>通信と受信の二つがあるので名前で制御</remarks>
        /// <param name="state"></param>
        private void TimerProc(object state)
        {
            // The callback state's text is matched against the two timer names registered in the
            // constructor; any other state does nothing.
            switch (state.ToString())
            {
                case ConnectTimer:
                    Logger.Error("接続タイムアウト");
                    // Clears isScanning so a scan round that lapses during the teardown is not
                    // restarted.
                    isScanning = false;
                    this.ReportCommunicationError(CommunicationErrors.BluetoothConnectError);
                    break;
                case ReceiveTimer:
                    Logger.Error("受信タイムアウト");
                    this.ReportCommunicationError(CommunicationErrors.ReceiveTimedOut);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// The five tag letters a notification must contain to count as a result;
        /// GetMeasurementResult reads its fields at these same tags.
        /// </summary>
        static readonly char[] ResultKeys = new char[] { 'C', 'F', 'X', 'D', 'U' };
        /// <summary>
        /// アルコール結果
        /// </summary>
        public class Sc502Result
        {
            /// <param name="isSuccess">測定結果が成功したかどうか</param>
            /// <param name="time">読み込み時間</param>
            /// <param name="totalCount">通算積算カウント</param>
            /// <param name="lifespan">総吹きつけ回数</param>
            /// <param name="sensorLife">寿命</param>
            /// <param name="breathAlcohol">アルコール値</param>
            /// <param name="unit">単位</param>
            public Sc502Result(bool isSuccess, DateTime time, int totalCount, int lifespan, int sensorLife, decimal? breathAlcohol, string unit)
            {
                // Values are fixed at construction; as built by GetMeasurementResult,
                // BreathAlcohol is null exactly when IsSuccess is false.
                this.IsSuccess = isSuccess;
                this.MeasureDateTime = time;
                this.TotalCount = totalCount;
                this.Lifespan = lifespan;
                this.SensorLife = sensorLife;
                this.BreathAlcohol = breathAlcohol;
                this.Unit = unit;
            }
            /// <summary>
            /// 測定結果が成功したかどうか
            /// </summary>
            public bool IsSuccess { get; }
            /// <summary>
            /// 取得日時
            /// </summary>
            public DateTime MeasureDateTime { get; }
            /// <summary>
            /// 通算積算カウント
            /// </summary>
            public int TotalCount { get; }
            /// <summary>
            /// 総吹きかけ回数
            /// </summary>
            public int Lifespan { get; }
            /// <summary>
            /// 計測寿命
            /// </summary>
            public int SensorLife { get; }
            /// <summary>
            /// アルコール測定値
            /// </summary>
            public decimal? BreathAlcohol { get; }
            /// <summary>
            /// 単位
            /// </summary>
            public string Unit { get; }
        }

    }
}
