/*
 * Drives a WebRTC call that runs inside a web page, using script calls out and console messages
 * back. Outside code supplies ExecuteJavascript and feeds page console text into ConsoleMessage.
 * After a successful page load the control sends an initialisation script built from Parameter,
 * waits for the local camera, and then connects after a delay. It then tracks signalling, ICE and
 * data channel messages, publishing its own state through LocalWebRtcStatus. Named timers guard
 * every wait, and bound properties for the remote status, a reconnect counter and a closing flag
 * let outside code cause disconnects, reconnects and shutdown.
 */
using System;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Threading;
using NLog;
using Xamarin.Forms;
using static Xamarin.Forms.Device;

namespace BeltaRix.MobileTenko.Controls
{
    public class WebRtcWebView : Xamarin.Forms.WebView
    {
        /// <summary>
        /// シグナリングメッセージ
        /// </summary>
        private const string SignalingMessage = "ws message :";

        /// <summary>
        /// シグナリング切断メッセージ
        /// </summary>
        private const string SignalingClose = "ws onclose";

        /// <summary>
        /// シグナリング状態変化
        /// </summary>
        private const string SignalingStausMessage = "signaling state changes: ";

        /// <summary>
        /// ICE接続状態
        /// </summary>
        private const string ICEConnectionStatusMessage = "ICE connection Status has changed to ";

        /// <summary>
        /// データチャネルメッセージ
        /// </summary>
        private const string DataChannelMesage = "data channel message: ";

        /// <summary>
        /// 初期化監視タイマー
        /// </summary>
        private const string InitializeTimer = "InitializeTimer";

        /// <summary>
        /// 接続遅延用タイマー
        /// </summary>
        private const string ConnectDelayTimer = "ConnectDelayTimer";

        /// <summary>
        /// 接続監視タイマー
        /// </summary>
        private const string ConnectTimeoutTimer = "ConnectTimeoutTimer";

        /// <summary>
        /// オファー待機監視タイマー
        /// </summary>
        private const string OfferTimeoutTimer = "OfferTimeoutTimer";

        /// <summary>
        /// 初期化リトライ用待機タイマー
        /// </summary>
        private const string InitializeRetryWaitTimer = "InitializeRetryWaitTimer";

        /// <summary>
        /// LOG用
        /// </summary>
        private static readonly NLog.ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// These two spans are not used; the timers use the millisecond constants below instead.
        /// </summary>
        private static readonly TimeSpan ConnectCheckTime = new TimeSpan(0, 0, 3);
        private static readonly TimeSpan ConnectingTimeout = new TimeSpan(0, 0, 10);

        /// <summary>
        /// All four values are milliseconds: a 10 s initialisation watchdog, a 30 s wait for
        /// signalling acceptance, a 20 s offer wait and a 10 s pause before the initialisation
        /// script is retried.
        /// </summary>
        private const int InitializeTimeout = 10000;
        private const int ConnectTimeout = 30000;
        private const int OfferTimeout = 20000;
        private const int InitializeRetryInterval = 10000;

        #region Bindable Properties

        /// <summary>
        /// <see cref="BindableProperty"/>
        /// </summary>
        public static readonly BindableProperty ParameterProperty =
            BindableProperty.Create(nameof(Parameter), typeof(WebRtcParameter), typeof(WebRtcWebView), null, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => (b as WebRtcWebView)?.OnParameterChanged(o, n));
        /// <summary>
        /// <see cref="BindableProperty"/>
        /// </summary>
        public static readonly BindableProperty RemoteWebRtcStatusProperty =
            BindableProperty.Create(nameof(RemoteWebRtcStatus), typeof(WebRtcStatus), typeof(WebRtcWebView), WebRtcStatus.Initializing, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => (b as WebRtcWebView)?.OnRemoteWebRtcStatusChanged(o, n));
        /// <summary>
        /// <see cref="BindableProperty"/>
        /// </summary>
        public static readonly BindableProperty LocalWebRtcStatusProperty =
            BindableProperty.Create(nameof(LocalWebRtcStatus), typeof(WebRtcStatus), typeof(WebRtcWebView), WebRtcStatus.Initializing, BindingMode.TwoWay);

        /// <summary>
        /// <see cref="BindableProperty"/>
        /// </summary>
        public static readonly BindableProperty ReconnectCounterProperty =
            BindableProperty.Create(nameof(ReconnectCounter), typeof(int), typeof(WebRtcWebView), 0, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => (b as WebRtcWebView)?.OnReconnectCounterChanged(o, n));

        /// <summary>
        /// <see cref="BindableProperty"/>
        /// </summary>
        public static readonly BindableProperty IsClosingProperty =
            BindableProperty.Create(nameof(IsClosing), typeof(bool), typeof(WebRtcWebView), false, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => (b as WebRtcWebView)?.OnIsClosingPropertyChanged(o, n));

        #endregion
        
        /// <summary>
        /// Javascript実行メソッド
        /// </summary>
        public Action<string> ExecuteJavascript { get; set; }

        /// <summary>
        /// コンソールメッセージハンドラ
        /// </summary>
        public Action<string> ConsoleMessage { get; }

        /// <summary>
        /// WebRTCパラメータ
        /// </summary>
        public WebRtcParameter Parameter
        {
            get { return (WebRtcParameter)GetValue(ParameterProperty); }
            set { SetValue(ParameterProperty, value); }
        }

        /// <summary>
        /// 相手側ステータス
        /// </summary>
        public WebRtcStatus RemoteWebRtcStatus
        {
            get { return (WebRtcStatus)GetValue(RemoteWebRtcStatusProperty); }
            set { SetValue(RemoteWebRtcStatusProperty, value); }
        }

        /// <summary>
        /// ローカルステータス
        /// </summary>
        public WebRtcStatus LocalWebRtcStatus
        {
            get { return (WebRtcStatus)GetValue(LocalWebRtcStatusProperty); }
            set { SetValue(LocalWebRtcStatusProperty, value); }
        }

        /// <summary>
        /// 再接続カウンタ
        /// </summary>
        public int ReconnectCounter
        {
            get { return (int)GetValue(ReconnectCounterProperty); }
            set { SetValue(ReconnectCounterProperty, value); }
        }

        /// <summary>
        /// 接続切断要求
        /// </summary>
        public bool IsClosing
        {
            get { return (bool)GetValue(IsClosingProperty); }
            set { SetValue(IsClosingProperty, value); }
        }

        /// <summary>
        /// Built by OnParameterChanged and sent on every page load and initialisation retry; until
        /// Parameter is set it is null.
        /// </summary>
        private string initializeScript;
        private bool offerEnabled;
        /// <summary>
        /// Becomes true only when the page reports that the local camera started, and is not reset
        /// here. ReconnectAsync uses it to choose between disconnecting and reloading the whole
        /// page.
        /// </summary>
        private bool initialized = false;
        /// <summary>
        /// True between a signalling "accept" message and the next disconnect or server close. An
        /// ICE failure leads to a disconnect and reconnect only while this is true.
        /// </summary>
        private bool signalingConnected = false;
        /// <summary>
        /// Holds the last remote status seen. OnRemoteWebRtcStatusChanged compares against this
        /// field rather than the binding's old value, so ReconnectAsync can preset it to
        /// Reconnecting.
        /// </summary>
        private WebRtcStatus remoteWebRtcStatus = WebRtcStatus.Initializing;
        /// <summary>
        /// Mirrors the last ReconnectCounter value acted on; it starts at 0, matching the
        /// property's default.
        /// </summary>
        private int reconnectCounter = 0;
        /// <summary>
        /// Set when the peer sends "exit"; while it is true, server closes and ICE failures do not
        /// trigger a reconnect. Only a ReconnectCounter change clears it.
        /// </summary>
        private bool remoteExit = false;

        /// <summary>
        /// Each timer is looked up by its name constant, and the same names select the branch in
        /// TimerProc.
        /// </summary>
        private readonly NamedTimerCollection timers = new NamedTimerCollection();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WebRtcWebView()
            : base()
        {
            // ConsoleMessage is get-only and bound once here, so outside code can only invoke it,
            // not replace it.
            ConsoleMessage = OnConsoleMessage;
            // Each successful navigation, including one caused by Reload in ReconnectAsync, starts
            // initialisation again.
            Navigated += CustomWebView_Navigated;

            // タイマーの作成
            timers.Add(new NamedTimer(InitializeTimer, TimerProc));
            // All five timers share TimerProc, which tells them apart by the string state it
            // receives.
            timers.Add(new NamedTimer(ConnectDelayTimer, TimerProc));
            timers.Add(new NamedTimer(ConnectTimeoutTimer, TimerProc));
            timers.Add(new NamedTimer(OfferTimeoutTimer, TimerProc));
            timers.Add(new NamedTimer(InitializeRetryWaitTimer, TimerProc));
        }

        /// <summary>
        /// WebViewのクリーンアップ
        /// </summary>
        public void Cleanup()
        {
        }

        /// <summary>
        /// JavaScriptを実行
        /// </summary>
        /// <param name="js">JavaScript</param>
        private async Task CallExecuteJavascriptAsync(string js)
        {
            // The delegate runs on a thread pool thread. While ExecuteJavascript is unassigned the
            // script is dropped without error, and awaiting this only waits for the delegate call
            // itself.
            await Task.Run(() => { ExecuteJavascript?.Invoke(js); });
        }

        /// <summary>
        /// WebView読込完了
        /// </summary>
        private async void CustomWebView_Navigated(object sender, WebNavigatedEventArgs e)
        {
            // 読込に成功したら…
            if (e.Result == WebNavigationResult.Success)
            {
                // 初期化開始
                Logger.Info("WebRTC 開始 " + e.Url);
                // The watchdog is armed only after the script has been dispatched. If no
                // "localPlayed:" message arrives within 10 s, TimerProc schedules a retry.
                await ExecuteInitializeJavaScriptAsync();
                // 初期化のタイマー起動
                timers[InitializeTimer].SetTimer(InitializeTimeout);
            }
        }

        /// <summary>
        /// WebRTCパラメータ変更イベントハンドラ
        /// </summary>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        private void OnParameterChanged(object oldValue, object newValue)
        {
            // Parameter is expected to be non-null, and IceServers must hold at least six entries
            // or the indexing below throws.
            WebRtcParameter parameter = newValue as WebRtcParameter;

            // Both tuples map the parameter's enums to numbers, e.g. High resolution and Low frame
            // rate give videoWidth 1280, videoHeight 720, idealFrameRate 5 and maxFrameRate 10.
            var size = GetVideoSize(parameter);
            var frameRate = GetVideoFrameRate(parameter);

            // The script only takes effect on the next page load or initialisation retry. Each
            // string is escaped before it is placed in single quotes. The booleans are lower-cased
            // so that "True" becomes the JavaScript literal true. The connection config is applied
            // before initialize() is called last.
            this.initializeScript = $"wsUrl = '{EscapeJs(parameter.Url)}';\n"
             + $"roomId = '{EscapeJs(parameter.RoomId)}';\n"
             + $"document.getElementById('remote-user').innerText = '{EscapeJs(parameter.RemoteUser)}';\n"
             + $"iceServer1 = '{EscapeJs(parameter.IceServers[0])}';\n"
             + $"iceServer2 = '{EscapeJs(parameter.IceServers[1])}';\n"
             + $"iceServer3 = '{EscapeJs(parameter.IceServers[2])}';\n"
             + $"iceServer4 = '{EscapeJs(parameter.IceServers[3])}';\n"
             + $"iceServer5 = '{EscapeJs(parameter.IceServers[4])}';\n"
             + $"iceServer6 = '{EscapeJs(parameter.IceServers[5])}';\n"
             + $"turnUser = '{EscapeJs(parameter.TurnUser)}';\n"
             + $"credential = '{EscapeJs(parameter.Credential)}';\n"
             + $"iceTransportPolicy = '{EscapeJs(parameter.IceTransportPolicy)}';\n"
             + $"onChangeConnectionConfig();\n"
             + $"videoWidth = {size.Item1};\n"
             + $"videoHeight = {size.Item2};\n"
             + $"idealFrameRate = {frameRate.Item1};\n"
             + $"maxFrameRate = {frameRate.Item2};\n"
             + $"videoEnabled = {parameter.VideoEnabled.ToString().ToLower()};\n"
             + $"audioEnabled = {parameter.AudioEnabled.ToString().ToLower()};\n"
             + $"selectedAudio = '{EscapeJs(parameter.AudioDeviceName)}';\n"
             + $"selectedVideo = '{EscapeJs(parameter.VideoDeviceName)}';\n"
             + $"initialize();";
            // offerEnabled is recorded, but nothing reads it.
            this.offerEnabled = parameter.OfferEnabled;
        }

        /// <summary>
        /// JavaScript文字列リテラル用にエスケープ
        /// </summary>
        /// <param name="value">値</param>
        /// <returns>エスケープ後の文字列</returns>
        private static string EscapeJs(object value)
        {
            // Escapes backslashes first, so the backslashes added for quotes and line breaks are
            // not doubled. For example, O'Brien becomes O\'Brien. A null value returns null, which
            // string interpolation renders as empty text.
            return value?.ToString()
                .Replace("\\", "\\\\")
                .Replace("'", "\\'")
                .Replace("\r", "\\r")
                .Replace("\n", "\\n");
        }

        /// <summary>
        /// 相手側ステータス変更イベントハンドラ
        /// </summary>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        private async void OnRemoteWebRtcStatusChanged(object oldValue, object newValue)
        {
            // The old value comes from the field, not the oldValue argument, so a status preset by
            // ReconnectAsync counts as the previous one.
            WebRtcStatus newStatus = (WebRtcStatus)newValue;
            WebRtcStatus oldStatus = this.remoteWebRtcStatus;
            this.remoteWebRtcStatus = newStatus;
            Logger.Info($"Remote Status = {newStatus}");

            // 相手側が再接続要求状態になったら
            if (oldStatus != WebRtcStatus.Reconnecting && newStatus == WebRtcStatus.Reconnecting)
            {
                // 接続切断
                Logger.Info("リモート再接続検出");
                // Runs only on entering Reconnecting. While the remote stays there, repeated
                // changes do not disconnect again; after the disconnect the delay timer starts a
                // fresh connect.
                await DisconnectAsync();

                // 接続遅延用タイマーセット
                timers[ConnectDelayTimer].SetTimer(SystemConfig.WebRtcConnectDelay);
            }
            // 自動再接続?
            else if (oldStatus == WebRtcStatus.PeerConnected && newStatus < WebRtcStatus.PeerConnected)
            {
                // This branch relies on the enum's numeric order: any status ordered below
                // PeerConnected counts as a drop from a live connection.
                Logger.Info($"リモートの状態が接続状態から変化 {oldStatus}->{newStatus}");
                // 自動再接続??
                if (SystemConfig.AutoReconnectEnabled)
                {
                    // Passing true marks this as an automatic reconnect, which only happens while
                    // automatic reconnection is enabled in SystemConfig.
                    await ReconnectAsync(true); // 未接続状態に戻った場合自動再接続
                }
            }
        }

        /// <summary>
        /// 再接続カウンタ変更イベントハンドラ
        /// </summary>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        private async void OnReconnectCounterChanged(object oldValue, object newValue)
        {
            // Acts only when the value differs from the last one handled. For example, 0 to 1
            // triggers a reconnect, while setting 1 again does nothing.
            int newvalue = (int)newValue;
            if (reconnectCounter != newvalue)
            {
                Logger.Info($"再接続要求検出");
                reconnectCounter = newvalue;
                // Clearing remoteExit lets later server closes and ICE failures reconnect again
                // after the peer had exited.
                this.remoteExit = false;
                await ReconnectAsync(); // 再接続
            }
        }

        /// <summary>
        /// 接続切断イベントハンドラ
        /// </summary>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        private async void OnIsClosingPropertyChanged(object oldValue, object newValue)
        {
            // Only a change to true acts; setting false afterwards does not restart anything.
            bool isClosing = (bool)newValue;
            if (isClosing)
            {
                try
                {
                    // Timers stop before the page is told to disconnect and stop video, so no
                    // pending timer can start a new connect afterwards. Failures are logged and
                    // not rethrown, because the handler is async void.
                    StopAllTimer();
                    await TerminateAsync();
                }
                catch (Exception ex)
                {
                    Logger.Error(ex, "TerminateAsync 失敗");
                }
            }
        }

        /// <summary>
        /// WebViewのコンソールメッセージハンドラ
        /// </summary>
        /// <param name="message"></param>
        private async void OnConsoleMessage(string message)
        {
            // Messages are matched in order by exact text or by prefix, and the first match wins.
            Logger.Debug("OnConsoleMessage = " + message);
            // 初期化が正常に終了した場合…
            if (message == "initialized")
            {
                Logger.Info($"初期化完了 ローカルVideo開始");
                // Page initialisation finished; starting the local video leads to a "localPlayed:"
                // message, which carries on the sequence.
                await CallExecuteJavascriptAsync("startVideo();");
            }
            // ローカルVideoの再生完了を受信
            else if (message.StartsWith("localPlayed:"))
            {
                // 初期化タイマー停止
                timers[InitializeTimer].StopTimer();

                // カメラ開始成功?
                bool started = bool.Parse(message.Substring("localPlayed:".Length));
                // The suffix is parsed with bool.Parse, so it must be "true" or "false" in any
                // letter case.
                if (started)
                {
                    // 初期化リトライ用タイマー停止
                    timers[InitializeRetryWaitTimer].StopTimer();

                    // ステータスを要求中に変更
                    this.initialized = true;
                    // The ready state is set before the connect delay is armed. When the delay
                    // ends, TimerProc calls ConnectAsync.
                    SetLocalWebRtcStatus(WebRtcStatus.SignalingClosed);

                    // 接続遅延用タイマーセット
                    Logger.Info($"ローカルカメラ再生開始検出 接続待機タイマー開始 [{SystemConfig.WebRtcConnectDelay}msec]");
                    // The delay is SystemConfig.WebRtcConnectDelay milliseconds. ReconnectAsync
                    // uses the same delay plus 500 ms.
                    timers[ConnectDelayTimer].SetTimer(SystemConfig.WebRtcConnectDelay);
                }
                // 初期化失敗?
                else
                {
                    Logger.Error("初期化失敗:カメラの再生に失敗しました。");
                    // 初期化リトライ用タイマーセット
                    timers[InitializeRetryWaitTimer].SetTimer(InitializeRetryInterval);
                }
            }
            // シグナリングサーバ接続完了を受信
            else if (message.StartsWith(SignalingMessage))
            {
                // The text after the prefix is trimmed; "accept", "reject" and "close" are
                // handled, and any other value is ignored.
                var param = message.Substring(SignalingMessage.Length).Trim();
                if (param == "accept")
                {
                    this.signalingConnected = true;

                    // 接続タイムアウトタイマーを停止
                    timers[ConnectTimeoutTimer].StopTimer();

                    Logger.Info($"シグナリングサーバ接続検出");
                    // Accept is the only message that stops the connect timeout, so a reject
                    // leaves the 30 s timeout to drive the retry.
                    SetLocalWebRtcStatus(WebRtcStatus.SignalingOpend);
                }
                else if (param == "reject")
                {
                    // 接続タイムアウトタイマーはそのまま
                    Logger.Info("シグナリングサーバ接続失敗");
                }
                else if (param == "close")
                {
                    // Only logged; no state or timer changes here.
                    Logger.Info($"ピアシグナリング切断を検出");
                }
            }
            // シグナリングサーバ切断を受信
            else if (message.StartsWith(SignalingClose))
            {
                // Once remoteExit has been set by an exit message, a server close no longer leads
                // to reconnection. A reconnect request through ReconnectCounter clears remoteExit.
                this.signalingConnected = false;

                // With neither a peer exit nor a closing request, a server close re-arms the
                // connect delay when automatic reconnection is enabled. Otherwise the control
                // stays idle.
                Logger.Info($"シグナリングサーバ切断検出");

                // 相手の終了を検出していない場合
                if (!remoteExit && !IsClosing)
                {
                    // ローカルステータスを更新
                    SetLocalWebRtcStatus(WebRtcStatus.SignalingClosed);

                    // 自動再接続??
                    if (SystemConfig.AutoReconnectEnabled)
                    {
                        // 接続遅延用タイマーセット
                        timers[ConnectDelayTimer].SetTimer(SystemConfig.WebRtcConnectDelay);
                    }
                }
            }
            // ICE接続状態を受信
            else if (message.StartsWith(ICEConnectionStatusMessage))
            {
                // The ICE state text after the prefix is trimmed. States other than
                // "disconnected", "closed" and "connected" are ignored.
                string status = message.Substring(ICEConnectionStatusMessage.Length).Trim();
                // 異常検出
                if (status == "disconnected" || status == "closed")
                {
                    // シグナリングサーバ側が接続状態ならば
                    if (this.signalingConnected)
                    {
                        // The disconnect also clears signalingConnected, so a second
                        // "disconnected" or "closed" message for the same drop is ignored.
                        await DisconnectAsync();

                        // 予期せぬConnect側の切断を検出
                        SetLocalWebRtcStatus(WebRtcStatus.SignalingClosed);
                        // This reads the bound property, which SetLocalWebRtcStatus updates later
                        // on the main thread. It can therefore still show the value from before
                        // the SignalingClosed call just above.
                        if (!remoteExit && LocalWebRtcStatus != WebRtcStatus.Reconnecting)
                        {
                            // The LocalWebRtcStatus check skips the reconnect while a reconnect is
                            // already in progress.
                            Logger.Info($"予期せぬピア切断を検出");

                            // 自動再接続??
                            if (SystemConfig.AutoReconnectEnabled)
                            {
                                await ReconnectAsync(true);
                            }
                        }
                    }
                }
                else if (status == "connected")
                {
                    // オファーリクエストタイムアウトタイマーを停止
                    timers[OfferTimeoutTimer].StopTimer();

                    // Reaching PeerConnected is what later lets a remote status drop below
                    // PeerConnected trigger an automatic reconnect.
                    Logger.Info($"ピア接続を検出");
                    // 正常検出
                    SetLocalWebRtcStatus(WebRtcStatus.PeerConnected);
                }
            }
            // Data Channelメッセージを受信
            else if (message.StartsWith(DataChannelMesage))
            {
                // On exit the control stops all timers and does not reconnect, leaving the call
                // idle in SignalingClosed.
                string status = message.Substring(DataChannelMesage.Length).Trim();
                // Only "exit" is recognised; any other data channel text is ignored.
                if (status == "exit") // 相手が終了したことを検出
                {
                    // 相手の終了検出フラグを設定
                    this.remoteExit = true;

                    Logger.Info($"ピア終了を検出");

                    // 接続切断
                    await DisconnectAsync();

                    // ステータスを要求中に変更
                    SetLocalWebRtcStatus(WebRtcStatus.SignalingClosed);

                    // 全てのタイマーを停止
                    StopAllTimer();
                }
            }
        }

        /// <summary>
        /// 初期化スクリプト実行
        /// </summary>
        private async Task ExecuteInitializeJavaScriptAsync()
        {
            // Resends the script built from the current Parameter, which is also how the
            // initialisation retry works.
            Logger.Info("初期化スクリプト実行");
            await CallExecuteJavascriptAsync(initializeScript);
        }

        /// <summary>
        /// 接続
        /// </summary>
        private async Task ConnectAsync()
        {
            // 相手側と接続開始
            // The timeout starts after the script has been dispatched, and only an accept message
            // stops it.
            await CallExecuteJavascriptAsync("connect();");

            // ConnectTimeout is 30000 ms; when it expires, TimerProc disconnects and may
            // reconnect.
            timers[ConnectTimeoutTimer].SetTimer(ConnectTimeout);
        }

        /// <summary>
        /// 切断
        /// </summary>
        private async Task DisconnectAsync()
        {
            // 切断
            await CallExecuteJavascriptAsync("disconnect();");
            // The flag is cleared after the script has been dispatched, whatever the page then
            // reports.
            this.signalingConnected = false; // 接続フラグをクリア
        }

        /// <summary>
        /// 切断
        /// </summary>
        private async Task TerminateAsync()
        {
            // 切断
            await CallExecuteJavascriptAsync("disconnect();stopVideo();");
            // Unlike DisconnectAsync, this also stops the local video, so a later connect would
            // need initialisation to run again.
            this.signalingConnected = false; // 接続フラグをクリア
        }

        /// <summary>
        /// 再接続
        /// </summary>
        /// <param name="isAuto">自動再接続か</param>
        private async Task ReconnectAsync(bool isAuto = false)
        {
            // タイマー全停止
            StopAllTimer();

            // 状態を再接続要求中に変更
            SetLocalWebRtcStatus(WebRtcStatus.Reconnecting);

            // ひとまず再接続中にしておく
            this.remoteWebRtcStatus = WebRtcStatus.Reconnecting;

            // Stopping every timer first means any earlier delay, timeout or retry cannot fire
            // during the reconnect.
            if (this.initialized)
            {
                // 接続切断
                await DisconnectAsync();

                // 接続遅延用タイマーセット
                Logger.Info($"接続待機タイマー開始 [{SystemConfig.WebRtcConnectDelay + 500}msec]");
                // If the camera is already running, only the signalling connection is redone. With
                // a 1000 ms configured delay, connect() runs after 1500 ms.
                timers[ConnectDelayTimer].SetTimer(SystemConfig.WebRtcConnectDelay + 500);
            }
            // 初期化が終わっていない場合はWebview自体をリロード
            else
            {
                // Before initialisation has finished, the whole page is reloaded instead, and the
                // next successful navigation starts over from the initialisation script.
                Reload();
            }
        }

        /// <summary>
        /// ローカルの状態を更新
        /// </summary>
        /// <param name="newStatus">新しい状態</param>
        private void SetLocalWebRtcStatus(WebRtcStatus newStatus)
        {
            // 変更があれば代入
            if (LocalWebRtcStatus != newStatus)
            {
                // The check reads the current property value, but the write is posted to the main
                // thread because callers run on timer and thread pool threads. Until the posted
                // write runs, a second call can still see the older value.
                BeginInvokeOnMainThread(new Action(() =>
                {
                    Logger.Info($"Local Status = {newStatus}");
                    LocalWebRtcStatus = newStatus;
                }));
            }
        }

        /// <summary>
        /// タイマーハンドラ
        /// </summary>
        /// <param name="state"></param>
        private async void TimerProc(object state)
        {
            // The state is expected to be one of the timer name constants; any other value matches
            // no case and does nothing.
            switch ((string)state)
            {
                // 初期化監視タイマー?
                case InitializeTimer:
                    // タイムアウトエラー
                    Logger.Error("初期化失敗 タイムアウト");
                    // Each handled timer is stopped before its work, so every tick runs its action
                    // once rather than repeating.
                    timers[InitializeTimer].StopTimer();
                    // 初期化リトライ用タイマーセット
                    timers[InitializeRetryWaitTimer].SetTimer(InitializeRetryInterval);
                    break;
                // 接続遅延？
                case ConnectDelayTimer:
                    Logger.Info("接続開始");
                    timers[ConnectDelayTimer].StopTimer();
                    // This is where each delayed connect happens, whether it came from camera
                    // start, a server close, a remote reconnect or ReconnectAsync.
                    await ConnectAsync();
                    break;
                // 接続監視タイマー?
                case ConnectTimeoutTimer:
                    // The timeout fires only when no "accept" arrived within 30 s of connect().
                    timers[ConnectTimeoutTimer].StopTimer();
                    // 接続解除
                    await DisconnectAsync();
                    Logger.Warn("接続タイムアウトを検出");
                    // 自動再接続??
                    if (SystemConfig.AutoReconnectEnabled)
                    {
                        await ReconnectAsync(true);
                    }
                    break;
                // オファー待機タイマー?
                case OfferTimeoutTimer:
                    // Nothing in this control starts this timer, so this branch only runs if
                    // something else arms it.
                    timers[OfferTimeoutTimer].StopTimer();
                    // 接続解除
                    await DisconnectAsync();
                    // Unlike the connect timeout, this path also reports SignalingClosed before
                    // any automatic reconnect.
                    SetLocalWebRtcStatus(WebRtcStatus.SignalingClosed);
                    Logger.Info("オファー要求タイムアウトを検出");
                    // 自動再接続??
                    if (SystemConfig.AutoReconnectEnabled)
                    {
                        await ReconnectAsync(true);
                    }
                    break;
                // 初期化リトライ用?
                case InitializeRetryWaitTimer:
                    timers[InitializeRetryWaitTimer].StopTimer();
                    // Reruns the initialisation script and re-arms the 10 s watchdog, so a camera
                    // that keeps failing is retried about every 20 s.
                    await ExecuteInitializeJavaScriptAsync();
                    // 初期化のタイマー起動
                    timers[InitializeTimer].SetTimer(InitializeTimeout);
                    break;
            }
        }

        /// <summary>
        /// すべてのタイマーを停止
        /// </summary>
        private void StopAllTimer()
        {
            // Stops all five timers, including the initialisation watchdog and retry timer.
            foreach (var timer in timers)
            {
                timer.StopTimer();
            }
        }

        /// <summary>
        /// ビデオサイズを取得
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private (int, int) GetVideoSize(WebRtcParameter parameter)
        {
            (int, int) size = (640,480);

            // Low gives 320x240, High gives 1280x720, and any other value gives 640x480, the same
            // as the initial tuple.
            if (parameter.VideoResolution == VideoResolution.Low)
            {
                size.Item1 = 320;
                size.Item2 = 240;
            }
            else if (parameter.VideoResolution == VideoResolution.High)
            {
                size.Item1 = 1280;
                size.Item2 = 720;
            }
            else
            {
                size.Item1 = 640;
                size.Item2 = 480;
            }

            return size;
        }

        /// <summary>
        /// フレームレートを取得
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private (int, int) GetVideoFrameRate(WebRtcParameter parameter)
        {
            (int, int) frameRate = (12, 15);

            // Item1 becomes idealFrameRate and Item2 maxFrameRate: Low gives 5/10, High 24/30, and
            // anything else 12/15.
            if (parameter.VideoFrameRate == VideoFrameRate.Low)
            {
                frameRate.Item1 = 5;
                frameRate.Item2 = 10;
            }
            else if (parameter.VideoFrameRate == VideoFrameRate.High)
            {
                frameRate.Item1 = 24;
                frameRate.Item2 = 30;
            }
            else
            {
                frameRate.Item1 = 12;
                frameRate.Item2 = 15;
            }

            return frameRate;
        }
    }
}
