/*
 * Runs the settings screen. It shows the current camera and video-call settings from SystemConfig,
 * opens dialogs to change them and saves the results. It guards the admin settings behind face
 * authentication unless a navigation parameter reports the user as already authenticated. All four
 * commands are built on one shared boolean, so while any handler runs every command is disabled.
 * The dialog handlers await a TaskCompletionSource that completes in the dialog callback, which
 * keeps the commands disabled until the dialog closes. OnNavigatedTo refreshes the detail texts
 * and reads the admin flag on every visit.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Models;
using NLog;
using Prism.Common;
using Prism.Navigation;
using Prism.Services.Dialogs;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.ViewModels.Setting
{
    public class SettingPageViewModel : ViewModelBase
    {
        public ReactivePropertySlim<string> CameraDetail { get; }

        public ReactivePropertySlim<string> VideoCallDetail { get; }

        public ReactivePropertySlim<string> AdminOptionDetail { get; }

        public AsyncReactiveCommand GoBackCommand { get; }

        public AsyncReactiveCommand TerminalOperationDialogCommand { get; }

        public AsyncReactiveCommand CameraDialogCommand { get; }

        public AsyncReactiveCommand VideoSettingDialogCommand { get; }

        public AsyncReactiveCommand AdminOptionCommand { get; }

        /// <summary>
        /// Set only from the isAdminAuthenticated navigation parameter. A visit without that key
        /// keeps the value from an earlier visit.
        /// </summary>
        private bool isAdminAuthenticated;

        /// <summary>
        /// Shared can-execute source for all four commands. Executing any one of them sets it false
        /// until its handler's task completes, which blocks double taps and overlapping dialogs or
        /// navigations.
        /// </summary>
        private ReactivePropertySlim<bool> SharedStatus { get; }

        private IDialogService DialogService { get; }

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public SettingPageViewModel(
            INavigationService navigationService,
            ITenkoManager tenkoManager,
            IDialogService dialogService)
            : base(navigationService, tenkoManager)
        {
            DialogService = dialogService;

            Title = "設定";

            CameraDetail = new ReactivePropertySlim<string>(mode: ReactivePropertyMode.Default)
                .AddTo(Disposable);
            VideoCallDetail = new ReactivePropertySlim<string>(mode: ReactivePropertyMode.Default)
                .AddTo(Disposable);
            AdminOptionDetail = new ReactivePropertySlim<string>("管理者用の設定です。", mode: ReactivePropertyMode.Default)
                .AddTo(Disposable);

            SharedStatus = new ReactivePropertySlim<bool>(true, mode: ReactivePropertyMode.Default)
                .AddTo(Disposable);

            CameraDialogCommand = SharedStatus
                .ToAsyncReactiveCommand()
                .WithSubscribe(OnCameraDialogTapped)
                .AddTo(Disposable);
            VideoSettingDialogCommand = SharedStatus
                .ToAsyncReactiveCommand()
                .WithSubscribe(OnVideoSettingTapped)
                .AddTo(Disposable);
            AdminOptionCommand = SharedStatus
                .ToAsyncReactiveCommand()
                .WithSubscribe(OnAdminOptionTapped)
                .AddTo(Disposable);
            GoBackCommand = SharedStatus
                .ToAsyncReactiveCommand()
                .WithSubscribe(OnGoback)
                .AddTo(Disposable);
        }

        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            // Recomputed on each navigation from SystemConfig, so the texts reflect settings saved
            // elsewhere.
            CameraDetail.Value = SystemConfig.Switching == CameraOptions.Front ?
                "前面カメラを使用" : "背面カメラを使用";
            VideoCallDetail.Value = GetVideoCallDetail();

            // When the key is absent, the current flag is left as it is rather than reset.
            if (parameters.ContainsKey("isAdminAuthenticated"))
            {
                isAdminAuthenticated = parameters.GetValue<bool>("isAdminAuthenticated");
            }
        }

        /// <summary>
        /// Joins two "label : description" pairs with two spaces. For example, it gives "フレームレート :
        /// A  解像度 : B", where A and B are the GetDescription texts of the configured frame rate and
        /// resolution.
        /// </summary>
        private string GetVideoCallDetail()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} : {1}", "フレームレート", SystemConfig.FrameRate.GetDescription());
            sb.Append("  ");
            sb.AppendFormat("{0} : {1}", "解像度", SystemConfig.Resolution.GetDescription());
            return sb.ToString();
        }

        private async Task OnCameraDialogTapped()
        {
            // The handler awaits this source, so the shared status stays false until the dialog's
            // close callback calls SetResult.
            var tcs = new TaskCompletionSource<object>();

            DialogService.ShowDialog("CameraSelectDialog", new DialogParameters()
                {
                    { "Switching", SystemConfig.Switching }
                },
                result =>
                {
                    // SystemConfig is changed and saved only when the dialog returns a Switching
                    // value. Otherwise the setting is left as it was. The task is completed in
                    // both cases, which re-enables the commands.
                    if (result.Parameters.ContainsKey("Switching"))
                    {
                        SystemConfig.Switching = result.Parameters.GetValue<CameraOptions>("Switching");
                        SystemConfig.Save();
                    }
                    tcs.SetResult(null);
                });

            await tcs.Task;
        }

        private async Task OnVideoSettingTapped()
        {
            var tcs = new TaskCompletionSource<object>();

            DialogService.ShowDialog("VideoSettingDialog", new DialogParameters(),
                result =>
                {
                    // Only the presence of the Result key matters. The value is not read here, and
                    // Save writes SystemConfig as it currently stands.
                    if (result.Parameters.ContainsKey("Result"))
                    {
                        SystemConfig.Save();
                    }
                    tcs.SetResult(null);
                });

            await tcs.Task;
        }

        private async Task OnAdminOptionTapped()
        {
            // An already-authenticated user goes straight to the admin settings without face
            // authentication.
            if (isAdminAuthenticated)
            {
                await NavigationService.NavigateAsync("/NavigationPage/" + PageName.AdminSettingPage);
                return;
            }
            // The callbacks are handed to the face authentication page, which decides when to run
            // them. What happens next depends on the authenticated user's roles or on
            // cancellation.
            var param = new IdentificationParameter()
            {
                AuthenticatedAction = async (AuthenticatedUser user) =>
                {
                    // Only the OperationManager role opens the admin settings. Any other user is
                    // sent back to the settings page and then shown an alert.
                    if (user.Roles.Contains(Role.OperationManager))
                    {
                        await NavigationService.NavigateAsync("/NavigationPage/" + PageName.AdminSettingPage);
                    }
                    else
                    {
                        await NavigationService.NavigateAsync("/NavigationPage/" + PageName.SettingPage);
                        await Application.Current.MainPage.DisplayAlert(
                            "情報",
                            "この操作は管理者権限が必要です。",
                            "OK");
                    }
                },
                CancelAction = async () =>
                {
                    // Cancelling asks for confirmation. Answering "いいえ" returns false and no
                    // navigation happens from here.
                    if (await Application.Current.MainPage.DisplayAlert(
                        "確認",
                        "設定を中止しますか？",
                        "はい",
                        "いいえ")
                    )
                    {
                        await NavigationService.NavigateAsync("/NavigationPage/" + PageName.SettingPage);
                    }
                }
            };

            // The absolute URI replaces the navigation stack with the face authentication page,
            // passing the callbacks under the key identificationParam.
            await NavigationService.NavigateAsync("/NavigationPage/" + PageName.FaceAuthPage,
            new NavigationParameters()
            {
                { "identificationParam", param }
            });
        }

        private async Task OnGoback()
        {
            // Navigation to the menu uses an absolute URI and rebuilds the stack rather than
            // popping back.
            await NavigationService.NavigateAsync("/NavigationPage/" + PageName.MenuPage);
        }
    }
}
