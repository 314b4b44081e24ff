/*
 * Drives the main menu screen. The title is built from the product name, a Lite-plan marker and
 * the app version. Sub-menu strings are parsed into SubMenu and sent to navigation, some of them
 * through UserAuthPage with the target page as a parameter. Alcohol checker maintenance first goes
 * through face authentication, with callbacks that continue or cancel the flow. Menu buttons pass
 * call types to TenkoManager, and exit asks for confirmation. An app update check runs when the
 * menu is reached from the splash screen ("initialize" parameter) and on every resume, limited by
 * a timestamp kept in AppUpdateConfig.
 */
using System;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.AppUpdate;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Models;
using Prism.AppModel;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;
using NLog;
using BeltaRix.MobileTenko.Const;
using Plugin.DeviceInfo;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Data.Tran;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Config;
using Acr.UserDialogs;
using System.Text;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Config;

namespace BeltaRix.MobileTenko.ViewModels.Menu
{
    /// <summary>
    /// メニュー画面
    /// </summary>
    public class MenuPageViewModel : ViewModelBase, IApplicationLifecycleAware
    {
        /// <summary>
        /// サブメニュー
        /// </summary>
        public enum SubMenu
        {
            /// <summary>
            /// Command parameters are matched against these member names by Enum.TryParse, so a
            /// XAML string must spell a name exactly as declared, including its case. A numeric
            /// string such as "7" also parses, but it matches no case below and does nothing.
            /// </summary>
            Settings,
            FaceRrgistry,
            LicenseRrgistry,
            AlcCheckerMaintenance
        }

        /// <summary>
        /// 製品名
        /// </summary>
        private const string ProductName = "点呼＋";

        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// アプリ更新チェックの最小時間間隔
        /// </summary>
        private static readonly TimeSpan AppUpdateCheckMinimumInterval = new TimeSpan(0, 10, 0);   // 10分

        public MenuPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            Title = MenuPageViewModel.ProductName;

            // Each command is added to Disposable, so it is disposed with the view model. While a
            // handler is awaiting, an AsyncReactiveCommand cannot execute again, so repeated taps
            // are ignored until navigation or the dialog finishes.
            this.SubMenuCommand = new AsyncReactiveCommand<string>().AddTo(Disposable);
            this.SubMenuCommand.Subscribe(async menu => await SelectSubMenu(menu));

            this.ClickCommand = new AsyncReactiveCommand<string>().AddTo(Disposable);
            this.ClickCommand.Subscribe(async (parameter) => await OnButtonClicked(parameter));

            this.ExitCommand = new AsyncReactiveCommand().AddTo(Disposable);
            this.ExitCommand.Subscribe(async () => await OnExit());
        }

        /// <summary>
        /// サブメニュー実行コマンド
        /// </summary>
        public AsyncReactiveCommand<string> SubMenuCommand { get; }

        /// <summary>
        /// メニューボタンクリックコマンド
        /// </summary>
        public AsyncReactiveCommand<string> ClickCommand { get; }

        /// <summary>
        /// 終了コマンド
        /// </summary>
        public AsyncReactiveCommand ExitCommand { get; }

        /// <summary>
        /// The title is rebuilt on every visit so that it reflects the current corporation's plan
        /// and the installed version.
        /// </summary>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            Title = GetTitle();

            // Initialize パラメータを持っている場合のみ（SplashPageを経由して画面遷移した場合）
            if (parameters.ContainsKey("initialize"))
            {
                //アプリアップデート：バックグラウンド起動チェック
                CheckForUpdates();
            }

            await MessageSpeaker.SpeakAsync("I4500");
        }

        /// <summary>
        /// Called on every return to the foreground; the 10-minute limit in CheckForUpdates stops
        /// this from checking too often.
        /// </summary>
        public void OnResume()
        {
            // アプリアップデート
            CheckForUpdates();
        }

        public void OnSleep()
        {
        }

        /// <summary>
        /// サブメニュー選択
        /// </summary>
        /// <param name="menu"></param>
        /// <returns></returns>
        private async Task SelectSubMenu(string menu)
        {
            // Strings that are not a SubMenu name are ignored.
            if (!Enum.TryParse<SubMenu>(menu, out var value))
                return;

            switch (value)
            {
                case SubMenu.Settings:
                    await NavigationService.NavigateAsync("/NavigationPage/" + PageName.SettingPage);
                    break;
                case SubMenu.FaceRrgistry:
                    // UserAuthPage receives its destination in the "page" parameter, so face
                    // enrollment opens only after that page has done its work.
                    await NavigationService.NavigateAsync("/NavigationPage/UserAuthPage", new NavigationParameters() { { "page", "/NavigationPage/" + PageName.FaceEnrollPage } });
                    break;
                case SubMenu.LicenseRrgistry:
                    await NavigationService.NavigateAsync("/NavigationPage/UserAuthPage", new NavigationParameters() { { "page", "/NavigationPage/" + PageName.LicEnrollPage } });
                    break;
                case SubMenu.AlcCheckerMaintenance:
                    //アルコールチェッカー保守
                    await ExecuteAlcCheckerMaintenance();
                    break;
            }
        }

        private async Task ExecuteAlcCheckerMaintenance()
        {
            // FaceAuthPage calls back into this view model, which then either continues to
            // maintenance or asks whether to abort.
            var identificationParameters = new IdentificationParameter
            {
                AuthenticatedAction = DoAuthenticated,
                CancelAction = DoAuthenticationCancel
            };

            // 本人認証
            await NavigationService.NavigateAsync("/NavigationPage/" + PageName.FaceAuthPage, new NavigationParameters() { { "identificationParam", identificationParameters } });
        }

        /// <summary>
        /// 本人認証後処理
        /// </summary>
        /// <returns></returns>
        private async Task DoAuthenticated(AuthenticatedUser user)
        {
            var rirekiEntity = new AlcMenteRirekiEntity()
            {
                // 法人コード・拠点コード・点呼者コード
                HojinCode = user.CorporationCode,
                KyotenCode = SystemConfig.TerminalOperation == TerminalOperations.Portable ? user.PlaceCode : SystemConfig.BaseCode,
                TenkenshaCode = user.EmployeeId,

            };

            // アルコール保守画面へ
            await NavigationService.NavigateAsync("/NavigationPage/" + PageName.AlcMaintenancePage, new NavigationParameters()
            {
                { "alcMenteRireki", rirekiEntity },
                { "alcDetectCheckType", AlcDetectCheckTypes.Register },
            });
        }

        /// <summary>
        /// 本人認証キャンセル処理
        /// </summary>
        /// <returns></returns>
        private async Task DoAuthenticationCancel()
        {
            // If the user answers "いいえ", no navigation happens here.
            if (await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("確認", "アルコールチェッカー保守を中止しますか？", "はい", "いいえ"))
            {
                // The absolute path resets the navigation stack to the menu.
                await NavigationService.NavigateAsync("/NavigationPage/MenuPage");
            }
        }

        /// <summary>
        /// ボタンクリック
        /// </summary>
        private async Task OnButtonClicked(string parameter)
        {
            //当日点呼のとき
            if (Enum.TryParse<CallTypes>(parameter, out var t) is true)
            {
                // Only button parameters that parse as a CallTypes value reach TenkoManager; any
                // other value is ignored.
                await TenkoManager.SelectCallType(t);
            }
        }

        /// <summary>
        /// 終了
        /// </summary>
        private async Task OnExit()
        {
            if (await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("確認", "点呼を終了しますか？", "はい", "いいえ"))
            {
                // The exit itself is done by the platform implementation resolved through
                // DependencyService.
                DependencyService.Get<Utils.IApplicationUtil>().Exit();
            }
        }

        /// <summary>
        /// タイトル取得
        /// </summary>
        /// <returns></returns>
        private string GetTitle()
        {
            var builder = new StringBuilder();

            builder.Append(ProductName);

            // If Corporation is null, no plan suffix is added. With a Lite plan and version "2.0",
            // the title is "点呼＋ <Lite description> Ver.2.0"; otherwise it is "点呼＋ Ver.2.0".
            if (this.TenkoManager.Corporation != null && this.TenkoManager.Corporation.ContractPlan == ContractPlan.Lite)
                builder.Append(" ").Append(ContractPlan.Lite.GetDescription());

            builder.Append(" ").Append("Ver.").Append(CrossDeviceInfo.Current.AppVersion);
            return builder.ToString();
        }

        /// <summary>
        /// バックグラウンド起動チェック
        /// </summary>
        private async void CheckForUpdates()
        {
            try
            {
                // The config is reloaded so that the timestamp saved by an earlier check is used.
                AppUpdateConfig.Load();
                var elapsed = DateTime.Now - AppUpdateConfig.LastUpdateTime;

                // 最後のチェックからの経過時間が閾値を超えた場合 もしくは チェック間隔がマイナスだった場合（端末の日時を変更した場合）
                if (elapsed > AppUpdateCheckMinimumInterval)
                {
                    await ExecuteUpdateAsync();

                    // The timestamp is saved only if ExecuteUpdateAsync returns without throwing.
                    // After an exception the old time stays, so the next trigger tries again.
                    AppUpdateConfig.LastUpdateTime = DateTime.Now;
                    AppUpdateConfig.Save();
                }
                else if (elapsed < TimeSpan.Zero)
                {
                    // Only the timestamp is reset here, with no check, so a backward clock change
                    // delays the next check by the normal interval instead of blocking it.
                    AppUpdateConfig.LastUpdateTime = DateTime.Now;
                    AppUpdateConfig.Save();
                }
            }
            catch (Exception e)
            {
                // The method is async void, so exceptions must be handled here; they are logged
                // and not passed on.
                Logger.Error(e, "アプリ更新失敗");
            }
        }

        /// <summary>
        /// アプリのアップデートを確認し、更新があれば適用する
        /// </summary>
        private async Task ExecuteUpdateAsync()
        {
            // A checker is created for each call through the platform IAppUpdateService. The four
            // results below are the only ones that are logged.
            UpdateCheckResult result = await DependencyService.Get<IAppUpdateService>().CreateChecker().CheckForUpdatesAsync();

            if (result == UpdateCheckResult.Success)
            {
                Logger.Info("アプリ更新 成功 バージョン番号: " + CrossDeviceInfo.Current.AppBuild + " バージョン名: " + CrossDeviceInfo.Current.AppVersion);
                // After a successful update the title is refreshed so that it shows the new
                // AppVersion.
                Title = GetTitle();

                var message = string.Concat(ProductName, " をバージョン:" + CrossDeviceInfo.Current.AppVersion, " に更新しました。");
                await UserDialogs.Instance.AlertAsync(message, "情報", "OK");
            }
            else if (result == UpdateCheckResult.Canceled)
            {
                Logger.Info("アプリ更新 キャンセル");
            }
            else if (result == UpdateCheckResult.Failed)
            {
                Logger.Info("アプリ更新 失敗");
            }
            else if (result == UpdateCheckResult.NotAvailable)
            {
                Logger.Info("アプリ更新 なし");
            }
        }
    }
}
