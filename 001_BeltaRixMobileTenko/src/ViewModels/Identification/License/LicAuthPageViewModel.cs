/*
 * Reads a driving licence over NFC and looks up the matching users, while a progress bar fills
 * over the same 15000 span given to the read. OnNavigatedTo resets state, starts the progress
 * timer, speaks a prompt, and then runs ReadAsync unless the page has already been left.
 * OnNavigatedFrom marks the page completed, cancels and disposes the reader, and awaits the
 * progress task. ReadAsync chooses the next page from the number of matched users or from the kind
 * of error. The shared isCompleted flag stops both the read start and the timer once the page has
 * been left.
 */
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Devices;
using BeltaRix.MobileTenko.Devices.NFC;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Models;
using NLog;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.ViewModels.Identification.License
{
    public class LicAuthPageViewModel : ViewModelBase
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public LicAuthPageViewModel(INavigationService navigationService, Core.ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            Title = "本人確認";
            ProgressValue = new ReactiveProperty<double>(0.0).AddTo(Disposable);
            CancelCommand = new ReactiveCommand().AddTo(Disposable);
            CancelCommand.Subscribe(() =>
            {
                DoCancel();
            });
        }

        /// <summary>
        /// 進捗状態
        /// </summary>
        public ReactiveProperty<double> ProgressValue { get; }

        /// <summary>
        /// キャンセル用コマンド
        /// </summary>
        public ReactiveCommand CancelCommand { get; }

        #region Private Values

        private NfcReader reader;
        /// <summary>
        /// Set by OnNavigatedFrom, and read by OnNavigatedTo and by the progress timer callback.
        /// </summary>
        private bool isCompleted;
        private Task progressTimeTask;
        private IdentificationParameter identificationParam;
        #endregion

        /// <summary>
        /// ナビゲーション前処理
        /// </summary>
        /// <param name="parameters">ナビゲーションパラメータ</param>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            identificationParam = parameters.GetValue<IdentificationParameter>("identificationParam");
            // Progress and completion are reset on each arrival, so a second visit starts a fresh
            // bar.
            ProgressValue.Value = 0.0;
            isCompleted = false;
            this.progressTimeTask = this.ProgressTime();
            await MessageSpeaker.SpeakAsync("I4505");
            // OnNavigatedFrom sets isCompleted, so a page left during the prompt reads nothing.
            if (isCompleted)
            {
                return;
            }
            await ReadAsync();
        }

        public override async void OnNavigatedFrom(INavigationParameters parameters)
        {
            isCompleted = true;
            // The reader is copied to a local before awaiting, so the field can be cleared while
            // cancellation and disposal act on that instance.
            if (this.reader != null)
            {
                var r = this.reader;
                await r.ReadCancel();
                r.Dispose();
                this.reader = null;
            }

            // The task from ProgressTime completes once the timer is scheduled; the timer itself
            // stops on its next tick because isCompleted is now true.
            if (progressTimeTask != null)
            {
                await progressTimeTask;
                progressTimeTask = null;
            }
        }

        private async Task ReadAsync()
        {
            string page;
            NavigationParameters parameters;
            DriversLicense license = null;
            bool canRetry = false;
            string errorMessage = string.Empty;

            try
            {
                // The reader is kept in the field so that OnNavigatedFrom can cancel a read in
                // progress.
                reader = new NfcReader();
                // 15000 matches the divisor in ProgressTime, so the bar's full span corresponds to
                // this value.
                license = await reader.ReadAsync(15000);

                var users = await TenkoManager.AuthenticateDriversLicense(license);
                // Exactly one match goes to confirmation, zero matches go to an error page with
                // retry disabled, and two or more go to a duplicate page listing all candidates.
                if (users.Count == 1)
                {
                    page = "/NavigationPage/" + PageName.LicAuthCfmPage;
                    parameters = new NavigationParameters
                    {
                        { "user",users[0] },
                        { "identificationParam",identificationParam },
                    };
                }
                else if (users.Count == 0)
                {
                    page = "/NavigationPage/" + PageName.LicAuthErrPage;
                    parameters = new NavigationParameters
                    {
                        { "canRetry",false },
                        { "error", "免許証情報がマスタ上に存在しません。\n免許証情報を登録してください。" },
                        { "identificationParam",identificationParam },
                    };
                }
                else
                {
                    page = "/NavigationPage/" + PageName.LicAuthDupPage;
                    parameters = new NavigationParameters
                    {
                        { "users",users },
                        { "identificationParam",identificationParam },
                    };
                }
            }
            catch (OperationCanceledException)
            {
                // A cancelled read returns without navigating, so no page change follows.
                return;
            }
            catch (NfcExxception ex)
            {
                Logger.Error(ex, "NFCリーダーエラー");
                // Every NFC error except NfcNotSupported allows a retry and adds a prompt to read
                // again; for NfcNotSupported the message is just the error code's description.
                if (ex.ErrorCode != CommunicationErrors.NfcNotSupported)
                {
                    //NFCない場合はリトライさせない
                    canRetry = true;
                    errorMessage = $"{ex.ErrorCode.GetDescription()}\n再度免許証の読取を実施してください。";
                }
                else
                {
                    errorMessage = $"{ex.ErrorCode.GetDescription()}";
                }

                page = "/NavigationPage/" + PageName.LicAuthErrPage;
                parameters = new NavigationParameters
                {
                    { "canRetry",canRetry },
                    { "error", errorMessage },
                    { "identificationParam",identificationParam },
                };
            }
            catch (Exception x)
            {
                // Unexpected errors leave canRetry at its initial false.
                Logger.Error(x, "NFCリーダーエラー(その他)");
                page = "/NavigationPage/" + PageName.LicAuthErrPage;
                parameters = new NavigationParameters
                {
                    { "canRetry",canRetry },
                    { "error", "その他のエラーが発生しました。" },
                    { "identificationParam",identificationParam },
                };
            }

            // Navigation for every outcome that is not a cancellation is posted to the main thread
            // and is not awaited.
            Device.BeginInvokeOnMainThread(() =>
            {
                NavigationService.NavigateAsync(page, parameters);
            });
        }

        private Task ProgressTime()
        {
            return Task.Run(() =>
            {
                // A tick every 1000/15 ≈ 66.7 ms adds 66.7/15000 ≈ 0.00444, so about 225 ticks,
                // roughly 15 seconds, bring the bar to 1.
                var intervalMs = 1000f / 15f;
                double step = intervalMs / 15000f;
                Device.StartTimer(TimeSpan.FromMilliseconds(intervalMs), () =>
                {
                    // Returning false stops the timer. It keeps running while the bar is below 1
                    // and the page is not completed.
                    if (ProgressValue.Value < 1)
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            // Each increment is posted to the main thread before the property
                            // changes.
                            ProgressValue.Value += step;
                        });
                        return !isCompleted;
                    }
                    else
                    {
                        return false;
                    }
                });
            });
        }

        /// <summary>
        /// メイン画面に戻る
        /// </summary>
        private void DoCancel()
        {
            // Cancel does nothing if the parameter or its CancelAction is null.
            identificationParam?.CancelAction?.Invoke();
        }
    }
}
