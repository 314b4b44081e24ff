/*
 * Signs a person in with an employee ID and password by calling TenkoManager.Authenticate with the
 * configured corporation code, then passes the returned user to the caller's AuthenticatedAction.
 * Id drives CanExecuteSignIn, which gates PasswordAuthCommand, and PaddingZeroCommand can left-pad
 * the ID when the corporation setting allows. Protocol and application errors appear inline with
 * the password cleared. Any other error is logged and shown as an alert. OnNavigatedTo must store
 * identificationParam before sign-in or cancel can use it.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Net;
using NLog;
using Prism.Commands;
using Prism.Common;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.ViewModels.Identification.Password
{
    public class PasswordAuthPageViewModel : ViewModelBase
    {
        #region Private Property

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private IdentificationParameter identificationParam;

        #endregion

        #region View Property

        /// <summary>
        /// 社員ID
        /// </summary>
        public ReactivePropertySlim<string> Id { get; }

        /// <summary>
        /// パスワード
        /// </summary>
        public ReactivePropertySlim<string> Password { get; }

        /// <summary>
        /// エラーメッセージ表示フラグ
        /// </summary>
        public ReactivePropertySlim<bool> IsVisibleErrorMsg { get; }

        /// <summary>
        /// メッセージ
        /// </summary>
        public ReactivePropertySlim<string> Message { get; }

        /// <summary>
        /// 認証ボタン押下可否
        /// </summary>
        public ReactivePropertySlim<bool> CanExecuteSignIn { get; }

        #endregion

        #region Command

        /// <summary>
        /// 認証
        /// </summary>
        public AsyncReactiveCommand PasswordAuthCommand { get; set; }

        /// <summary>
        /// キャンセル
        /// </summary>
        public ReactiveCommand CancelCommand { get; }

        /// <summary>
        /// 桁埋め
        /// </summary>
        public DelegateCommand PaddingZeroCommand { get; }

        #endregion

        #region Constructor

        public PasswordAuthPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager) : base(navigationService, tenkoManager)
        {
            Title = "本人確認";

            Id = new ReactivePropertySlim<string>().AddTo(Disposable);
            Password = new ReactivePropertySlim<string>().AddTo(Disposable);
            Message = new ReactivePropertySlim<string>().AddTo(Disposable);
            IsVisibleErrorMsg = new ReactivePropertySlim<bool>(false).AddTo(Disposable);
            CanExecuteSignIn = new ReactivePropertySlim<bool>(false).AddTo(Disposable);

            // The sign-in button is enabled only for an ID with a non-whitespace character, so "
            // " keeps it disabled while "12" enables it.
            Id.Subscribe(x => {
                CanExecuteSignIn.Value = !string.IsNullOrWhiteSpace(x);
            });

            // The command can execute only while CanExecuteSignIn is true and no earlier run is
            // still in progress.
            PasswordAuthCommand = CanExecuteSignIn.ToAsyncReactiveCommand().AddTo(Disposable);
            PasswordAuthCommand.Subscribe(async _ => await DoAuthentication());

            PaddingZeroCommand = new DelegateCommand(() => { SetPaddingZero(); });

            CancelCommand = new ReactiveCommand().AddTo(Disposable);
            CancelCommand.Subscribe(() => DoCancel());
        }

        #endregion

        #region Override

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            identificationParam = parameters.GetValue<IdentificationParameter>("identificationParam");

            await MessageSpeaker.SpeakAsync("I4507");
        }

        #endregion

        #region Private Method

        private async Task DoAuthentication()
        {
            // This check repeats the empty-ID rule in case DoAuthentication is reached while Id is
            // empty.
            if (!Validated()) return;

            try
            {
                // The inner try/finally closes the loading indicator before either catch clause
                // runs, so inline errors and alerts never appear under it.
                UserDialogs.Instance.ShowLoading("Loading");
                try
                {
                    var authenticatedUser = await TenkoManager.Authenticate(SystemConfig.CorporationCode, Id.Value, Password.Value);
                    // Exceptions from AuthenticatedAction go to the same two handlers as
                    // authentication failures.
                    if (identificationParam.AuthenticatedAction != null) await identificationParam.AuthenticatedAction.Invoke(authenticatedUser);
                }
                finally
                {
                    UserDialogs.Instance.HideLoading();
                }
            }
            catch (Exception e) when (e is HttpProtocolException || e is ApplicationException)
            {
                // These two exception types carry a message meant for the user, so it is shown on
                // the page instead of in an alert.
                Message.Value = e.Message;
                // Only the password is cleared, so the ID stays filled in for the next attempt.
                Password.Value = string.Empty;
                IsVisibleErrorMsg.Value = true;
            }
            catch (Exception e)
            {
                // Any other failure is logged and reported with a fixed communication-failure
                // alert instead of the exception text.
                Logger.Error(e, "ログイン失敗");
                await Application.Current.MainPage.DisplayAlert("エラー", "通信障害が発生しました。", "OK");
            }
        }

        /// <summary>
        /// An empty or null ID shows an alert and returns false. A whitespace-only ID passes this
        /// check but is already blocked by CanExecuteSignIn.
        /// </summary>
        private bool Validated()
        {
            var ret = true;
            if (string.IsNullOrEmpty(Id.Value))
            {
                Application.Current.MainPage.DisplayAlert("エラー", "社員IDを入力してください。", "OK");
                ret = false;
                return ret;
            }

            return ret;
        }

        private void SetPaddingZero()
        {
            // PadLeft adds zeros up to eight characters, so "123" becomes "00000123". An ID of
            // eight or more characters is left unchanged.
            if (TenkoManager.Corporation.ZeroPaddingEnabled && !string.IsNullOrEmpty(Id.Value)) Id.Value = Id.Value.PadLeft(8, '0');
        }

        private void DoCancel()
        {
            identificationParam?.CancelAction?.Invoke();
        }

        #endregion
    }
}
