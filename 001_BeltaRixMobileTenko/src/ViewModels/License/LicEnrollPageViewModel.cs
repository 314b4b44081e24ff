/*
 * Drives the license-reading step of enrollment. On arrival it plays a spoken prompt, then starts
 * a timer-driven progress bar sized to the reader's 15-second timeout and waits for the NFC reader
 * to return a license. Any outcome other than cancellation is packed into navigation parameters
 * and sent to the confirmation page: the user, a success flag, the license, a retry flag and the
 * error text. Leaving the page cancels the pending read and drops the reader, and both the check
 * after the prompt and the cancellation path rely on this to stop without navigating.
 */
using System;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Devices;
using BeltaRix.MobileTenko.Devices.NFC;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Models;
using NLog;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.ViewModels.License
{
    public class LicEnrollPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Set once a read has produced a result; the progress timer stops on its next tick after
        /// seeing it.
        /// </summary>
        private bool isCompleted;
        private NfcReader reader = new NfcReader();

        public LicEnrollPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager) : base(navigationService, tenkoManager)
        {
            Title = "免許証登録";

            ProgressValue = new ReactiveProperty<double>().AddTo(Disposable);

            // Registering the reader with Disposable ties its release to the view model's
            // lifetime.
            reader.AddTo(Disposable);
                
            CancelCommand = new AsyncReactiveCommand().AddTo(Disposable);

            // ボタン押下時の処理
            CancelCommand.Subscribe(async () =>
            {
                await NavigationService.NavigateAsync("/NavigationPage/MenuPage");
            });
        }

        public ReactiveProperty<double> ProgressValue { get; }

        public AsyncReactiveCommand CancelCommand { get; set; }

        private User User { get; set; }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            User = parameters["user"] as User;
            // Resetting to 0 restarts the bar each time the page is shown.
            ProgressValue.Value = 0;

            // 免許証登録開始音声案内
            await MessageSpeaker.SpeakAsync("I4505");

            // OnNavigatedFrom clears the reader, so a page left during the prompt reads nothing.
            if (reader == null)
            {
                return;
            }

            // プログレスバー進捗処理
            var progressTask = ProgressTime();

            // 免許証読み取り処理
            var para = await ReadAsync();

            // Null means the read was cancelled, for example by leaving the page, so no
            // confirmation page is opened.
            if (para == null)
            {
                return;
            }

            isCompleted = true;

            await progressTask;

            Device.BeginInvokeOnMainThread(() =>
            {
                NavigationService.NavigateAsync("/NavigationPage/LicEnrollCfmPage", para); 
            });
        }

        public override async void OnNavigatedFrom(INavigationParameters parameters)
        {
            // The field is copied to a local first, so the cancel call uses the reader that was
            // current when this method was entered.
            var currentReader = reader;
            if (currentReader != null)
            {
                await currentReader.ReadCancel();
            }

            reader = null;
        }
        
        /// <summary>
        /// 免許証を読み取る
        /// </summary>
        private async Task<NavigationParameters> ReadAsync()
        {
            DriversLicense license = null;
            bool canRetry = false;
            string error = string.Empty;

            try
            {
                // The 15000 ms timeout matches the 15-second span the progress bar is sized for.
                license = await reader.ReadAsync(15000);
            }
            catch (OperationCanceledException)
            {
                return null;
            }
            catch (NfcExxception ex)
            {
                Logger.Error(ex, "NFCリーダーエラー");
                // NfcNotSupported (4001) is reported without a retry; every other NFC error code allows retrying.
                if (ex.ErrorCode == CommunicationErrors.NfcNotSupported)
                {
                    error = ex.ErrorCode.GetDescription();
                }
                else
                {
                    canRetry = true;
                    error = $"{ex.ErrorCode.GetDescription()}\n" +
                            $"再度免許証の読取を実施してください。";
                }
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "NFCリーダーエラー(その他)");
                error = "その他のエラーが発生しました。";
                canRetry = true;
            }

            // isSuccess is true only when a license was read and passes IsValid. After any caught
            // error, license stays null, so isSuccess is false and error carries the message to
            // show.
            var isSuccess = license?.IsValid() == true;
            var param = new NavigationParameters();
            param.Add("user", User);
            param.Add("isSuccess", isSuccess);
            param.Add("license", license);
            param.Add("canRetry", canRetry);
            param.Add("error", error);
            return param;
        }

        private Task ProgressTime()
        {
            return Task.Run(() =>
            {
                var ms = 66.666664f;  // 15秒を225回で割る：3/200sec＝66.666ms
                // Each tick adds about 66.67 / 15000 ≈ 0.00444, so the bar reaches 1 after 225
                // ticks, about 15 seconds.
                var step = ms / 15000f; // プログレスバーのstep数計算

                Device.StartTimer(TimeSpan.FromMilliseconds(ms), () =>
                {
                    if (ProgressValue.Value < 1)
                    {
                        Device.BeginInvokeOnMainThread(()
                            => ProgressValue.Value += step);
                        // 読み取りが完了した場合はすぐに終了する
                        return isCompleted ? false : true;
                    }

                    return false;
                });
            });
        }

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
    }
}
