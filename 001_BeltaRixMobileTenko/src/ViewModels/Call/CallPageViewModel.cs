/*
 * Runs the video-call screen of a call between a driver and a manager. The constructor builds the
 * bindable state. OnNavigatedTo subscribes to two ProcessData events, publishes a WebRtcParameter
 * built from SystemConfig, then runs a WorkSyncTransaction under SyncCancellationToken.
 * Manager-data notifications copy the other side's status and reconnect counter, and once the
 * other side reports a stop they show an alert and return to the contents-confirmation page; a
 * final-result notification instead goes to CallCompletePage. The two CancellationTokenSource
 * properties are shared by these handlers, and leaving, sleeping, cancelling or ending the call
 * cancels them and resets them to null, so a running sync or an open confirm dialog is cut short.
 */
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Controls;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Transactions;
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Enums;
using System.Threading.Tasks;
using Prism.AppModel;
using Acr.UserDialogs;
using Prism.Common;
using Prism.Navigation;

namespace BeltaRix.MobileTenko.ViewModels.Call
{
    /// <summary>
    /// 動的点呼：点呼画面
    /// </summary>
    public class CallPageViewModel : ViewModelBase, IApplicationLifecycleAware
    {
        #region [Const And Readonly]
        /// <summary>
        /// logger
        /// </summary>
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// A configured ICE server entry whose port is in this list gets the secure scheme, for
        /// example "stuns" or "turns", from GetIceServer.
        /// </summary>
        private static readonly int[] SecurePorts = new[] { 443, 5349 }; //default secure ports for http and stun
        #endregion

        /// <summary>
        /// スリープ中のデータ変更判定フラグ
        /// </summary>
        private bool isSuspendedChanged;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="navigationService"></param>
        /// <param name="tenkoManager"></param>
        public CallPageViewModel(INavigationService navigationService,
            ITenkoManager tenkoManager)
             : base(navigationService,
                   tenkoManager)
        {
            // The title is built from the call type's description and is reused in the confirm
            // text of DoCancel.
            this.Title = this.TenkoManager.ProcessData.CallType.GetDescription() + "点呼";
            this.DriverName = new ReactivePropertySlim<string>(this.TenkoManager.ProcessData.Driver.Name)
                .AddTo(this.Disposable);
            // The configured string must be an absolute URI; otherwise the Uri constructor throws
            // and the view model cannot be built.
            this.Source = new ReactivePropertySlim<Uri>(new Uri(SystemConfig.VideoCallUrl))
                .AddTo(this.Disposable);
            // Holds null until SetupWebRTC assigns a complete parameter set in OnNavigatedTo.
            this.WebRtcParameter = new ReactivePropertySlim<WebRtcParameter>()
                .AddTo(this.Disposable);
            // Shows Initializing until the first manager-data notification overwrites it with the
            // other side's value.
            this.RemoteWebRtcStatus = new ReactivePropertySlim<WebRtcStatus>(WebRtcStatus.Initializing)
                .AddTo(this.Disposable);
            this.LocalWebRtcStatus = new ReactivePropertySlim<WebRtcStatus>()
                .AddTo(this.Disposable);
            // Nothing in this class writes LocalWebRtcStatus, so values come from bindings; each
            // value is stored as an int in ProcessData, in the slot for the current role.
            this.LocalWebRtcStatus.Subscribe(
                status =>
                {
                    // Any role other than Driver is treated as the manager side.
                    if (this.TenkoManager.ProcessData.CurrentRole == Role.Driver)
                    {
                        // 乗務員
                        this.TenkoManager.ProcessData.DriverWebRtcStatus = (int)status;
                    }
                    else
                    {
                        // 管理者
                        this.TenkoManager.ProcessData.ManagerWebRtcStatus = (int)status;
                    }
                },
                error => Logger.Error(error, $@"{nameof(this.LocalWebRtcStatus)}.Subscribe"));
            // Mirrors the other side's reconnect counter from each manager-data notification.
            this.ReconnectCounter = new ReactivePropertySlim<int>(0)
                .AddTo(this.Disposable);
            // Set to true when the call ends, either by the other side's stop or by a final
            // result.
            this.IsClosing = new ReactivePropertySlim<bool>(false).AddTo(this.Disposable);

            this.CancelCommand = new AsyncReactiveCommand()
                .AddTo(this.Disposable);
            // AsyncReactiveCommand cannot execute while its handler runs, so repeated taps do not
            // stack confirm dialogs.
            this.CancelCommand.Subscribe(async () => await this.DoCancel());
        }

        #region [Propaty]
        /// <summary>
        /// 乗務員名
        /// </summary>
        public ReactivePropertySlim<string> DriverName { get; }

        /// <summary>
        /// Video URL
        /// </summary>
        public ReactivePropertySlim<Uri> Source { get; }

        /// <summary>
        /// WebRTCパラメータ
        /// </summary>
        public ReactivePropertySlim<WebRtcParameter> WebRtcParameter { get; }

        /// <summary>
        /// 相手のステータス
        /// </summary>
        public ReactivePropertySlim<WebRtcStatus> RemoteWebRtcStatus { get; }

        /// <summary>
        /// 自分のステータス
        /// </summary>
        public ReactivePropertySlim<WebRtcStatus> LocalWebRtcStatus { get; }

        /// <summary>
        /// 再接続カウンター
        /// </summary>
        public ReactivePropertySlim<int> ReconnectCounter { get; }

        /// <summary>
        /// 中止ボタンイベント
        /// </summary>
        public AsyncReactiveCommand CancelCommand { get; }

        /// <summary>
        /// 点呼記録ワーク同期キャンセルトークン(実行中以外はnull)
        /// </summary>
        private CancellationTokenSource SyncCancellationToken { get; set; }

        /// <summary>
        /// 遷移ダイアログキャンセルトークン(表示中以外はnull)
        /// </summary>
        private CancellationTokenSource DialogCancellationToken { get; set; }

        /// <summary>
        /// 点呼終了状態
        /// </summary>
        private ReactivePropertySlim<bool> IsClosing { get; }
        #endregion

        #region [Event]
        /// <summary>
        /// ナビゲート(表示時)イベント
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            // スリープ中のサーバデータ更新を検知
            this.TenkoManager.ProcessData.ManagerDataChanged += ProcessData_ManagerDataChanged;
            // Both handlers are attached here and detached in OnNavigatedFrom, so a page that has
            // been left stops reacting to server updates.
            this.TenkoManager.ProcessData.FinalResultChanged += ProcessData_FinalResultChanged;

            // WebRTCパラメータセットアップ
            this.SetupWebRTC();

            // 点呼記録ワークを同期
            this.SyncCancellationToken = new CancellationTokenSource().AddTo(this.Disposable);
            // The sync uses the current process data and the logged-in user.
            var transaction = new WorkSyncTransaction(this.TenkoManager.ProcessData, this.TenkoManager.LoginUser);
            try
            {
                // OnNavigatedTo is async void, so every failure must be caught here; a
                // cancellation from OnNavigatedFrom, OnSleep or DoCancel ends up in the catch and
                // is only logged.
                await transaction.ExecuteAsync(this.SyncCancellationToken.Token);
                // Reset only after a successful sync, so that later cancel paths do not cancel a
                // finished sync.
                this.SyncCancellationToken = null;
            }
            catch (Exception ex)
            {
                // 失敗時はエラーログ出力のみ
                Logger.Error(ex, "点呼記録ワーク同期失敗");
            }
        }
        /// <summary>
        /// ナビゲート(非表示時)イベント
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            // Detaching first keeps notifications from arriving while navigation away is already
            // under way.
            this.TenkoManager.ProcessData.ManagerDataChanged -= ProcessData_ManagerDataChanged;
            this.TenkoManager.ProcessData.FinalResultChanged -= ProcessData_FinalResultChanged;

            // Closes a pending confirm dialog from DoCancel; its ConfirmAsync then throws
            // OperationCanceledException, which DoCancel swallows.
            if (this.DialogCancellationToken != null)
            {
                this.DialogCancellationToken.Cancel();
                this.DialogCancellationToken = null;
            }
            if (this.SyncCancellationToken != null)
            {
                this.SyncCancellationToken.Cancel();
                this.SyncCancellationToken = null;
            }
        }
        /// <summary>
        /// 復帰時イベント
        /// </summary>
        public void OnResume()
        {
            // NOP
        }
        /// <summary>
        /// スリープ時イベント
        /// </summary>
        public void OnSleep()
        {
            // 点呼記録ワーク同期キャンセル
            if (this.SyncCancellationToken != null)
            {
                // Sleep cancels the sync and leaves the call for both roles; the screen is not
                // restored on resume, because OnResume does nothing.
                this.SyncCancellationToken.Cancel();
                this.SyncCancellationToken = null;
            }
            // 呼出確認へ自動で戻る(乗務員/管理者共通)
            this.NavigationService.NavigateAsync($@"/MainPage/NavigationPage/{PageName.ContentsCfmPage}");
        }

        /// <summary>
        /// Checked on the raising thread before marshalling. After a stop has been handled, later
        /// notifications are dropped, so the stop alert and the navigation happen only once.
        /// </summary>
        private void ProcessData_ManagerDataChanged(object sender, EventArgs e)
        {
            if (this.isSuspendedChanged)
            {
                // 中止済みの場合、後続のデータ更新通知は捨てる
                return;
            }
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The values are read from the event sender, not from TenkoManager.ProcessData.
                var processData = sender as ManagerProcessData;

                // WebRTCステータス
                this.RemoteWebRtcStatus.Value = (WebRtcStatus)processData.WebRtcStatus;
                // 再接続カウンタ
                this.ReconnectCounter.Value = processData.ReconnectCounter;

                // WebRTC中止フラグ
                if (processData.IsStopped)
                {
                    // Set before the alert is awaited, so notifications that arrive while the
                    // alert is open are ignored.
                    this.isSuspendedChanged = true;
                    this.IsClosing.Value = true;
                    // 待機ダイアログをキャンセルする
                    if (this.DialogCancellationToken != null)
                    {
                        // Closes the user's own cancel confirmation so that it does not compete
                        // with the stop alert.
                        this.DialogCancellationToken.Cancel();
                        this.DialogCancellationToken = null;
                    }
                    // The navigation waits until the user acknowledges the alert.
                    await UserDialogs.Instance.AlertAsync(
                        "相手側が中止しました。\n点呼内容確認画面に戻ります。", "点呼中止", "OK");

                    // 呼出確認へ自動で戻る(乗務員/管理者共通)
                    await this.NavigationService.NavigateAsync($@"/MainPage/NavigationPage/{PageName.ContentsCfmPage}");
                }
            });
        }

        /// <summary>
        /// 最終結果判定完了イベント
        /// </summary>
        private void ProcessData_FinalResultChanged(object sender, EventArgs e)
        {
            // The result comes from TenkoManager.ProcessData, not from the event sender.
            this.IsClosing.Value = true;
            // 最終結果通知からの遷移
            this.OnCallEnd(this.TenkoManager.ProcessData.FinalResult);
        }

        /// <summary>
        /// WebRTCセットアップ
        /// </summary>
        private void SetupWebRTC()
        {
            // The parameter set is filled in completely and assigned once at the end, so binding
            // subscribers never see a partial configuration.
            var param = new WebRtcParameter() { Offline = false }; // オフライン無効
            param.Url = SystemConfig.SignallingUrl;
            param.RoomId = this.TenkoManager.ProcessData.RoomId;
            // 相手先
            if (this.TenkoManager.ProcessData.CurrentRole == Role.Driver)
            {
                // 乗務員
                var caller = this.TenkoManager.ProcessData.Caller;
                // 管理者が異なる会社の場合は会社名を前に付ける
                var otherCorpName = string.Empty;
                // For example, if the driver's corporation code differs from the caller's and the
                // lookup finds a corporation named X, RemoteUser becomes "相手側：(X)" followed by the
                // caller's name. With the same code, or when the lookup returns null, there is no
                // prefix.
                if (this.TenkoManager.ProcessData.Driver.CorporationCode != caller.CorporationCode)
                {
                    var corporation = this.TenkoManager.TenkoGroup.FindCorporation(caller.CorporationCode);
                    if (corporation != null)
                    {
                        otherCorpName = $"({corporation.Name})";
                    }
                }
                param.RemoteUser = $@"相手側：{otherCorpName}{this.TenkoManager.ProcessData.Caller.Name}";
                // The driver side does not enable the offer; only the manager side sets
                // OfferEnabled to true.
                param.OfferEnabled = false; // 相手のみ
            }
            else
            {
                // 管理者
                param.RemoteUser = "乗務員側";
                param.OfferEnabled = true; // 相手/自分両方
            }
            // WebRTCパラメータセットアップ
            var turnUser = SystemConfig.TurnUser;
            var credential = SystemConfig.Credential;
            // Each server string passes through GetIceServer, which picks the scheme from the
            // port, for example "host:3478" gives "stun:host:3478".
            param.IceServers.Add(this.GetIceServer(SystemConfig.StunServer1, "stun"));
            param.IceServers.Add(this.GetIceServer(SystemConfig.StunServer2, "stun"));
            param.IceServers.Add(this.GetIceServer(SystemConfig.TurnServer1, "turn"));
            param.IceServers.Add(this.GetIceServer(SystemConfig.TurnServer2, "turn"));
            param.IceServers.Add(this.GetIceServer(SystemConfig.TurnServer3, "turn"));
            param.IceServers.Add(this.GetIceServer(SystemConfig.TurnServer4, "turn"));
            // The same TURN user and credential are set once for the whole parameter set, not per
            // server.
            param.TurnUser = turnUser;
            param.Credential = credential;
            // "relay" restricts ICE to TURN relay candidates, which forces traffic through the
            // TURN servers; "all" also allows direct and STUN-derived candidates.
            param.IceTransportPolicy = SystemConfig.ForcedTurnServer ? "relay" : "all";
            param.VideoEnabled = true;
            param.AudioEnabled = true;
            param.VideoFrameRate = SystemConfig.FrameRate;
            param.VideoResolution = SystemConfig.Resolution;

            // This assignment is what the bound view observes to start the connection.
            this.WebRtcParameter.Value = param;
        }

        /// <summary>
        /// 最終判定完了時イベント
        /// </summary>
        /// <param name="finalResult"></param>
        private void OnCallEnd(FinalResult finalResult)
        {
            // WebRTC待機のダイアログをキャンセル(閉じる)
            if (this.DialogCancellationToken != null)
            {
                // Closes a pending cancel confirmation so that it does not stay open over the
                // result page.
                this.DialogCancellationToken.Cancel();
                this.DialogCancellationToken = null;
            }

            UserDialogs.Instance.ShowLoading("Loading");

            // Navigation is queued on the main thread and not awaited. The absolute path replaces
            // the navigation stack with CallCompletePage and passes the final result with
            // isTelephone set to false.
            Device.BeginInvokeOnMainThread(() => {
                // 次の遷移先では最終結果の表示のみ
                _ = this.NavigationService.NavigateAsync("/NavigationPage/CallCompletePage",
                    new NavigationParameters()
                {
                    { "finalResult", finalResult },
                    { "isTelephone", false }
                });
            });

            UserDialogs.Instance.HideLoading();
        }

        /// <summary>
        /// 中止ボタンイベント
        /// </summary>
        private async Task DoCancel()
        {
            // ナビゲートキャンセル可能なダイアログを表示
            this.DialogCancellationToken = new CancellationTokenSource().AddTo(this.Disposable);
            // Declining returns without doing anything. When another handler cancels the token,
            // ConfirmAsync throws OperationCanceledException, which is swallowed below.
            try
            {
                if (await UserDialogs.Instance.ConfirmAsync($"{this.Title}を中止しますか？", "確認", "はい", "いいえ",
                    this.DialogCancellationToken.Token))
                {
                    // 点呼記録ワーク同期キャンセル
                    if (this.SyncCancellationToken != null)
                    {
                        // The sync is stopped before leaving, so it does not keep running for a
                        // call the user abandoned.
                        this.SyncCancellationToken.Cancel();
                        this.SyncCancellationToken = null;
                    }
                    // 呼出確認へ自動で戻る(乗務員/管理者共通)
                    await this.NavigationService.NavigateAsync($@"/MainPage/NavigationPage/{PageName.ContentsCfmPage}");
                }
            }
            catch(OperationCanceledException)
            {
                // NOP
            }
        }
        #endregion

        #region [Private Method]
        /// <summary>
        /// Example: ("host:443", "turn") gives "turns:host:443", and ("host:3478", "stun") gives
        /// "stun:host:3478". The returned string keeps any query part of the input.
        /// </summary>
        private string GetIceServer(string hostAndPort, string defaultScheme)
        {
            var scheme = this.IsSecurePort(hostAndPort) ? defaultScheme + 's' : defaultScheme;
            return $"{scheme}:{hostAndPort}";
        }
        private bool IsSecurePort(string hostAndPort)
        {
            // A blank entry is treated as not secure, so the plain scheme is used.
            if (string.IsNullOrWhiteSpace(hostAndPort))
                return false;

            //Cut any possible querystring args from the server URI
            var questionMarkIndex = hostAndPort.IndexOf("?");
            // Example: "host:443?transport=tcp" is checked as "host:443" and counts as secure.
            if (questionMarkIndex > -1)
                hostAndPort = hostAndPort.Substring(0, questionMarkIndex);

            var split = hostAndPort.Split(':');
            // Exactly one colon is required: "host" without a port, or an IPv6 literal with
            // several colons, counts as not secure.
            if (split.Length != 2)
                return false;

            if (!int.TryParse(split[1], out var port))
                return false;

            return SecurePorts.Contains(port);
        }
        #endregion
    }
}
