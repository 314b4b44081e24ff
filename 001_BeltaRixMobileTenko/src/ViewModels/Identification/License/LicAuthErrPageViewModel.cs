/*
 * Shows an error text passed in by navigation, reads it aloud, and offers retry or cancel. Whether
 * retry is allowed comes from the sender through the "canRetry" parameter. Retry first checks NFC:
 * when the device has NFC but it is switched off, the person is asked to enable it and the
 * settings are opened. Otherwise the flow restarts at LicAuthPage with the identificationParam
 * stored on arrival.
 */
using System.Threading.Tasks;
using Acr.UserDialogs;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Nfc;
using Plugin.DeviceInfo;
using Prism.Common;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.ViewModels.Identification.License
{
    public class LicAuthErrPageViewModel : ViewModelBase
    {
        #region Private Property

        private IdentificationParameter identificationParam;

        #endregion

        #region View Property

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public ReactivePropertySlim<string> ErrorMessage { get; }

        /// <summary>
        /// リトライ可否
        /// </summary>
        public ReactivePropertySlim<bool> CanRetry { get; }

        #endregion

        #region Command

        /// <summary>
        /// リトライ
        /// </summary>
        public AsyncReactiveCommand RetryCommand { get; }

        /// <summary>
        /// キャンセル
        /// </summary>
        public ReactiveCommand CancelCommand { get; }

        #endregion

        #region Constructor

        public LicAuthErrPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager) : base(navigationService, tenkoManager)
        {
            Title = "本人確認";

            ErrorMessage = new ReactivePropertySlim<string>().AddTo(Disposable);
            // CanRetry starts false until OnNavigatedTo sets it. RetryCommand is not derived from
            // it, so CanRetry alone does not disable the command.
            CanRetry = new ReactivePropertySlim<bool>(false).AddTo(Disposable);

            RetryCommand = new AsyncReactiveCommand().AddTo(Disposable);
            RetryCommand.Subscribe(async () => await DoRetry());

            CancelCommand = new ReactiveCommand().AddTo(Disposable);
            CancelCommand.Subscribe(() => DoCancel());
        }

        #endregion

        #region Override

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            ErrorMessage.Value = parameters.GetValue<string>("error");
            CanRetry.Value = parameters.GetValue<bool>("canRetry");
            identificationParam = parameters.GetValue<IdentificationParameter>("identificationParam");

            // Line breaks are removed before speaking, so "A\nB" is read as "AB". The "error"
            // parameter must be set, because Replace is called on its value.
            var message = ErrorMessage.Value.Replace("\n", string.Empty);
            await MessageSpeaker.SpeakAsync("I4999", message);
        }

        #endregion

        #region Private Method

        private void DoCancel()
        {
            identificationParam?.CancelAction?.Invoke();
        }

        private async Task DoRetry()
        {
            // A device without NFC (IsAvailable false) goes straight to navigation, and so does
            // one with NFC already enabled. Only NFC that is present but switched off takes the
            // settings branch.
            if (CrossNfc.Current.IsAvailable && !CrossNfc.Current.IsEnabled)
            {
                await UserDialogs.Instance.AlertAsync("NFCアクセスを許可してください。", Title, "OK");

                // The callback reruns DoRetry, so if the settings screen invokes it, the NFC check
                // is repeated. Its task is not awaited.
                CrossNfc.Current.ShowNfcSettings(() => DoRetry());
            }
            else
            {
                var parameters = new NavigationParameters();
                parameters.Add("identificationParam", identificationParam);
                // The absolute path restarts the license flow on a fresh navigation stack.
                await NavigationService.NavigateAsync($"/NavigationPage/{PageName.LicAuthPage}", parameters);
            }
        }

        #endregion
    }
}
