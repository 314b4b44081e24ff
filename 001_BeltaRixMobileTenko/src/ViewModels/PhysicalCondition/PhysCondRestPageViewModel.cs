/*
 * Lets the driver pick one rest condition from master name entries, stores it in the shared
 * process data and then leaves the health-check flow for the next activity. The page set-up and
 * the first-tap guard follow the health page. After storing the pick, it marks the HealthCheck
 * activity finished, asks the activity manager for the next activity's top view and navigates
 * there with an absolute URI. Marking the activity finished comes before the lookup, so the lookup
 * sees the health check as done.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Data.Master;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Utils;
using NLog;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;

namespace BeltaRix.MobileTenko.ViewModels.PhysicalCondition
{
    public class PhysCondRestPageViewModel : ViewModelBase
    {
        public ReactivePropertySlim<string> DriverName { get; }

        public ObservableCollection<RadioItem> RestConditionList { get; }

        public AsyncReactiveCommand<RadioItem> TapCommand { get; }

        /// <summary>
        /// Set by the first accepted tap and cleared only in OnNavigatedTo. If navigation throws,
        /// it stays true and further taps are ignored until the page is entered again.
        /// </summary>
        private bool isSelected;

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public PhysCondRestPageViewModel(
            INavigationService navigationService,
            ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            Title = "休息確認";
            DriverName = new ReactivePropertySlim<string>(TenkoManager.ProcessData.Driver.Name, mode: ReactivePropertyMode.Default).AddTo(Disposable);
            RestConditionList =
                    new ObservableCollection<RadioItem>(
                        TenkoManager.FindMeisho(NameClassification.RestCondition)
                            .Select(x => new RadioItem { Code = x.MeishoCode, Name = x.MeishoName, IsChecked = false })
                            .ToList()
                    );

            TapCommand = new AsyncReactiveCommand<RadioItem>().AddTo(Disposable);
            TapCommand.Subscribe(async (RadioItem item) => await SelectRestCondition(item));
        }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            isSelected = false;

            // 値復元
            if (Enum.IsDefined(typeof(RestCondition), TenkoManager.ProcessData.Rest))
            {
                // A stored Rest value outside the RestCondition enum skips the restore, leaving
                // all items unchecked.
                var code = TenkoManager.ProcessData.Rest.GetCode<RestCondition>();
                // With no match nothing is checked. With duplicate codes only the first item is
                // checked.
                var checkedItem = RestConditionList.Where(x => x.Code == code);
                if (checkedItem.Any())
                {
                    checkedItem.First().IsChecked = true;
                }
            }

            // [9-2] 休息確認(I4527)
            await MessageSpeaker.SpeakAsync("I4527");
        }

        private async Task SelectRestCondition(RadioItem item)
        {
            if (item is null)
            {
                return;
            }

            // Repeat taps during the delay and navigation below return here without touching Rest.
            if (isSelected)
            {
                return;
            }
            isSelected = true;

            // 値設定
            TenkoManager.ProcessData.Rest = EnumHelper.GetEnumValue<RestCondition>(item.Code);
            item.IsChecked = true;

            // 遷移処理
            try
            {
                // The 250 ms pause keeps the checked radio visible before the page is replaced.
                await Task.Delay(250);
                IActivityManager activityManager = TenkoManager.ActivityManager;
                // Finished must be set before GetNextActivityTopView, so the lookup treats the
                // health check as complete.
                activityManager.GetActivity(ActivityIds.HealthCheck).Finished = true;

                string topView = activityManager.GetNextActivityTopView();

                // The leading slash makes this an absolute URI that replaces the whole stack. For
                // a top view "X" the path is "/MainPage/NavigationPage/X", so back navigation
                // cannot return into the health-check pages.
                await NavigationService.NavigateAsync(
                "/MainPage/NavigationPage/" + topView);
            }
            catch (System.Exception)
            {
                // 多重呼び出し対策として一時的にバイパス
                // 2回呼ばれると、遷移先アクティビティに飛んでいる間に再度退避する動きになる可能性がある
            }
        }
    }
}
