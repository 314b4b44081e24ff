/*
 * Drives the corporate sign-in screen. It holds the code, ID and password the view binds to, and
 * on arrival it checks that the app's permissions are granted, exiting the app if they are not.
 * LoginCommand can run only while both Code and Id pass their Required validation. Login then
 * checks them again and calls TenkoManager.Authenticate. On success it runs three steps in a fixed
 * order: save the corporation code to SystemConfig, register the terminal for the authenticated
 * user with TerminalKeyCheckTransaction, then initialize TenkoManager; a failing step shows its
 * own alert and stops the sequence.
 */
using Acr.UserDialogs;
using NLog;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.ComponentModel.DataAnnotations;
using System.Reactive.Linq;
using System.Threading;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Const;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Net;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Transactions;
using Xamarin.Essentials;
using Xamarin.Forms;
using BeltaRix.MobileTenko.Permissions;
using BeltaRix.MobileTenko.Utils;

namespace BeltaRix.MobileTenko.ViewModels.CorpAuth
{
    /// <summary>
    /// 法人認証画面用のUserControl
    /// </summary>
    public class CorpAuthViewModel : ViewModelBase
    {
        #region Public Properties
        /// <summary>
        /// エラー メッセージ表示の可視判定
        /// </summary>
        public ReactivePropertySlim<bool> IsVisibleErrorMsg { get; }

        /// <summary>
        /// メッセージ
        /// </summary>
        public ReactivePropertySlim<string> Message { get; }

        /// <summary>
        /// 企業コード
        /// </summary>
        [Required(ErrorMessage = "required")]
        public ReactiveProperty<string> Code { get; }

        /// <summary>
        /// ユーザーID
        /// </summary>
        [Required(ErrorMessage = "required")]
        public ReactiveProperty<string> Id { get; set; }

        /// <summary>
        /// パスワード
        /// </summary>
        public ReactivePropertySlim<string> Password { get; }

        /// <summary>
        /// Sing In ボタンの可視判定
        /// </summary>
        public ReactivePropertySlim<bool> CanExecuteSignIn { get; }

        /// <summary>
        /// サインインコマンド
        /// </summary>
        public AsyncReactiveCommand LoginCommand { get; }

        #endregion

        #region Constructor
        /// <summary>
        /// 法人認証 画面用のUserControl
        /// </summary>
        /// <param name="navigationService">ナビゲーションサービス</param>
        /// <param name="tenkoManager">点呼プロセス機能</param>
        public CorpAuthViewModel(INavigationService navigationService, ITenkoManager tenkoManager) : base(navigationService, tenkoManager)
        {
            Title = "法人認証";
            // Holds the text of a rejected sign-in; Login sets it together with IsVisibleErrorMsg.
            Message = new ReactivePropertySlim<string>().AddTo(Disposable);
            // SetValidateAttribute applies the [Required] attribute on Code, so the initial empty
            // string already counts as an error and keeps LoginCommand disabled.
            Code = new ReactiveProperty<string>(string.Empty)
                .SetValidateAttribute(() => Code)
                .AddTo(Disposable);

            Id = new ReactiveProperty<string>(string.Empty)
                .SetValidateAttribute(() => Id)
                .AddTo(Disposable);

            // Password has no validation attribute, so an empty password does not disable the
            // command.
            Password = new ReactivePropertySlim<string>(string.Empty).AddTo(Disposable);
            IsVisibleErrorMsg = new ReactivePropertySlim<bool>();

            // The command is enabled only while the latest HasErrors of both Code and Id is false;
            // for example, a filled code with an empty Id keeps it disabled.
            LoginCommand = new[]
                {
                    Code.ObserveHasErrors.Inverse(),
                    Id.ObserveHasErrors.Inverse()
                }
                .CombineLatestValuesAreAllTrue()
                .ToAsyncReactiveCommand()
                .AddTo(Disposable);
            // Each execution runs Login, which handles failures of its steps itself by showing
            // dialogs.
            LoginCommand.Subscribe(async _ => await Login());
        }
        #endregion

        /// <summary>
        /// ナビゲーション完了の通知
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            // 「利用可」状態にならない場合はアプリを終了する
            if (!await CheckPermission())
            {
                // The exit goes through the platform IApplicationUtil service resolved in
                // ExitApplication.
                ExitApplication();
            }
        }

        /// <summary>
        /// バリデートチェック
        /// </summary>
        private bool Validated()
        {
            var isValid = true;

            // The checks run in order and stop at the first empty field, so at most one alert
            // appears, and Code is checked before Id. The alert is started without being awaited,
            // so false is returned while it is still showing.
            if (string.IsNullOrEmpty(Code.Value))
            {
                Application.Current.MainPage.DisplayAlert("エラー", "法人コードを入力して下さい。", "OK");
                isValid = false;
                return isValid;
            }
            if (string.IsNullOrEmpty(Id.Value))
            {
                Application.Current.MainPage.DisplayAlert("エラー", "社員IDを入力して下さい。", "OK");
                isValid = false;
                return isValid;
            }
            return isValid;
        }

        /// <summary>
        /// ログイン処理
        /// </summary>
        private async Task Login()
        {
            // On a validation failure nothing else runs, and the loading indicator has not been
            // shown yet.
            if (!Validated())
            {
                return;
            }
            User user = null;

            // Shown before the try, so the outer finally hides it on every path; each failure
            // branch also hides it before awaiting its alert.
            UserDialogs.Instance.ShowLoading("Loading");

            try
            {
                try
                {
                    user = await TenkoManager.Authenticate(Code.Value, Id.Value, Password.Value);
                }
                catch (Exception e) when (e is HttpProtocolException || e is ApplicationException)
                {
                    // HttpProtocolException and ApplicationException are treated as a rejected
                    // sign-in: their message is shown inline, the password is cleared, and nothing
                    // is logged.
                    UserDialogs.Instance.HideLoading();
                    Message.Value = e.Message;
                    Password.Value = string.Empty;
                    IsVisibleErrorMsg.Value = true;
                    return;
                }
                catch (Exception e)
                {
                    // Any other exception is logged and reported as a communication failure; the
                    // code and ID stay filled in so the user can retry.
                    Logger.Error(e, "ユーザー認証失敗");
                    UserDialogs.Instance.HideLoading();
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("通信障害が発生しました。再試行して下さい。", "エラー", "OK");
                    return;
                }

                // 企業コードをシステム構成情報に保存
                try
                {
                    // Persisted before terminal registration; if registration fails below, the
                    // code is reset to empty and saved again.
                    SystemConfig.CorporationCode = Code.Value;
                    SystemConfig.Save();
                }
                catch (Exception e)
                {
                    Logger.Error(e, "システム構成情報 保存失敗");
                    UserDialogs.Instance.HideLoading();
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("システム構成情報の保存が失敗しました。", "エラー", "OK");
                    return;
                }

                // 端末マスタ登録
                try
                {
                    // Runs with CancellationToken.None, so the registration cannot be cancelled
                    // from this screen.
                    await new TerminalKeyCheckTransaction(user).ExecuteAsync(CancellationToken.None);
                }
                catch (Exception e)
                {
                    Logger.Error(e, "端末キーチェック失敗");
                    UserDialogs.Instance.HideLoading();
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("端末マスタの登録が失敗しました。", "エラー", "OK");
                    // Rolls back the corporation code saved above, so a failed registration leaves
                    // no code in SystemConfig.
                    SystemConfig.CorporationCode = string.Empty;
                    SystemConfig.Save();
                    return;
                }

                // アプリ初期化
                try
                {
                    // This is the last step, so a failure here is only logged and alerted and
                    // skips nothing after it.
                    await TenkoManager.Initialize();
                }
                catch (Exception e)
                {
                    Logger.Error(e, "アプリ初期化失敗");
                    UserDialogs.Instance.HideLoading();
                    await Acr.UserDialogs.UserDialogs.Instance.AlertAsync("アプリケーションの初期化が失敗しました。", "エラー", "OK");
                }
            }
            finally
            {
                // Runs on every path, so on failure paths HideLoading is called a second time.
                UserDialogs.Instance.HideLoading();
            }
        }

        #region Private Methods
        /// <summary>
        /// 必要な全ての権限が許可されていることを確認する
        /// </summary>
        /// <returns>確認結果</returns>
        private async Task<bool> CheckPermission()
        {
            // Resolved through Xamarin.Forms DependencyService, so each platform supplies its own
            // ITenkoPermission.
            var permission = DependencyService.Get<ITenkoPermission>();

            // 権限確認
            if (await permission.CheckStatusAsync() != PermissionStatus.Granted)
            {
                // The user is asked only when the current status is not Granted; any answer other
                // than Granted, such as Denied, returns false.
                if (await permission.RequestAsync() != PermissionStatus.Granted)
                {
                    // 権限が許可されない場合はアプリを終了する
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// アプリケーションを強制的に終了する
        /// </summary>
        private void ExitApplication()
        {
            DependencyService.Get<IApplicationUtil>().Exit();
        }
        #endregion

        #region Logger
        /// <summary>
        /// One NLog logger shared by all instances of this class.
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        #endregion
    }
}
