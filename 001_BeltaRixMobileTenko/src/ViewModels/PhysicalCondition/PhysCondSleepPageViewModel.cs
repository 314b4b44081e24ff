/*
 * Lets the driver enter sleep hours and a sleep condition. The page prefills both from
 * TenkoManager.ProcessData when it is shown, and on OK writes the choices back and moves to
 * PhysCondPage. Each picker list starts with a blank entry that means "not chosen". OK is refused
 * only when both pickers are blank.
 */
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Data.Master;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Utils;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using BeltaRix.MobileTenko.Const;

namespace BeltaRix.MobileTenko.ViewModels.PhysicalCondition
{
    public class PhysCondSleepPageViewModel : ViewModelBase
    {
        /// <summary>
        /// This single shared instance is inserted at the top of the condition list and is also
        /// assigned in OnNavigatedTo, so the picker can match it by reference to show the blank
        /// entry.
        /// </summary>
        private static readonly MeishoEntity EmptyMeisho = new MeishoEntity();

        public PhysCondSleepPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            Title = "睡眠時間入力";
            DriverName = new ReactivePropertySlim<string>(TenkoManager.ProcessData.Driver.Name).AddTo(Disposable);
            // Range(-1, 26) yields -1 through 24, and -1 is mapped to an empty string, giving "",
            // "0" … "24" as 26 entries.
            SleepTimeList = new ObservableCollection<string>(Enumerable.Range(-1, 26).Select(num => (num == -1) ? string.Empty : num.ToString()));
            SelectedSleepTime = new ReactivePropertySlim<string>().AddTo(Disposable);
            SleepConditionList = new ObservableCollection<MeishoEntity>(TenkoManager.FindMeisho(NameClassification.SleepCondition)); // Elements are MeishoEntity
            SleepConditionList.Insert(0, EmptyMeisho);
            SelectedSleepCondition = new ReactivePropertySlim<MeishoEntity>().AddTo(Disposable);
            OkCommand = new AsyncReactiveCommand().AddTo(Disposable);
            OkCommand.Subscribe(async () => { await OnOkClicked(); });
        }

        public ReactivePropertySlim<string> DriverName { get; }
        public ObservableCollection<string> SleepTimeList { get; }
        public ReactivePropertySlim<string> SelectedSleepTime { get; }
        public ObservableCollection<MeishoEntity> SleepConditionList { get; }
        public ReactivePropertySlim<MeishoEntity> SelectedSleepCondition { get; }
        public AsyncReactiveCommand OkCommand { get; }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            // init selected values
            if (TenkoManager.ProcessData.SleepTime.HasValue)
            {
                // Saved hours are turned into the same string form as the list items, so 7 selects
                // "7".
                SelectedSleepTime.Value = TenkoManager.ProcessData.SleepTime.Value.ToString();
            }
            else
            {
                SelectedSleepTime.Value = string.Empty;
            }

            // init SelectedSleepCondition
            SelectedSleepCondition.Value = EmptyMeisho; // init combobox (show empty string item)
            // Only a defined enum value is looked up. Its code is matched against each entry's
            // MeishoCode, and if nothing matches, the blank entry set above stays selected.
            if (Enum.IsDefined(typeof(SleepingCondition), TenkoManager.ProcessData.SleepingCondition))
            {
                var code = TenkoManager.ProcessData.SleepingCondition.GetCode();
                var filtered = SleepConditionList.Where(x => x.MeishoCode == code);

                if (filtered.Any())
                {
                    SelectedSleepCondition.Value = filtered.First();
                }
            }

            await MessageSpeaker.SpeakAsync("I4525");
        }

        private async Task OnOkClicked()
        {
            // Either a sleep time or a condition is enough on its own; only the case where both
            // are blank is rejected.
            if (string.IsNullOrEmpty(SelectedSleepCondition.Value.MeishoCode) && string.IsNullOrEmpty(SelectedSleepTime.Value))
            {
                await UserDialogs.Instance.AlertAsync(message: "睡眠時間または睡眠状態を選択してください。", title: "エラー");
                return;
            }

            // The blank entry fails TryParse, so choosing it stores null instead of a number of
            // hours.
            if (int.TryParse(SelectedSleepTime.Value, out var result))
            {
                TenkoManager.ProcessData.SleepTime = result;
            }
            else
            {
                TenkoManager.ProcessData.SleepTime = null;
            }

            if (!string.IsNullOrEmpty(SelectedSleepCondition.Value.MeishoCode))
            {
                // The selected entry's code is turned back into the enum, the reverse of the
                // GetCode lookup done in OnNavigatedTo.
                TenkoManager.ProcessData.SleepingCondition = EnumHelper.GetEnumValue<SleepingCondition>(SelectedSleepCondition.Value.MeishoCode);
            }
            else
            {
                // A blank condition is saved as no condition (0), overwriting any earlier value.
                TenkoManager.ProcessData.SleepingCondition = default(SleepingCondition);
            }

            // A relative path, so PhysCondPage is pushed onto the current navigation stack.
            await NavigationService.NavigateAsync("PhysCondPage");
        }
    }
}
