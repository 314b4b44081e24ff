/*
 * Runs the alcohol-check screen around an AlcoholMeasureActivity taken from the activity manager.
 * Arriving on the page subscribes to the activity's message and photo-timing events, speaks a
 * start instruction and starts the activity. Leaving the page unsubscribes and stops it. Each new
 * message replaces the bound text and is spoken only when its first sentence changes. A captured
 * image path goes to both the activity and ImgPath. Skipping asks the activity to skip and then
 * jumps to the next activity's top view.
 */
using System;
using BeltaRix.MobileTenko.Core;
using Prism.Navigation;
using Xamarin.Forms;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Activities;
using BeltaRix.MobileTenko.Events;
using BeltaRix.MobileTenko.Enums;
using Prism.Commands;
using BeltaRix.MobileTenko.Config;
using Acr.UserDialogs;

namespace BeltaRix.MobileTenko.ViewModels.AlcMeasure
{
    public class AlcMeasurePageViewModel : ViewModelBase
    {
        #region プロパティ

        public ReactivePropertySlim<string> DriverName { get; }
        public ReactiveProperty<CameraOptions> LensFacing { get; }
        public ReactivePropertySlim<string> ImgPath { get; }
        public string FaceDetectResult { get; }
        public ReactivePropertySlim<string> Message { get; }
        public AsyncReactiveCommand SkipCommand { get; }
        /// <summary>
        /// Starts as null and has a public setter; Activity_NotifyPhotographyTiming executes it
        /// only when it is non-null, so the photo-timing event does nothing until something assigns
        /// a command here.
        /// </summary>
        public DelegateCommand TakePhotoCommand { get; set; }
        public DelegateCommand<string> ResultPhotoCommand { get; }
        public ReactivePropertySlim<bool> IsVisibleSkip { get; }
        public ReactiveProperty<bool> IsVisiblePreview { get; }

        private IActivityManager ActivityManager { get; }
        private AlcoholMeasureActivity Activity { get; }

        #endregion

        public AlcMeasurePageViewModel(INavigationService navigationService, ITenkoManager tenkoManager) : base(navigationService, tenkoManager)
        {
            ActivityManager = TenkoManager.ActivityManager;

            Title = "アルコールチェック";
            DriverName = new ReactivePropertySlim<string>(TenkoManager.ProcessData.Driver.Name).AddTo(Disposable);
            // The initial camera lens comes from SystemConfig.Switching, not from anything in the
            // current process data.
            LensFacing = new ReactiveProperty<CameraOptions>(SystemConfig.Switching).AddTo(Disposable);
            this.Message = new ReactivePropertySlim<string>("アルコールチェッカーの電源を入れ、接続を行ってください。").AddTo(Disposable);
            // The explicit cast throws InvalidCastException if the activity registered under
            // AlcoholMeasurement is not an AlcoholMeasureActivity.
            Activity = (AlcoholMeasureActivity)ActivityManager.GetActivity(ActivityIds.AlcoholMeasurement);
            IsVisibleSkip = new ReactivePropertySlim<bool>(false).AddTo(Disposable);
            ImgPath = new ReactivePropertySlim<string>().AddTo(Disposable);
            IsVisiblePreview = new ReactiveProperty<bool>(true).AddTo(Disposable);

            var callType = ActivityManager.CurrentCallType;

            // The skip button is shown only when the condition for the current call type is not
            // Required.
            if (Activity.GetCondition(callType).Required)
            {
                //スキップ不可に設定
                IsVisibleSkip.Value = false;                
            }
            else
            {
                //スキップボタン有効の場合はスキップ可に設定
                IsVisibleSkip.Value = true;                
            }
            TakePhotoCommand = null;
            // The view executes this with the captured image file path, and OnCaptured handles the
            // result.
            ResultPhotoCommand = new DelegateCommand<string>((path) => 
            {
                OnCaptured(path);
            });
            
            SkipCommand = new AsyncReactiveCommand().AddTo(Disposable);
            SkipCommand.Subscribe(async () =>
            {
                await Activity.Skip();
                // The next view is looked up only after Skip has completed; the path starts with
                // "/", so Prism rebuilds the navigation stack from MainPage instead of pushing
                // onto it.
                string next = ActivityManager.GetNextActivityTopView();
                await NavigationService.NavigateAsync("/MainPage/NavigationPage/" + next);
            });
        }

        #region IActivityManager用

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            try
            {
                // Handlers are attached before Start, so messages and photo timing raised while
                // the activity starts are already received.
                Activity.MessageChanged += Activity_MessageChanged;
                Activity.NotifyPhotographyTiming += Activity_NotifyPhotographyTiming;
                //点呼先への測定開始指示
                await MessageSpeaker.SpeakAsync("I4508");
                await Activity.Start();
            }
            catch (Exception e)
            {
                // Failures from speaking or starting are shown as an alert instead of escaping the
                // async void method.
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("エラー", e.Message, "OK");
            }
        }

        public async override void OnNavigatedFrom(INavigationParameters parameters)
        {
            Activity.MessageChanged -= Activity_MessageChanged;
            Activity.NotifyPhotographyTiming -= Activity_NotifyPhotographyTiming;
            await Activity.Stop();
        }

        private async void Activity_MessageChanged(object sender, ValueChangedEventArgs<string> e)
        {
            // Takes the text up to and including the first '。', e.g. "接続しました。測定してください" gives
            // "接続しました。"; without any '。', IndexOf returns -1 and Substring(0, 0) gives an empty
            // string.
            string prev = this.Message.Value.Substring(0, this.Message.Value.IndexOf('。') + 1);
            string current = e.NewValue.Substring(0, e.NewValue.IndexOf('。') + 1);

            this.Message.Value = e.NewValue;
            // Updates that change only the text after the first sentence replace the display
            // silently, which avoids repeating the same spoken sentence.
            if (!object.Equals(prev, current)) 
            {
                await MessageSpeaker.SpeakAsync("I4999", current);
            }
        }

        //カメラ制御
        private void Activity_NotifyPhotographyTiming(object sender, EventArgs e)
        {
            if (TakePhotoCommand != null)
            {
                TakePhotoCommand.Execute();
            }
        }

        private void OnCaptured(string path)
        {       
            // The path is stored on the activity as well as in the bound property, and the live
            // preview is then hidden.
            Activity.ImgPath = path;
            ImgPath.Value = path;
            IsVisiblePreview.Value = false;
        }

        #endregion
    }
}
