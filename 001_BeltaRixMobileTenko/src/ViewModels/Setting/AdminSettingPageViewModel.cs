/*
 * Shows the admin settings screen: the corporation name and a line describing how this terminal is
 * operated, filled in each time the page is navigated to. Its three buttons open the corporation
 * settings page, open a dialog that edits the terminal operation and base code, and return to the
 * settings page. All three commands come from one shared status property, so while any one of them
 * runs, all three are disabled. Changes made in the dialog are written into SystemConfig and saved
 * there, inside the dialog callback, before the command completes.
 */
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Core;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Reactive.Disposables;
using Acr.UserDialogs;
using Prism.Services.Dialogs;
using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.ViewModels.Setting
{
    /// <summary>
    /// 管理者向け設定画面
    /// </summary>
    public class AdminSettingPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Class logger. No method shown here writes to it.
        /// </summary>
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// 一つ戻るボタンの押下時処理
        /// </summary>
        public AsyncReactiveCommand GoBackCommand { get; }

        /// <summary>
        /// 法人設定ボタン押下時処理
        /// </summary>
        public AsyncReactiveCommand CorporationSettingCommand { get; }

        /// <summary>
        /// 端末操作設定ボタン押下時処理
        /// </summary>
        public AsyncReactiveCommand TerminalOperationDialogCommand { get; }

        /// <summary>
        /// 法人情報
        /// </summary>
        public ReactivePropertySlim<string> CorporationDetail { get; }

        /// <summary>
        /// 端末操作情報
        /// </summary>
        public ReactivePropertySlim<string> TerminalDetail { get; }

        /// <summary>
        /// ViewModel共有ステータス
        /// コマンドを実行できるかどうかのステータス
        /// trueの場合は実行可能
        /// falseの場合は処理中
        /// </summary>
        private ReactivePropertySlim<bool> SharedStatus { get; }

        /// <summary>
        /// ダイアログサービス
        /// </summary>
        private IDialogService DialogService { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="navigationService">ナビゲーションサービス</param>
        /// <param name="tenkoManager">点呼管理サービス</param>
        /// <param name="dialogService">ダイアログサービス</param>
        public AdminSettingPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager, IDialogService dialogService)
            : base(navigationService, tenkoManager)
        {
            // Kept so the terminal operation command can open its dialog by name.
            DialogService = dialogService;
            Title = "管理者向け設定";
            CorporationDetail = new ReactivePropertySlim<string>().AddTo(Disposable);
            TerminalDetail = new ReactivePropertySlim<string>().AddTo(Disposable);
            // Starts true so the buttons are enabled at once. An AsyncReactiveCommand built from
            // this property sets it false while it runs and true when its task ends.
            SharedStatus = new ReactivePropertySlim<bool>(true).AddTo(Disposable);

            #region 法人設定ボタン押下時処理の定義
            // Built from SharedStatus, so this command is disabled while the other two run, and
            // they are disabled while it runs.
            CorporationSettingCommand = SharedStatus.ToAsyncReactiveCommand()
                .WithSubscribe(OnCorporationTapped)
                .AddTo(Disposable);
            #endregion

            #region 設定ボタン押下時処理の定義
            // Shares SharedStatus too. Because its handler waits until the dialog closes, the
            // other buttons stay disabled the whole time the dialog is open.
            TerminalOperationDialogCommand = SharedStatus.ToAsyncReactiveCommand()
                .WithSubscribe(OnTerminalOperationDialogTapped)
                .AddTo(Disposable);
            #endregion

            #region 一つ戻るボタン押下時処理の定義
            // Also bound to SharedStatus. A double tap cannot start two navigations while the
            // first is still running.
            GoBackCommand = SharedStatus.ToAsyncReactiveCommand()
                .WithSubscribe(OnGoback)
                .AddTo(Disposable);
            #endregion
        }

        /// <summary>
        /// 遷移時処理
        /// </summary>
        /// <param name="parameters"></param>
        public override void OnNavigatedTo(INavigationParameters parameters)
        {
            //表示情報取得
            CorporationDetail.Value = "法人名 : " + TenkoManager.Corporation.Name;
            // Runs on every visit to the page, so returning from the dialog or another page shows
            // the current values.
            TerminalDetail.Value = GetTerminalOperationDetail();
        }

        /// <summary>
        /// 端末操作情報取得
        /// </summary>
        /// <returns></returns>
        private string GetTerminalOperationDetail()
        {
            //携帯端末の場合 (拠点なし)
            if (SystemConfig.TerminalOperation == TerminalOperations.Portable)
                return SystemConfig.TerminalOperation.GetDescription() + "として利用";

            //管理者の場合
            var baseName = string.Empty;
            // The lookup is guarded because the saved base code may not be among this
            // corporation's bases. With no match, baseName stays empty and the text ends in "拠点 :
            // " with no name after it.
            if (TenkoManager.Corporation.Bases.Contains(SystemConfig.BaseCode))
                baseName = TenkoManager.Corporation.Bases[SystemConfig.BaseCode].Name;

            // Example: for a non-portable mode and base code "B01" whose base is named "本社", the
            // result is the mode description + "として利用 拠点 : 本社".
            return SystemConfig.TerminalOperation.GetDescription() + "として利用" + " 拠点 : " + baseName;
        }

        #region コマンドの押下時処理
        /// <summary>
        /// 法人設定ボタン押下時の処理
        /// </summary>
        private async Task OnCorporationTapped()
        {
            // Relative navigation pushes the corporation settings page on top of this one.
            await NavigationService.NavigateAsync(PageName.CorporationSettingPage);
        }

        /// <summary>
        /// 設定ボタン押下時の処理
        /// </summary>
        private async Task OnTerminalOperationDialogTapped()
        {
            // Turns the callback-based dialog into an awaitable task, so the command's handler
            // does not finish until the dialog closes.
            var taskCompletionSource = new TaskCompletionSource<object>();

            // Passes the current mode, the current base code and the corporation's base
            // collection, so the dialog can offer a choice of bases.
            DialogService.ShowDialog("TerminalOperationDialog", new DialogParameters
            {
                { "TerminalOperation", SystemConfig.TerminalOperation },
                { "BaseCode", SystemConfig.BaseCode },
                { "TenkoBases", TenkoManager.Corporation.Bases }
            }, result =>
            {
                // Only a result that has both keys is saved. A close without them leaves
                // SystemConfig as it was.
                if (result.Parameters.ContainsKey("TerminalOperation") && result.Parameters.ContainsKey("BaseCode"))
                {
                    //値を更新して保存しなおす
                    SystemConfig.TerminalOperation = result.Parameters.GetValue<TerminalOperations>("TerminalOperation");
                    SystemConfig.BaseCode = result.Parameters.GetValue<string>("BaseCode");
                    // Saves the new mode and base code. The next visit to this page shows them
                    // through GetTerminalOperationDetail.
                    SystemConfig.Save();
                }

                // Runs on every path through the callback. Without it the awaited task would never
                // finish, and SharedStatus would leave all three buttons disabled.
                taskCompletionSource.SetResult(null);
            });

            await taskCompletionSource.Task;
        }

        /// <summary>
        /// 一つ戻るボタン押下時の処理
        /// </summary>
        private async Task OnGoback()
        {
            //一つ戻る(管理者向け設定)
            var parameter = new NavigationParameters
            {
                { "isAdminAuthenticated", true }
            };
            // The absolute path rebuilds the stack as NavigationPage followed by the settings
            // page, rather than popping back. The isAdminAuthenticated flag is passed to that
            // page.
            await NavigationService.NavigateAsync($"/NavigationPage/{PageName.SettingPage}", parameter);
        }

        #endregion
    }

}
