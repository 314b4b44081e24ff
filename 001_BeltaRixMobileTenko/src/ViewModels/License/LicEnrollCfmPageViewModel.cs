/*
 * Shows the result of reading a driver's license on a confirmation page and lets the user register
 * it, cancel to the menu, or retry the read. OnNavigatedTo takes the license, user, success flag,
 * retry flag and error text from the navigation parameters and fills the bound properties, adding
 * warnings for expired or soon-expiring licenses and speaking a message. Register sends the stored
 * user and license to the tenko manager and then moves to the completion page, carrying both.
 * DoRetry returns to the enroll page, first sending the user to NFC settings when NFC exists but
 * is switched off.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Nfc;
using NLog;
using BeltaRix.MobileTenko.Const;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace BeltaRix.MobileTenko.ViewModels.License
{
    public class LicEnrollCfmPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Months added to the expiry date to find when the near-expiry warning starts. With -2, a
        /// license that expires seven weeks from today gives a threshold before today, so the
        /// warning is set.
        /// </summary>
        private const int NotifyOfMonth = -2;

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Set only in OnNavigatedTo and read by Register, so registering relies on navigation
        /// having delivered it first.
        /// </summary>
        private DriversLicense license;

        public ReactivePropertySlim<string> IssuanceDate { get; }

        public ReactivePropertySlim<string> ExpirationDate { get; }

        public ReactivePropertySlim<string> WarningMsg { get; }

        public ReactivePropertySlim<string> ErrorMsg { get; }

        public ReactivePropertySlim<bool> CanRetry { get; }

        public AsyncReactiveCommand CancelCommand { get; }

        public AsyncReactiveCommand RegisterCommand { get; }

        public AsyncReactiveCommand RetryCommand { get; }

        public ReactivePropertySlim<User> User { get; }

        public ReactivePropertySlim<bool> IsSuccess { get; }

        public LicEnrollCfmPageViewModel(INavigationService navigationService,
            ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            Title = "免許証登録";

            User = new ReactivePropertySlim<User>().AddTo(Disposable);
            IsSuccess = new ReactivePropertySlim<bool>().AddTo(Disposable);
            IssuanceDate = new ReactivePropertySlim<string>().AddTo(Disposable);
            ExpirationDate = new ReactivePropertySlim<string>().AddTo(Disposable);
            WarningMsg = new ReactivePropertySlim<string>().AddTo(Disposable);
            ErrorMsg = new ReactivePropertySlim<string>().AddTo(Disposable);

            CanRetry = new ReactivePropertySlim<bool>().AddTo(Disposable);

            RegisterCommand = new AsyncReactiveCommand().AddTo(Disposable);
            RegisterCommand.Subscribe(async () =>
            {
                await Register();
            });

            CancelCommand = new AsyncReactiveCommand().AddTo(Disposable);
            CancelCommand.Subscribe(async () =>
            {
                // The leading slash makes Prism replace the navigation stack, so this page is not
                // left behind to go back to.
                await NavigationService.NavigateAsync("/NavigationPage/MenuPage");
            });

            RetryCommand = new AsyncReactiveCommand().AddTo(Disposable);
            RetryCommand.Subscribe(async () =>
            {
                await DoRetry();
            });
        }

        /// <summary>
        /// Any exception here, such as a failed parameter cast, is caught and shown as an alert,
        /// because an async void method has no caller to pass it to.
        /// </summary>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            try
            {
                license = (DriversLicense)parameters["license"];
                User.Value = (User)parameters["user"];

                IsSuccess.Value = (bool)parameters["isSuccess"];

                CanRetry.Value = (bool)parameters["canRetry"];

                // Null error text becomes empty, so neither ErrorMsg nor the spoken message ever
                // receives null.
                var error = (string)parameters["error"] ?? string.Empty;
                // A read reported as successful still takes the error branch when its license
                // fails IsValid.
                if (IsSuccess.Value && license.IsValid())
                {
                    var expiration = DriversLicense.ToDateTime(license.ExpirationDate);
                    // This check comes first, so an expired license gets only the expired warning
                    // and not the near-expiry one. An expiry date equal to today counts as not yet
                    // expired.
                    if (DateTime.Today > expiration)
                    {
                        WarningMsg.Value = "有効期限を過ぎています。";
                    }
                    else if (expiration.AddMonths(NotifyOfMonth) <= DateTime.Today)
                    {
                        WarningMsg.Value = "有効期限が近づいています。\n免許を更新してください。";
                    }

                    IssuanceDate.Value = DriversLicense.FormatDate(license.IssuanceDate, "yyyy年MM月dd日");
                    ExpirationDate.Value = DriversLicense.FormatDate(license.ExpirationDate, "yyyy年MM月dd日");
                    // Speaks the kana reading when one is present, and otherwise the name.
                    var userName = string.IsNullOrEmpty(User.Value.Kana) ? User.Value.Name : User.Value.Kana;
                    await MessageSpeaker.SpeakAsync("I4545", userName);
                }
                else
                {
                    ErrorMsg.Value = error;
                    await MessageSpeaker.SpeakAsync("I4999", error);
                }
            }
            catch (Exception ex)
            {
                await UserDialogs.Instance.AlertAsync("免許証情報の表示" + ex.Message, "エラー");
            }
        }

        private async Task Register()
        {
            try
            {
                UserDialogs.Instance.ShowLoading("Loading");
                // The inner finally hides the loading indicator before the outer catch shows its
                // alert, whether registration or navigation failed.
                try
                {
                    await TenkoManager.RegisterDriversLicense(User.Value, license);

                    await NavigationService.NavigateAsync("/NavigationPage/LicEnrollCompletePage", new NavigationParameters
                    {
                        { "user", User.Value },
                        { "license", license }
                    });
                }
                finally
                {
                    UserDialogs.Instance.HideLoading();
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "免許証情報 登録失敗");
                await UserDialogs.Instance.AlertAsync("免許証情報の登録が失敗しました。", "エラー");
            }
        }

        private async Task DoRetry()
        {
            // When NFC is missing entirely this condition is false, and navigation goes ahead
            // directly.
            if (CrossNfc.Current.IsAvailable && !CrossNfc.Current.IsEnabled)
            {
                await UserDialogs.Instance.AlertAsync("NFCアクセスを許可してください。", Title);
                // The callback runs DoRetry again when the settings screen returns, so the NFC
                // check is repeated. The task it returns is not awaited.
                CrossNfc.Current.ShowNfcSettings(() => DoRetry());
            }
            else
            {
                await NavigationService.NavigateAsync("/NavigationPage/" + PageName.LicEnrollPage, new NavigationParameters
                {
                    { "user", User.Value }
                });
            }
        }
    }
}
