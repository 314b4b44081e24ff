/*
 * Vehicle inspection confirmation screen where the driver answers whether the start-up inspection
 * was done. The answer is stored in the process data's Inspection, the VehicleInspection activity
 * is marked finished, and the app moves to the next activity's first view. Returning to the page
 * re-ticks the box that matches a stored answer. The yes/no command's string argument must parse
 * as a StartupInspection value.
 */
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Extensions;
using Acr.UserDialogs;
using NLog;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.ViewModels.Car
{
    public class CarCheckPageViewModel : ViewModelBase
    {
        public ReactivePropertySlim<string> DriverName { get; }
        public ReactivePropertySlim<bool> IsCheckedYes { get; }
        public ReactivePropertySlim<bool> IsCheckedNo { get; }
        public AsyncReactiveCommand<string> YesNoCommand { get; }

        public CarCheckPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager) : base(navigationService, tenkoManager)
        {
            this.Title = "車輌点検確認";
            this.DriverName = new ReactivePropertySlim<string>(this.TenkoManager.ProcessData.Driver.Name).AddTo(Disposable);

            //チェックボックス
            IsCheckedYes = new ReactivePropertySlim<bool>(false).AddTo(Disposable);
            IsCheckedNo = new ReactivePropertySlim<bool>(false).AddTo(Disposable);

            //ボタン操作時のイベントを設定
            this.YesNoCommand = new AsyncReactiveCommand<string>().AddTo(Disposable);
            this.YesNoCommand.Subscribe(async (arg) => await this.OnButtonCheck(arg));
        }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            //すでに選択肢されていれば、チェックをいれておく
            if (Enum.IsDefined(typeof(StartupInspection), this.TenkoManager.ProcessData.Inspection))
            {

                _ = EnumExtensions.GetCode<StartupInspection>(this.TenkoManager.ProcessData.Inspection);
                if (this.TenkoManager.ProcessData.Inspection == StartupInspection.Implemented)
                {
                    this.IsCheckedYes.Value = true;
                }
                else if (this.TenkoManager.ProcessData.Inspection == StartupInspection.NotImplemented)
                {
                    this.IsCheckedNo.Value = true;
                }
            }

            // The prompt is spoken after the boxes are restored, each time the page is shown.
            await MessageSpeaker.SpeakAsync("I4524");
        }

        /// <summary>
        /// チェックボタン選択時の処理
        /// </summary>
        private async Task OnButtonCheck(string args)
        {
            UserDialogs.Instance.ShowLoading("Loading");
            try
            {
                // Enum.TryParse accepts a member name or a numeric string. Anything else returns
                // early without touching the stored inspection, and the finally block still hides
                // the loading overlay.
                if (Enum.TryParse(args, out StartupInspection value))
                {
                    if (value == StartupInspection.Implemented)
                    {
                        this.IsCheckedYes.Value = true;
                    }
                    else if (value == StartupInspection.NotImplemented)
                    {
                        this.IsCheckedNo.Value = true;
                    }

                    this.TenkoManager.ProcessData.Inspection = value;
                }
                else
                {
                    return;
                }

                // The page pauses 250 ms with the ticked box visible before it leaves.
                await Task.Delay(250);

                // 点検結果をセットして次の画面へ
                var manager = this.TenkoManager.ActivityManager;

                // Finished is set before the next-view lookup, so the lookup sees this step as
                // done.
                manager.GetActivity(ActivityIds.VehicleInspection).Finished = true;
                var topView = manager.GetNextActivityTopView();

                // The leading slash makes this an absolute Prism navigation, which replaces the
                // page stack instead of pushing onto it.
                await this.NavigationService.NavigateAsync($"/MainPage/NavigationPage/{topView}");
            }
            finally
            {
                UserDialogs.Instance.HideLoading();
            }
        }
    }
}
