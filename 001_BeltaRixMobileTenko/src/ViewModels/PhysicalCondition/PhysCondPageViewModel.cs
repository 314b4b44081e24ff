/*
 * Lets the driver pick one health condition from a list built from master name entries, stores the
 * pick in the shared process data and moves on to the rest-condition page. The constructor builds
 * the list once. OnNavigatedTo clears the one-tap guard, re-checks the item matching any stored
 * Health value and speaks a message. Each tap runs SelectHealthCondition, which accepts only the
 * first tap of each visit.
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
    public class PhysCondPageViewModel : ViewModelBase
    {
        public ReactivePropertySlim<string> DriverName { get; }

        public ObservableCollection<RadioItem> HealthConditionList { get; }

        public AsyncReactiveCommand<RadioItem> TapCommand { get; }

        /// <summary>
        /// One-shot guard for each visit. The first accepted tap sets it, and OnNavigatedTo clears
        /// it, so returning to this page allows a new choice.
        /// </summary>
        private bool isSelected;

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();


        public PhysCondPageViewModel(
            INavigationService navigationService,
            ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            Title = "体調確認";
            DriverName = new ReactivePropertySlim<string>(TenkoManager.ProcessData.Driver.Name, mode: ReactivePropertyMode.Default).AddTo(Disposable);
            // Each master entry becomes an unchecked RadioItem whose Code is the master code, in
            // the order FindMeisho returns them.
            HealthConditionList =
                    new ObservableCollection<RadioItem>(
                        TenkoManager.FindMeisho(NameClassification.HelthCondition)
                            .Select(x => new RadioItem { Code = x.MeishoCode, Name = x.MeishoName, IsChecked = false })
                            .ToList()
                    );

            // AsyncReactiveCommand cannot execute while its async handler is still running, which
            // adds to the isSelected guard against rapid repeat taps.
            TapCommand = new AsyncReactiveCommand<RadioItem>().AddTo(Disposable);
            TapCommand.Subscribe(async (RadioItem item) => await SelectHealthCondition(item));
        }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            isSelected = false;

            // 値復元
            if (Enum.IsDefined(typeof(HealthCondition), TenkoManager.ProcessData.Health))
            {
                // Only a stored value that is a defined HealthCondition member is turned back into
                // its code. Any value outside the enum leaves every item unchecked.
                var code = TenkoManager.ProcessData.Health.GetCode<HealthCondition>();
                var checkedItem = HealthConditionList.Where(x => x.Code == code);
                // If no item has the code, nothing is checked. If several share it, only the first
                // is checked.
                if (checkedItem.Any())
                {
                    checkedItem.First().IsChecked = true;
                }
            }

            // [9-1] 体調確認(I4526) 
            await MessageSpeaker.SpeakAsync("I4526");
        }

        private async Task SelectHealthCondition(RadioItem item)
        {
            if (item is null)
            {
                return;
            }

            // Later taps in the same visit are ignored, so Health is written and navigation
            // started only once.
            if (isSelected)
            {
                return;
            }
            isSelected = true;
            // The tapped item is checked before navigating, so the radio shows the choice while
            // the next page loads.
            item.IsChecked = true;

            // 値設定
            TenkoManager.ProcessData.Health = EnumHelper.GetEnumValue<HealthCondition>(item.Code);
            // A relative URI pushes PhysCondRestPage onto the current stack, so going back returns
            // here and OnNavigatedTo restores the choice.
            await NavigationService.NavigateAsync("PhysCondRestPage");
        }
    }
}
