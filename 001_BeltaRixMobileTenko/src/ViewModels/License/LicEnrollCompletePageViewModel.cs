/*
 * Shows the result of a completed license enrollment. On arrival it takes the license and user
 * passed in by the previous page and exposes the issue and expiry dates as text for binding. It
 * then announces completion by voice with the user's name, and returns to the menu when the user
 * confirms.
 */
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Models;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace BeltaRix.MobileTenko.ViewModels.License
{
    public class LicEnrollCompletePageViewModel : ViewModelBase
    {
        private DriversLicense license;

        public LicEnrollCompletePageViewModel(INavigationService navigationService, ITenkoManager tenkoManager) : base(navigationService, tenkoManager)
        {
            Title = "免許証登録";

            // Each reactive object is added to Disposable so it is released together with the view
            // model.
            User = new ReactivePropertySlim<User>().AddTo(Disposable);
            IssuanceDate = new ReactivePropertySlim<string>().AddTo(Disposable);
            ExpirationDate = new ReactivePropertySlim<string>().AddTo(Disposable);
            ConfirmCommand = new AsyncReactiveCommand().AddTo(Disposable);

            ConfirmCommand.Subscribe(async () =>
            {
                await NavigationService.NavigateAsync("/NavigationPage/MenuPage");
            });
        }

        public ReactivePropertySlim<string> IssuanceDate { get; }

        public ReactivePropertySlim<string> ExpirationDate { get; }

        public AsyncReactiveCommand ConfirmCommand { get; }

        public ReactivePropertySlim<User> User { get; }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            license = parameters["license"] as DriversLicense;
            User.Value = parameters["user"] as User;
            // Both dates use the same year-month-day pattern with the 年/月/日 suffixes.
            IssuanceDate.Value = DriversLicense.FormatDate(license.IssuanceDate, "yyyy年MM月dd日");
            ExpirationDate.Value = DriversLicense.FormatDate(license.ExpirationDate, "yyyy年MM月dd日");

            // The kana reading is preferred for speech, and the plain name is used only when the
            // kana is null or empty.
            var name = string.IsNullOrEmpty(User.Value.Kana) ? User.Value.Name : User.Value.Kana;
            await MessageSpeaker.SpeakAsync("I4546", name);
        }
    }
}
