/*
 * Backs the main page with two commands that both lead back to the menu page. The break command
 * navigates at once, while the stop command first asks the user in a dialog to confirm cancelling
 * the tenko.
 */
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Threading.Tasks;
using Tenko = BeltaRix.MobileTenko.Core;

namespace BeltaRix.MobileTenko.ViewModels
{
    public class MainPageViewModel : ViewModelBase
    {
        public MainPageViewModel(INavigationService navigationService, Tenko.ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            Title = "Main Page";

            // Both commands are added to the base class's Disposable, so Destroy disposes them and
            // their subscriptions.
            BreakCommand
                = new ReactiveCommand()
                .AddTo(Disposable);
            BreakCommand
                .Subscribe(OnBreak);

            StopCommand
                = new AsyncReactiveCommand()
                .AddTo(Disposable);
            StopCommand
                .Subscribe(async () =>
                {
                    await OnStop();
                });
        }

        public ReactiveCommand BreakCommand { get; }

        public AsyncReactiveCommand StopCommand { get; }

        private void OnBreak()
        {
            NavigationService.NavigateAsync("/NavigationPage/MenuPage");
        }

        private async Task OnStop()
        {
            // DisplayAlert returns true only when the accept button is tapped, so declining leaves
            // the page as it is.
            if (await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("確認", "点呼を中止しますか？", "はい", "いいえ"))
            {
                // Navigates through the service stored on the manager, which the base constructor
                // set to this view model's service.
                await TenkoManager.NavigationService.NavigateAsync("/NavigationPage/MenuPage");
            }
        }
    }
}
