/*
 * Shows the safety-operation instructions held in process data as a list the driver confirms item
 * by item. Each item's Confirmed flag is mirrored into a read-only boolean, and the finish command
 * can execute only while all of them are true. Finishing records the confirmation in process data,
 * marks the SafetyInstructions activity finished and navigates to the next activity's top view. If
 * there are no items, the page moves on as soon as it is entered and never sets the confirmation
 * flag.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Models;
using NLog;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.ViewModels.SafetyInstructions
{
    public class SafetyInstructionsViewModel : ViewModelBase
    {
        public ObservableCollection<ConfirmItem> ConfirmItems { get; }

        public ReactivePropertySlim<string> DriverName { get; }

        public ReactiveCommand<ConfirmItem> TapCommand { get; }

        public AsyncReactiveCommand FinishedCommand { get; }

        public ReactivePropertySlim<bool> CanFinish { get; }

        /// <summary>
        /// Holds one boolean per ConfirmItem, in list order, mirroring its Confirmed value.
        /// Together these are the input to FinishedCommand's can-execute state.
        /// </summary>
        private List<ReadOnlyReactivePropertySlim<bool>> confirms;

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public SafetyInstructionsViewModel(
            INavigationService navigationService,
            ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            Title = "安全運行指示確認";

            ConfirmItems = new ObservableCollection<ConfirmItem>(TenkoManager.ProcessData.SafeOperations);

            confirms = new List<ReadOnlyReactivePropertySlim<bool>>();

            foreach (var item in ConfirmItems)
            {
                // Passing true to ObserveProperty pushes the current value at once, so items
                // already confirmed in process data count from the start.
                confirms.Add(item.ObserveProperty(x => x.Confirmed, true).ToReadOnlyReactivePropertySlim(false, mode: ReactivePropertyMode.Default).AddTo(Disposable));
            }

            // CombineLatestValuesAreAllTrue yields true only while every latest value is true. For
            // example, with three items and two confirmed the command stays disabled, and
            // confirming the third enables it.
            FinishedCommand = confirms
                .CombineLatestValuesAreAllTrue()
                .ToAsyncReactiveCommand()
                .AddTo(Disposable);

            DriverName = new ReactivePropertySlim<string>(TenkoManager.ProcessData.Driver.Name, mode: ReactivePropertyMode.Default)
                .AddTo(Disposable);

            FinishedCommand.Subscribe(async _ => await OnFinish());

            TapCommand = new ReactiveCommand<ConfirmItem>().AddTo(Disposable);
            // Taps go to OnTap. Because it toggles, tapping a confirmed item unconfirms it and
            // disables finishing again.
            TapCommand.Subscribe((ConfirmItem confirmItem) => OnTap(confirmItem));
        }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            // With no instructions the page skips straight ahead. No speech is played and
            // IsSafeOperationConfirmed is left unchanged.
            if (ConfirmItems.Count == 0)
            {
                //レコードが無いので次画面
                await MoveNextPage();
            }
            else
            {
                // [10-2] 安全運行指示表示(I4532) 
                await MessageSpeaker.SpeakAsync("I4532");
            }
        }

        private void OnTap(ConfirmItem confirmItem)
        {
            if (confirmItem is null)
            {
                return;
            }

            confirmItem.Confirmed = !confirmItem.Confirmed;
        }

        private async Task OnFinish()
        {
            // The flag is set before navigating, so the next activity sees the instructions as
            // confirmed.
            TenkoManager.ProcessData.IsSafeOperationConfirmed = true;
            await MoveNextPage();
        }

        private async Task MoveNextPage()
        {
            // Navigation is queued on the main thread with BeginInvokeOnMainThread. The awaited
            // task ends once the work is queued, not when navigation completes.
            await Task.Run(() =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    IActivityManager activityManager = TenkoManager.ActivityManager;
                    // The activity is marked finished before asking for the next top view, so the
                    // lookup skips this activity. The absolute URI below then replaces the
                    // navigation stack.
                    activityManager.GetActivity(ActivityIds.SafetyInstructions).Finished = true;
                    // 遷移先決めて進む
                    string topView = activityManager.GetNextActivityTopView();
                    NavigationService.NavigateAsync("/MainPage/NavigationPage/" + topView);
                });
            });
        }
    }
}
