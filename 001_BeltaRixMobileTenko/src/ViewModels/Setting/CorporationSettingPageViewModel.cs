/*
 * Shows the registered corporation name and lets the user release the corporation after
 * confirming. Release blanks the corporation code, base code, terminal key and FCM token, and
 * resets the terminal operation to Portable. It then saves SystemConfig and SystemInfo and deletes
 * the FCM token, each step in its own try block, so a failure in one does not stop the rest. Only
 * when all three succeed does the app rebuild navigation onto the corporation authentication page;
 * otherwise an error alert is shown.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Services;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;
using Plugin.DeviceInfo;
using NLog;

namespace BeltaRix.MobileTenko.ViewModels.Setting
{
    /// <summary>
    /// 法人設定画面
    /// </summary>
    public class CorporationSettingPageViewModel : ViewModelBase
    {
        /// <summary>
        /// 法人名
        /// </summary>
        public ReactivePropertySlim<string> CorporationName { get; }

        /// <summary>
        /// 法人解除ボタン押下時のコマンド
        /// </summary>
        public AsyncReactiveCommand ReleaseCorpCommand { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="navigationService">ナビゲーションサービス</param>
        /// <param name="tenkoManager">点呼管理サービス</param>
        public CorporationSettingPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            // Screen title shown in the header.
            Title = "法人";
            // Read once in the constructor. It does not change while the page is open.
            CorporationName = new ReactivePropertySlim<string>(TenkoManager.Corporation.Name).AddTo(Disposable);

            #region 法人解除ボタン
            // Not tied to any shared status, but an AsyncReactiveCommand cannot run again until
            // its own running task completes.
            ReleaseCorpCommand = new AsyncReactiveCommand().AddTo(Disposable);
            ReleaseCorpCommand.Subscribe(async () =>
            {
                await ReleaseCorporation();
            });
            #endregion
        }

        /// <summary>
        /// 法人を解除する
        /// </summary>
        private async Task ReleaseCorporation()
        {
            //ユーザーにOKをもらってから
            if (await UserDialogs.Instance.ConfirmAsync("法人を解除します、よろしいですか？", "確認", "はい", "いいえ"))
            {
                // Holds the first exception from the three steps below. Null means every step
                // succeeded.
                Exception error = null;
                // The loading overlay covers the whole release sequence until the finally block
                // hides it.
                UserDialogs.Instance.ShowLoading("Loading");

                // The finally block hides the overlay even if navigation or the alert throws.
                try
                {
                    //法人解除処理
                    //各種保存情報削除
                    SystemConfig.CorporationCode = string.Empty;
                    // Portable is the mode with no base, matching the empty BaseCode set next.
                    SystemConfig.TerminalOperation = Enums.TerminalOperations.Portable;
                    SystemConfig.BaseCode = string.Empty;

                    //個別に保存処理
                    try
                    {
                        // Saved on its own so that a failure here still lets SystemInfo be cleared
                        // and saved.
                        SystemConfig.Save();
                    }
                    catch (Exception e)
                    {
                        // Keeps only the first failure. Later errors are logged but do not replace
                        // it.
                        error = error ?? e;
                        Logger.Error(e, "法人解除失敗(システム構成情報保存)");
                    }
                    
                    // Cleared in memory before SystemInfo is saved, so the saved data holds no key
                    // or token.
                    SystemInfo.TerminalKey = string.Empty;
                    SystemInfo.FcmToken = string.Empty;

                    //個別に保存処理
                    try
                    {
                        // Failure is recorded separately, and the FCM token deletion still runs.
                        SystemInfo.Save();
                    }
                    catch (Exception e)
                    {
                        error = error ?? e;
                        Logger.Error(e, "法人解除失敗(システム情報保存)");
                    }

                    // Runs even if either save failed, so the device token is removed whenever
                    // possible.
                    try
                    {
                        //Fcmトークン削除
                        await DependencyService.Get<IFcmService>().DeleteToken();
                    }
                    catch (Exception e)
                    {
                        // The same pattern as the two saves: the first error is kept and this one
                        // is logged.
                        error = error ?? e;
                        Logger.Error(e, "法人解除失敗(FCMトークン解除)");
                    }

                    //エラーが発生しなかった場合
                    if (error == null)
                    {
                        //法人認証画面へ遷移
                        await NavigationService.NavigateAsync("/NavigationPage/" + PageName.CorpAuth);
                    }
                    else
                    {
                        // Hidden before the alert so the alert is not covered by the loading
                        // overlay.
                        UserDialogs.Instance.HideLoading();
                        // The user stays on this page after the alert. Values already changed in
                        // memory are not put back.
                        await UserDialogs.Instance.AlertAsync("法人解除が失敗しました。", "エラー", "OK");
                    }
                }
                finally
                {
                    // Also covers the success path, where navigation has already replaced the
                    // stack.
                    UserDialogs.Instance.HideLoading();
                }
            }
        }

        /// <summary>
        /// ロガー
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
    }
}
