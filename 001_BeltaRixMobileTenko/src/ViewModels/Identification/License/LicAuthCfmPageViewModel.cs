/*
 * Shows the name and the license issue and expiry dates of a user handed in by navigation, reads a
 * prompt aloud, and lets the person confirm, send the check back to LicAuthPage, or cancel.
 * OnNavigatedTo must run first, because it stores the user and identificationParam that Accept,
 * Reject and DoCancel all read. Confirming passes the user to the caller-supplied
 * AuthenticatedAction under a loading indicator. Rejecting restarts at LicAuthPage with the same
 * identificationParam, and cancelling defers to its CancelAction.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Models;
using NLog;
using Prism.Commands;
using Prism.Common;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.ViewModels.Identification.License
{
    public class LicAuthCfmPageViewModel : ViewModelBase
    {
        #region Private Property

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Filled from the "user" navigation parameter; it must be present, since the cast lets
        /// null through but reading user.Name would then throw.
        /// </summary>
        private AuthenticatedUser user;
        private IdentificationParameter identificationParam;

        #endregion

        #region View Property

        /// <summary>
        /// 氏名
        /// </summary>
        public ReactivePropertySlim<string> Name { get; }

        /// <summary>
        /// 交付年月日
        /// </summary>
        public ReactivePropertySlim<string> IssuanceDate { get; }

        /// <summary>
        /// 有効期限
        /// </summary>
        public ReactivePropertySlim<string> ExpirationDate { get; }

        #endregion

        #region Command

        /// <summary>
        /// 本人承認
        /// </summary>
        public AsyncReactiveCommand AcceptCommand { get; }

        /// <summary>
        /// 差し戻し
        /// </summary>
        public AsyncReactiveCommand RejectCommand { get; }

        /// <summary>
        /// キャンセル
        /// </summary>
        public ReactiveCommand CancelCommand { get; }

        #endregion

        #region Constructor

        public LicAuthCfmPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager) : base(navigationService, tenkoManager)
        {
            Title = "本人確認";

            // Each property and command is added to the base class's Disposable collection so it
            // is released with the view model.
            Name = new ReactivePropertySlim<string>().AddTo(Disposable);
            IssuanceDate = new ReactivePropertySlim<string>().AddTo(Disposable);
            ExpirationDate = new ReactivePropertySlim<string>().AddTo(Disposable);

            AcceptCommand = new AsyncReactiveCommand().AddTo(Disposable);
            // An AsyncReactiveCommand cannot execute again while the task it returns is still
            // running, so repeated taps during Accept are ignored.
            AcceptCommand.Subscribe(async _ => await Accept());

            RejectCommand = new AsyncReactiveCommand().AddTo(Disposable);
            RejectCommand.Subscribe(async _ => await Reject());

            CancelCommand = new ReactiveCommand().AddTo(Disposable);
            CancelCommand.Subscribe(() => DoCancel());
        }

        #endregion

        #region Override

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            user = (AuthenticatedUser)parameters["user"];
            Name.Value = user.Name;
            // Both dates use the same pattern, so they are shown as four-digit year, two-digit
            // month and two-digit day with the Japanese unit characters.
            IssuanceDate.Value = DriversLicense.FormatDate(user.License.IssuanceDate, "yyyy年MM月dd日");
            ExpirationDate.Value = DriversLicense.FormatDate(user.License.ExpirationDate, "yyyy年MM月dd日");
            identificationParam = parameters.GetValue<IdentificationParameter>("identificationParam");

            // A null Kana becomes an empty string, so the spoken message still gets its argument.
            await MessageSpeaker.SpeakAsync("I4502", user.Kana ?? "");
        }

        #endregion

        #region Public Method

        /// <summary>
        /// The loading indicator is shown before the try block, so the finally block always closes
        /// it. A failure in AuthenticatedAction, including a null identificationParam, is logged
        /// and shown as an alert rather than rethrown. When no action is set, the indicator only
        /// opens and closes.
        /// </summary>
        public async Task Accept()
        {
            UserDialogs.Instance.ShowLoading("Loading");

            try
            {
                if (identificationParam.AuthenticatedAction != null) await identificationParam.AuthenticatedAction.Invoke(user);
            }
            catch (Exception e)
            {
                Logger.Error(e, "免許証ログイン失敗");
                UserDialogs.Instance.Alert("免許証ログインに失敗しました。.", "エラー", "OK");
            }
            finally
            {
                UserDialogs.Instance.HideLoading();
            }
        }

        #endregion

        #region Private Method

        /// <summary>
        /// The absolute path beginning with "/" makes Prism replace the navigation stack, so this
        /// page cannot be returned to with Back.
        /// </summary>
        private async Task Reject()
        {
            var param = new NavigationParameters();
            param.Add("identificationParam", identificationParam);
            await NavigationService.NavigateAsync($"/NavigationPage/{PageName.LicAuthPage}", param);
        }

        /// <summary>
        /// With no parameter or no CancelAction, cancelling does nothing.
        /// </summary>
        private void DoCancel()
        {
            identificationParam?.CancelAction?.Invoke();
        }

        #endregion
    }
}
