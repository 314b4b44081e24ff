/*
 * Runs the licence-card step of the check: it greets the driver, then either records the licence
 * already held for the driver or starts an NFC read on the activity while a progress bar fills
 * over about fifteen seconds. A shared isCompleted flag ties the three paths together.
 * OnNavigatedTo clears it and starts the timer. OnNavigatedFrom or an error sets it, which ends
 * the timer and tells a pending start not to read. Skipping asks the activity to skip and then
 * jumps to the top page of the next activity.
 */
using NLog;
using System;
using Prism.Navigation;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Activities;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Nfc;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Acr.UserDialogs;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.ViewModels.License
{
    public class LicCheckPageViewModel : ViewModelBase
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public ReactivePropertySlim<string> DriverName { get; }
        public ReactivePropertySlim<string> Message { get; }
        public ReactiveProperty<double> ProgressValue { get; }
        /// <summary>
        /// Bound to the skip button. It starts as the inverse of the current call type's Required
        /// flag, and OnNavigatedTo forces it on when the device has no NFC.
        /// </summary>
        public ReactivePropertySlim<bool> IsVisibleSkip { get; }
        public ReactivePropertySlim<bool> IsAvailable { get; }
        public AsyncReactiveCommand SkipCommand { get; }

        private IActivityManager ActivityManager { get; }
        private DriversLicenseCheckActivity Activity { get; }

        /// <summary>
        /// Read by the timer callback on each tick and written by both navigation handlers, so
        /// setting it to true from any of them stops the bar on the next tick.
        /// </summary>
        private bool isCompleted;
        /// <summary>
        /// Holds the task from ProgressTime. That task completes once the timer is registered, not
        /// when the bar fills.
        /// </summary>
        private Task progressTimeTask;

        public LicCheckPageViewModel(INavigationService navigationService,
            ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            ActivityManager = TenkoManager.ActivityManager;
            Activity = (DriversLicenseCheckActivity)ActivityManager.GetActivity(ActivityIds.DriversLicenseCheck);

            Title = "免許証確認";
            DriverName = new ReactivePropertySlim<string>(tenkoManager.ProcessData.Driver.Name).AddTo(Disposable);
            Message = new ReactivePropertySlim<string>("ICカード読み取り部分に免許証をかざしてください。").AddTo(Disposable);
            ProgressValue = new ReactiveProperty<double>(0).AddTo(Disposable);

            var callType = ActivityManager.CurrentCallType;
            // For example, if the condition is not Required for the current call type, the driver
            // may skip the read from the start.
            var isVisibleSkip = !Activity.GetCondition(callType).Required;
            IsVisibleSkip = new ReactivePropertySlim<bool>(isVisibleSkip).AddTo(Disposable);
            // NFC availability is captured once, when the view model is built.
            IsAvailable = new ReactivePropertySlim<bool>(CrossNfc.Current.IsAvailable).AddTo(Disposable);

            // Commands
            SkipCommand = new AsyncReactiveCommand().AddTo(Disposable);
            SkipCommand.Subscribe(async () => await DoSkip());
        }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            try
            {
                // Drivers identified by their licence card are not scanned again. The licence already held for the
                // driver is stored as a successful, device-measured result, and the page moves on
                // to the result page.
                if (TenkoManager.ProcessData.Driver.AuthType == AuthType.License)
                {
                    var result = new MeasureResult(Activity.Id)
                    {
                        Count = 1,
                        IsDeviceMeasurement = true,
                        IsSuccess = true,
                    };
                    var notify = false;
                    // The first branch flags the licence as expired once today is after the expiry
                    // date. Otherwise, a notify flag is raised when the expiry date shifted by
                    // NotifyOfMonth months falls on or before today.
                    var expirationDate = DriversLicense.ToDateTime(TenkoManager.ProcessData.Driver.License.ExpirationDate);
                    if (DateTime.Today > expirationDate) result.IsOutOfRange = true;
                    else if (expirationDate.AddMonths(DriversLicenseCheckActivity.NotifyOfMonth) <= DateTime.Today) notify = true;

                    result.SetValue(MeasureResult.KeyDriversLicense, TenkoManager.ProcessData.Driver.License);
                    result.SetValue(MeasureResult.KeyDriversLicenseNotify, notify);
                    // The result is stored under the activity's id, so a later pass through this
                    // page replaces the earlier entry rather than adding another.
                    TenkoManager.ProcessData.MeasureResults.AddOrReplace(Activity.Id, result);

                    // The navigation is posted to the main thread, and the leading slash makes it
                    // an absolute navigation that rebuilds the page stack.
                    Device.BeginInvokeOnMainThread(() =>
                        NavigationService.NavigateAsync($"/MainPage/NavigationPage/{PageName.LicCheckResultPage}"));
                    return;
                }

                // Without NFC the read cannot run, so the skip button is shown even when the step
                // is Required.
                if (!IsAvailable.Value)
                {
                    IsVisibleSkip.Value = true;
                    Message.Value = "NFC未対応のためスキップしてください。";
                    await MessageSpeaker.SpeakAsync("I4516");
                    return;
                }

                // プログレスバーの処理
                isCompleted = false;
                ProgressValue.Value = 0;
                // The timer is started before the spoken prompt, so the bar is already moving
                // while the prompt plays.
                progressTimeTask = ProgressTime();

                await MessageSpeaker.SpeakAsync("I4505");

                // OnNavigatedFrom sets isCompleted, so a page left during the prompt reads nothing.
                if (isCompleted)
                {
                    return;
                }

                await Activity.Start();
            }
            catch (Exception e)
            {
                // Setting the flag here stops the progress timer after a failure.
                isCompleted = true;
                Logger.Error(e, "免許証確認 OnNavigatedTo エラー");
                await UserDialogs.Instance.AlertAsync("免許証確認でエラーが発生しました。", "エラー", "OK");
            }
        }

        public override async void OnNavigatedFrom(INavigationParameters parameters)
        {
            try
            {
                // プログレスバーの処理
                isCompleted = true;
                if (progressTimeTask != null)
                {
                    await progressTimeTask;
                    progressTimeTask = null;
                }

                await Activity.Stop();
            }
            catch (Exception e)
            {
                Logger.Error(e, "免許証確認 OnNavigatedFrom エラー");
                await UserDialogs.Instance.AlertAsync("免許証確認でエラーが発生しました。", "エラー", "OK");
            }
        }

        private async Task DoSkip()
        {
            // The activity is skipped before the next page is looked up.
            await Activity.Skip();

            var nextPage = ActivityManager.GetNextActivityTopView();
            await NavigationService.NavigateAsync($"/MainPage/NavigationPage/{nextPage}");
        }

        private Task ProgressTime()
        {
            return Task.Run(() =>
            {
                var duration = 66.666666f;
                // For example, 66.666666 / 15000 gives a step of about 0.00444 per tick. Reaching
                // 1 then takes 225 ticks of about 66.7 ms each, roughly 15000 ms in all.
                var step = duration / 15000;

                Device.StartTimer(TimeSpan.FromMilliseconds(duration), () =>
                {
                    if (ProgressValue.Value < 1)
                    {
                        // The increment is posted to the main thread because the value is bound to
                        // the UI. Returning true keeps the timer running only while the page is
                        // still active.
                        Device.BeginInvokeOnMainThread(() => ProgressValue.Value += step);
                        return isCompleted == false ? true : false;
                    }
                    return false;
                });
            });
        }


    }
}
