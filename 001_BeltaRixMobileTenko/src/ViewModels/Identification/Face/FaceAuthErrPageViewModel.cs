/*
 * Shows a failed face match and offers the next steps: retry the camera, authenticate by driver
 * ID, or read a driving licence over NFC once retries are used up. OnNavigatedTo stores the photo
 * path, retry count and IdentificationParameter, increments the count and sets IsRetryOver. The
 * IsRetryOver subscription then recomputes IsVisibleLicenceAuth. Each command navigates onward,
 * passing the same IdentificationParameter.
 */
using Acr.UserDialogs;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Models;
using NLog;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Nfc;

namespace BeltaRix.MobileTenko.ViewModels.Identification.Face
{
    public class FaceAuthErrPageViewModel : ViewModelBase
    {
        public FaceAuthErrPageViewModel(INavigationService navigationService, Core.ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            Title = "本人確認";

            IsRetryOver = new ReactivePropertySlim<bool>().AddTo(Disposable);
            IsVisibleLicenceAuth = new ReactiveProperty<bool>().AddTo(Disposable);
            // Each new IsRetryOver value recomputes licence visibility, so the licence option
            // appears only when the device reports NFC as available and the retry limit has been
            // passed.
            IsRetryOver.Subscribe(isRetryOver =>
            {
                // NFC availability is read again on every change of IsRetryOver, not once at
                // construction.
                IsVisibleLicenceAuth.Value = CrossNfc.Current.IsAvailable & isRetryOver;
            });
            PicturePath = new ReactivePropertySlim<string>().AddTo(Disposable);

            RetryCommand = new AsyncReactiveCommand().AddTo(Disposable);
            RetryCommand.Subscribe(async () =>
            {
                await Retry();
            });

            DriverIDAuthCommand = new AsyncReactiveCommand().AddTo(Disposable);
            DriverIDAuthCommand.Subscribe(async () =>
            {
                await DriverIDAuthentication();
            });

            LicenceAuthCommand = new AsyncReactiveCommand().AddTo(Disposable);
            LicenceAuthCommand.Subscribe(async () =>
            {
                await LicenceAuthentication();
            });

            CancelCommand = new ReactiveCommand().AddTo(Disposable);
            CancelCommand.Subscribe(() =>
            {
                DoCancel();
            });
        }

        public ReactivePropertySlim<string> PicturePath { get; }

        public ReactivePropertySlim<bool> IsRetryOver { get; }

        public ReactiveProperty<bool> IsVisibleLicenceAuth { get; }

        public AsyncReactiveCommand RetryCommand { get; }

        public AsyncReactiveCommand DriverIDAuthCommand { get; }

        public AsyncReactiveCommand LicenceAuthCommand { get; }

        public ReactiveCommand CancelCommand { get; }

        #region Private Values

        /// <summary>
        /// Holds the count after this page's increment; Retry sends this value back to the camera
        /// page.
        /// </summary>
        private int retryCount;

        private IdentificationParameter identificationParam;
        #endregion

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            PicturePath.Value = parameters.GetValue<string>("path");
            retryCount = parameters.GetValue<int>("retryCount");
            // The incoming count is raised by one for the failure that led to this page.
            retryCount++;
            this.identificationParam = parameters.GetValue<IdentificationParameter>("identificationParam");

            // With a maximum of 3, an incoming count of 3 becomes 4, and 4 > 3 marks the retries
            // as exhausted.
            IsRetryOver.Value = retryCount > TenkoManager.FaceAuthMaxRetryCount;

            await MessageSpeaker.SpeakAsync("I4503");
        }

        private async Task Retry()
        {
            // The camera page takes this count as its starting retryCount, so the next failure
            // continues from it rather than from zero.
            await NavigationService.NavigateAsync("/NavigationPage/" + PageName.FaceAuthPage, new NavigationParameters
            {
                { "retryCount" , retryCount },
                { "identificationParam",identificationParam },
            });
        }

        /// <summary>
        /// ドライバーID認証準備
        /// </summary>
        private async Task DriverIDAuthentication()
        {
            // The driver ID and licence routes pass only the IdentificationParameter; the face
            // retry count is not carried forward.
            await NavigationService.NavigateAsync("/NavigationPage/" + PageName.PasswordAuthPage,
                new NavigationParameters
                {
                    { "identificationParam",identificationParam },
                });
        }

        /// <summary>
        /// 免許証認証準備
        /// </summary>
        private async Task LicenceAuthentication()
        {
            await NavigationService.NavigateAsync("/NavigationPage/" + PageName.LicAuthPage, new NavigationParameters
            {
                { "identificationParam",identificationParam },
            });
        }

        /// <summary>
        /// メイン画面に戻る
        /// </summary>
        private void DoCancel()
        {
            // A null parameter or CancelAction makes cancel a no-op.
            identificationParam?.CancelAction?.Invoke();
        }
    }
}
