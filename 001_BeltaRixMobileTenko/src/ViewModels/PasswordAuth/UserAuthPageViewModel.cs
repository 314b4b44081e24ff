/*
 * Collects an employee ID and password, authenticates them through TenkoManager together with the
 * configured corporation code, and on success navigates to the page named in the incoming "page"
 * navigation parameter, passing the returned user. The sign-in command is enabled only while Id
 * holds text. A separate command can left-pad the ID with zeros. Cancelling asks for confirmation
 * before returning to the menu. Protocol and application errors are shown inline on the page,
 * while any other failure is logged and reported in an alert.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Threading.Tasks;
using Acr.UserDialogs;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Net;
using Prism.Commands;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;
using NLog;

namespace BeltaRix.MobileTenko.ViewModels.PasswordAuth
{
    public class UserAuthPageViewModel : ViewModelBase
    {
        static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public UserAuthPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            Title = "本人確認";
            Id = new ReactiveProperty<string>().AddTo(Disposable);
            Password = new ReactivePropertySlim<string>().AddTo(Disposable);
            Message = new ReactivePropertySlim<string>().AddTo(Disposable);
            IsVisibleErrorMsg = new ReactivePropertySlim<bool>(false).AddTo(Disposable);
            CanExecuteSignIn = new ReactivePropertySlim<bool>(false).AddTo(Disposable);

            // The command's can-execute state follows CanExecuteSignIn, which the Id subscription
            // below updates on every change, so sign-in stays disabled while Id is null or empty.
            UserAuthCommand = CanExecuteSignIn.ToAsyncReactiveCommand().AddTo(Disposable);
            Id.Subscribe((x) =>
            {
                CanExecuteSignIn.Value = !string.IsNullOrEmpty(x);
            });
            UserAuthCommand.Subscribe(async _ =>
            {
                await DoAuthenticate();
            });

            PaddingZeroCommand = new DelegateCommand(() =>
            {
                SetPaddingZero();
            });

            CancelCommand = new AsyncReactiveCommand().AddTo(Disposable);
            CancelCommand.Subscribe(async () =>
            {
                await DoCancel();
            });
        }

        [Required(ErrorMessage = "required")]
        public ReactiveProperty<string> Id { get; }

        public ReactivePropertySlim<string> Password { get; }

        public ReactivePropertySlim<bool> IsVisibleErrorMsg { get; }

        public ReactivePropertySlim<string> Message { get; }

        public ReactivePropertySlim<bool> CanExecuteSignIn { get; }

        public AsyncReactiveCommand UserAuthCommand { get; set; }

        public DelegateCommand PaddingZeroCommand { get; }

        public AsyncReactiveCommand CancelCommand { get; }

        private string NavigateToPage
        {
            get;
            set;
        }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            // The target page is stored here and only read in DoAuthenticate after a successful
            // sign-in, so this parameter must arrive with the navigation.
            NavigateToPage = parameters["page"].ToString();
            await MessageSpeaker.SpeakAsync("I4507");
        }

        /// <summary>
        /// 認証行う
        /// </summary>
        private async Task DoAuthenticate()
        {

            // Stops before the loading overlay or any network call when Id is empty.
            if (!Validated())
            {
                return;
            }

            try
            {
                UserDialogs.Instance.ShowLoading("Loading");
                // The inner finally hides the loading overlay before the outer catch handlers run,
                // so error messages and alerts are not covered by it.
                try
                {
                    var user = await TenkoManager.Authenticate(SystemConfig.CorporationCode, Id.Value, Password.Value);
                    await NavigationService.NavigateAsync(NavigateToPage, new NavigationParameters { { "user", user } });
                }
                finally
                {
                    UserDialogs.Instance.HideLoading();
                }
            }
            catch (Exception ex) when (ex is HttpProtocolException || ex is ApplicationException)
            {
                Message.Value = ex.Message;
                this.Password.Value = string.Empty;
                this.IsVisibleErrorMsg.Value = true;
            }
            catch (Exception ex)
            {
                // Any other exception is logged with its details, and the user sees only a generic
                // communication-failure alert.
                Logger.Error(ex, "ログイン失敗");
                await Application.Current.MainPage.DisplayAlert("エラー", "通信障害が発生しました。", "OK");
            }
        }

        private bool Validated()
        {
            var result = true;

            if (string.IsNullOrEmpty(this.Id.Value))
            {
                // The alert is not awaited, so false is returned at once while the dialog is still
                // showing.
                Application.Current.MainPage.DisplayAlert("エラー", "社員IDを入力して下さい。", "OK");
                result = false;
                return result;
            }

            return result;
        }

        /// <summary>
        /// 0 パディング
        /// </summary>
        private void SetPaddingZero()
        {
            // Padding happens only when the corporation enables it and an ID is present. For
            // example, "123" becomes "00000123", while an ID of eight or more characters is left
            // as it is by PadLeft.
            if (this.TenkoManager.Corporation.ZeroPaddingEnabled && !String.IsNullOrEmpty(Id.Value))
            {
                this.Id.Value = Id.Value.PadLeft(8, '0');
            }
        }

        /// <summary>
        /// Command
        /// </summary>
        private async Task DoCancel()
        {
            // Resolves to true only when the accept button, "はい", is pressed.
            var result = await Application.Current.MainPage.DisplayAlert("確認", "中止しますか？", "はい", "いいえ");
            if (result)
            {
                // The path starts with "/", so Prism resets the navigation stack to the menu
                // instead of pushing the menu onto it.
                await this.NavigationService.NavigateAsync("/NavigationPage/MenuPage");
            }
        }
    }
}
