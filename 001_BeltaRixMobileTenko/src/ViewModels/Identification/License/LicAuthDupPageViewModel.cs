/*
 * Shows a list of candidate users passed in by navigation, reads a prompt aloud, and sends the
 * tapped user to LicAuthPage for confirmation. OnNavigatedTo fills Users and stores
 * identificationParam. SelectUser forwards that parameter together with the chosen user, and
 * DoCancel hands control to its CancelAction.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Models;
using NLog;
using Prism.Common;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.ViewModels.Identification.License
{
    public class LicAuthDupPageViewModel : ViewModelBase
    {
        #region Private Property

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private IdentificationParameter identificationParam;

        #endregion

        #region View Property

        /// <summary>
        /// 利用者リスト
        /// </summary>
        public ObservableCollection<AuthenticatedUser> Users { get; } = new ObservableCollection<AuthenticatedUser>();

        #endregion

        #region Command

        /// <summary>
        /// 利用者選択
        /// </summary>
        public AsyncReactiveCommand<AuthenticatedUser> SelectUserCommand { get; }

        /// <summary>
        /// キャンセル
        /// </summary>
        public ReactiveCommand CancelCommand { get; }

        #endregion

        #region Constructor

        public LicAuthDupPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager) : base(navigationService, tenkoManager)
        {
            Title = "本人確認";

            SelectUserCommand = new AsyncReactiveCommand<AuthenticatedUser>().AddTo(Disposable);
            // The typed command receives the tapped list item as its parameter and passes it
            // straight to SelectUser.
            SelectUserCommand.Subscribe(async (AuthenticatedUser user) => await SelectUser(user));

            CancelCommand = new ReactiveCommand().AddTo(Disposable);
            CancelCommand.Subscribe(() => DoCancel());
        }

        #endregion

        #region Override

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            // When "users" is absent, the earlier contents of Users are kept unchanged.
            if (parameters.ContainsKey("users"))
            {
                // Clearing first means arriving here again with a new list does not append
                // duplicates to the old entries.
                Users.Clear();
                foreach (var user in parameters.GetValue<List<AuthenticatedUser>>("users"))
                {
                    Users.Add(user);
                }
            }

            identificationParam = parameters.GetValue<IdentificationParameter>("identificationParam");

            await MessageSpeaker.SpeakAsync("I4506");
        }

        #endregion

        #region Private Method

        private async Task SelectUser(AuthenticatedUser user)
        {
            var parameters = new NavigationParameters();
            // LicAuthCfmPage reads these exact keys, "user" and "identificationParam", in its own
            // OnNavigatedTo.
            parameters.Add("user", user);
            parameters.Add("identificationParam", identificationParam);
            // The absolute path replaces the navigation stack with the confirmation page.
            await NavigationService.NavigateAsync($"/NavigationPage/{PageName.LicAuthCfmPage}", parameters);
        }

        private void DoCancel()
        {
            identificationParam?.CancelAction?.Invoke();
        }

        #endregion
    }
}
