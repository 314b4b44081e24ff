/*
 * Shows the outcome of the licence check from Activity.Result and decides which of Retry, Next and
 * Abort the driver may use, along with the spoken prompt. The choice depends on whether the read
 * succeeded, whether the licence has expired, whether expiry is near, and the current call type's
 * Required and SuspendOnOutOfRange conditions. Next marks the activity finished and moves on to
 * the next activity's top page. Abort asks for confirmation and then aborts the whole process
 * through the manager. Retry makes sure NFC is switched on and then returns to the reading page.
 */
using System;
using Prism.Navigation;
using System.Threading.Tasks;
using NLog;
using BeltaRix.MobileTenko.Activities;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Nfc;
using Acr.UserDialogs;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.ViewModels.License
{
    public class LicCheckResultPageViewModel : ViewModelBase
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public ReactivePropertySlim<string> DriverName { get; }
        public ReactivePropertySlim<string> IssuanceDate { get; }
        public ReactivePropertySlim<string> ExpirationDate { get; }
        public ReactivePropertySlim<bool> IsOverRange { get; }
        public ReactivePropertySlim<bool> IsSuccess { get; }
        public ReactivePropertySlim<bool> IsError { get; }
        public ReactivePropertySlim<string> Message { get; }
        public ReactivePropertySlim<string> WarningMsg { get; }
        public ReactivePropertySlim<string> ErrorMessage { get; }
        public ReactivePropertySlim<bool> IsVisibleRetryCommand { get; }
        public ReactivePropertySlim<bool> IsVisibleNextCommand { get; }
        public ReactivePropertySlim<bool> IsVisibleAbortCommand { get; }
        public AsyncReactiveCommand NextCommand { get; }
        public AsyncReactiveCommand AbortCommand { get; }
        public AsyncReactiveCommand RetryCommand { get; }

        private IActivityManager ActivityManager { get; }
        private DriversLicenseCheckActivity Activity { get; }

        /// <summary>
        /// Filled from the result in OnNavigatedTo. Its dates are only read on the success path.
        /// </summary>
        private DriversLicense license;

        public LicCheckResultPageViewModel(INavigationService navigationService,
           ITenkoManager tenkoManager)
           : base(navigationService, tenkoManager)
        {
            ActivityManager = TenkoManager.ActivityManager;
            Activity = (DriversLicenseCheckActivity)ActivityManager.GetActivity(ActivityIds.DriversLicenseCheck);

            Title = "免許証確認";
            DriverName = new ReactivePropertySlim<string>(tenkoManager.ProcessData.Driver.Name).AddTo(Disposable);
            Message = new ReactivePropertySlim<string>("免許証の確認が完了しました。").AddTo(Disposable);
            WarningMsg = new ReactivePropertySlim<string>().AddTo(Disposable);
            ErrorMessage = new ReactivePropertySlim<string>().AddTo(Disposable);
            IsVisibleRetryCommand = new ReactivePropertySlim<bool>().AddTo(Disposable);
            IsVisibleNextCommand = new ReactivePropertySlim<bool>().AddTo(Disposable);
            IsVisibleAbortCommand = new ReactivePropertySlim<bool>().AddTo(Disposable);
            IssuanceDate = new ReactivePropertySlim<string>().AddTo(Disposable);
            ExpirationDate = new ReactivePropertySlim<string>().AddTo(Disposable);
            IsSuccess = new ReactivePropertySlim<bool>().AddTo(Disposable);
            IsError = new ReactivePropertySlim<bool>().AddTo(Disposable);
            IsOverRange = new ReactivePropertySlim<bool>().AddTo(Disposable);

            // Commands
            RetryCommand = new AsyncReactiveCommand().AddTo(Disposable);
            RetryCommand.Subscribe(async () => await DoRetry());

            NextCommand = new AsyncReactiveCommand().AddTo(Disposable);
            NextCommand.Subscribe(async () =>
            {
                // Next does not call Activity.Skip. It only marks the activity finished before
                // looking up the next page.
                Activity.Finished = true;

                var nextPage = ActivityManager.GetNextActivityTopView();
                await NavigationService.NavigateAsync($"/MainPage/NavigationPage/{nextPage}");
            });

            AbortCommand = new AsyncReactiveCommand().AddTo(Disposable);
            AbortCommand.Subscribe(async () =>
            {
                // DisplayAlert returns true for the first button, so the process is aborted only
                // when the driver confirms.
                var result = await App.Current.MainPage.DisplayAlert("確認", "点呼を中止しますか？", "はい", "いいえ");
                if (result) await DoAbort();
            });
        }

        /// <summary>
        /// Summary of the outcomes. A valid licence shows only Next. An expired licence with
        /// SuspendOnOutOfRange shows Retry and Abort but no Next. Any other expired licence shows
        /// Retry and Next. A failed read shows Retry, plus Next only when the step is not Required.
        /// </summary>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            var result = Activity.Result;
            var notify = result.GetValue<bool>(MeasureResult.KeyDriversLicenseNotify);
            license = result.GetValue<DriversLicense>(MeasureResult.KeyDriversLicense);
            IsSuccess.Value = result.IsSuccess;

            if (result.IsSuccess)
            {
                Message.Value = "免許証の確認が完了しました。";
                // The dates are formatted only here, because on a failed read the result may carry
                // no licence.
                IssuanceDate.Value = DriversLicense.FormatDate(license.IssuanceDate, "yyyy年MM月dd日");
                ExpirationDate.Value = DriversLicense.FormatDate(license.ExpirationDate, "yyyy年MM月dd日");

                // 免許証有効期限切れの場合
                if (result.IsOutOfRange)
                {
                    IsError.Value = true;
                    if (Activity.GetCondition(ActivityManager.CurrentCallType).SuspendOnOutOfRange)
                    {
                        IsVisibleRetryCommand.Value = true;
                        IsVisibleNextCommand.Value = false;
                        IsVisibleAbortCommand.Value = true;
                        WarningMsg.Value = "有効期限を過ぎています。\n点呼を終了して、管理者に連絡してください。";
                        await MessageSpeaker.SpeakAsync("I4520");
                    }
                    else
                    {
                        IsVisibleRetryCommand.Value = true;
                        IsVisibleNextCommand.Value = true;
                        IsVisibleAbortCommand.Value = false;
                        WarningMsg.Value = "有効期限を過ぎています。";
                        await MessageSpeaker.SpeakAsync("I4519");
                    }

                }
                else
                {
                    // Licence possession is recorded only for a successful, unexpired read. An
                    // expired licence leaves it unchanged even if the driver continues with Next.
                    TenkoManager.ProcessData.License = LicensePossession.Carry;

                    IsVisibleRetryCommand.Value = false;
                    IsVisibleNextCommand.Value = true;
                    IsVisibleAbortCommand.Value = false;

                    // The notify flag comes from the expiry comparison made when the result was
                    // stored. It only changes the warning text and the prompt, not which buttons
                    // are shown.
                    if (notify)
                    {
                        WarningMsg.Value = "有効期限が近づいています。\n免許を更新してください。";
                        await MessageSpeaker.SpeakAsync("I4518");
                    }
                    else
                    {
                        await MessageSpeaker.SpeakAsync("I4517");
                    }

                }

            }
            else
            {
                IsError.Value = true;
                Message.Value = "免許証の確認が失敗しました。";
                ErrorMessage.Value = result.ErrorMessage;

                IsVisibleRetryCommand.Value = true;
                // When the step is Required, a failed read can only be retried, so Next stays
                // hidden.
                if (Activity.GetCondition(ActivityManager.CurrentCallType).Required)
                {
                    IsVisibleNextCommand.Value = false;
                    WarningMsg.Value = "再読取してください。";
                    await MessageSpeaker.SpeakAsync("I4521");
                }
                else
                {
                    IsVisibleNextCommand.Value = true;
                    WarningMsg.Value = "再読取するか、管理者に連絡して継続してください。";
                    await MessageSpeaker.SpeakAsync("I4522");
                }
                IsVisibleAbortCommand.Value = false;

            }
        }

        private async Task DoAbort()
        {
            try
            {
                UserDialogs.Instance.ShowLoading("Loading");
                try
                {
                    // The inner finally hides the loading overlay even when Abort throws. The
                    // error alert therefore appears over a cleared screen.
                    await TenkoManager.Abort();
                }
                finally
                {
                    UserDialogs.Instance.HideLoading();
                }
            }
            catch (Exception e)
            {
                UserDialogs.Instance.Alert(e.Message, "エラー", "OK");
            }
        }

        private async Task DoRetry()
        {
            // NFC hardware that is present but switched off sends the driver to the NFC settings.
            // The callback calls DoRetry again, so the check is repeated on return. When there is
            // no NFC at all, the method navigates anyway, and the reading page then offers Skip.
            if (CrossNfc.Current.IsAvailable && !CrossNfc.Current.IsEnabled)
            {
                await UserDialogs.Instance.AlertAsync("NFCアクセスを許可してください。", Title, "OK");
                CrossNfc.Current.ShowNfcSettings(() => { DoRetry(); });
            }
            else
            {
                // This rebuilds the reading page and reruns its OnNavigatedTo. For a driver who
                // signed in with a licence, that page stores the held licence again and comes
                // straight back here without a new read.
                await NavigationService.NavigateAsync($"/MainPage/NavigationPage/{PageName.LicCheckPage}");
            }
        }

    }
}
