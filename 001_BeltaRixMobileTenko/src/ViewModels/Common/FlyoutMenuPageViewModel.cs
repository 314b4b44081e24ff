/*
 * Side menu listing the roll-call activities. Tapping an entry navigates to it under rules that
 * depend on whether the activity is finished, whether it is a skipped measurement, and whether it
 * is the next one due. The list is copied once from the activity manager at construction.
 */
using NLog;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Const;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.ViewModels.Common
{
    public class FlyoutMenuPageViewModel : ViewModelBase
    {
        public ObservableCollection<IActivity> Activities { get; }

        public ReactiveCommand<IActivity> ItemTappedCommand { get; }

        private IActivityManager ActivityManager { get; }

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public FlyoutMenuPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager, IActivityManager activityManager)
            : base(navigationService, tenkoManager)
        {
            this.ActivityManager = activityManager;
            this.Activities = new ObservableCollection<IActivity>(activityManager.GetAllActivities());
            this.ItemTappedCommand = new ReactiveCommand<IActivity>().AddTo(Disposable);
            this.ItemTappedCommand.Subscribe(async (activity) => await this.OnItemTapped(activity));
        }

        private async Task OnItemTapped(IActivity activity)
        {
            // Tapping Identification never navigates.
            if (activity.Id == ActivityIds.Identification)
            {
                return;
            }

            if (activity.Finished)
            {
                if (activity is IMeasureActivity measureActivity)
                {
                    // A skipped measurement is reopened by clearing Finished and going to its
                    // first view. A measurement that was taken instead shows its result view with
                    // isRedisplay set.
                    if (measureActivity.Skipped)
                    {
                        measureActivity.Finished = false;
                        await this.NavigationService.NavigateAsync($"/MainPage/NavigationPage/{measureActivity.TopViewName}");
                    }
                    else
                    {
                        await this.NavigationService.NavigateAsync($"/MainPage/NavigationPage/{measureActivity.ResultViewName}", new NavigationParameters { { "isRedisplay", true } });
                    }
                }
                else
                {
                    await this.NavigationService.NavigateAsync($"/MainPage/NavigationPage/{activity.TopViewName}");
                }
            }
            else
            {
                // An unfinished activity opens only if it is the manager's next activity. A tap on
                // any later one does nothing, as does any tap on an unfinished activity while
                // GetNextActivity returns null.
                var next = this.ActivityManager.GetNextActivity();

                if (next != null && activity.Id == next.Id)
                {
                    await this.NavigationService.NavigateAsync($"/MainPage/NavigationPage/{activity.TopViewName}");
                }
            }
        }
    }
}
