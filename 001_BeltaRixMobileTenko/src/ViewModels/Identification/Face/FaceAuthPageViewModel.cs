/*
 * Drives the camera step of face identification. The camera component invokes CapturedCommand with
 * the saved picture path, and the view model sends that picture to
 * TenkoManager.AuthenticateFaceDetect. A match navigates to the confirmation page with the path,
 * user, retry count and IdentificationParameter; any exception navigates to the error page
 * instead. The captured flag, reset in OnNavigatedTo, lets only the first capture of each visit
 * proceed. UI updates and navigation are posted with Device.BeginInvokeOnMainThread.
 */
using NLog;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Config;
using Acr.UserDialogs;
using BeltaRix.MobileTenko.Const;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.ViewModels.Identification.Face
{
    public class FaceAuthPageViewModel : ViewModelBase
    {
        /// <summary>
        /// カメラ切り替え（コンポーネントから呼ばれる）
        /// </summary>
        public ReactiveProperty<CameraOptions> LensFacing { get; }

        /// <summary>
        /// 撮影ボタン処理（コンポーネントから呼ばれる）
        /// </summary>
        public ReactiveCommand<string> CapturedCommand { get; }

        /// <summary>
        /// カメラコンポーネントにコントロールを通知する
        /// </summary>
        public ICommand HideCommand { get; set; }

        /// <summary>
        /// 写真のファイルパス
        /// </summary>
        public ReactiveProperty<string> PicturePath { get; }

        /// <summary>
        /// プレビュー要否
        /// </summary>
        public ReactiveProperty<bool> IsVisiblePreview { get; }

        /// <summary>
        /// キャンセル用コマンド
        /// </summary>
        public ReactiveCommand CancelCommand { get; }

        #region Private Values

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// This page never increments retryCount; it forwards the value unchanged to both the
        /// confirmation page and the error page.
        /// </summary>
        private int retryCount;
        /// <summary>
        /// Guards OnCaptured against a second capture callback during one visit.
        /// </summary>
        private bool captured;

        private IdentificationParameter identificationParam;
        #endregion

        public FaceAuthPageViewModel(INavigationService navigationService, Core.ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            Title = "本人確認";
            // The initial lens choice comes from SystemConfig.Switching.
            LensFacing = new ReactiveProperty<CameraOptions>(SystemConfig.Switching).AddTo(Disposable);

            CapturedCommand = new ReactiveCommand<string>().AddTo(Disposable);
            // The async lambda makes this subscription fire-and-forget; OnCaptured handles
            // authentication failures itself by navigating to the error page.
            CapturedCommand.Subscribe(async item =>
            {
                await OnCaptured(item);
            });

            PicturePath = new ReactiveProperty<string>().AddTo(Disposable);
            IsVisiblePreview = new ReactiveProperty<bool>(true).AddTo(Disposable);

            CancelCommand = new ReactiveCommand().AddTo(Disposable);
            CancelCommand.Subscribe(() =>
            {
                DoCancel();
            });
        }

        /// <summary>
        /// ナビゲーション前処理
        /// ・カメラ起動
        /// </summary>
        /// <param name="parameter">ナビゲーションパラメータ</param>
        public override async void OnNavigatedTo(INavigationParameters parameter)
        {
            // Resetting captured and re-showing the preview lets a returning visit, such as a
            // retry from the error or confirmation page, take a new picture.
            captured = false;
            IsVisiblePreview.Value = true;

            this.identificationParam = parameter.GetValue<IdentificationParameter>("identificationParam");

            // A missing "retryCount" entry means a first attempt, so the count starts at 0.
            if (parameter.ContainsKey("retryCount"))
            {
                retryCount = parameter.GetValue<int>("retryCount");
            }
            else
            {
                retryCount = 0;
            }

            await MessageSpeaker.SpeakAsync("I4501");
        }

        /// <summary>
        /// 撮影完了
        /// </summary>
        private async Task OnCaptured(string path)
        {
            if (captured)
            {
                //ピッタリのタイミングで2回来る可能性があるため
                return;
            }

            // The flag is set before any await, so a second call that arrives while authentication
            // is pending is also ignored.
            captured = true;

            try
            {
                AuthenticatedUser user;
                try
                {
                    // The preview is hidden immediately and again on the main thread. The posted
                    // block also shows the loading indicator and stores the path for display.
                    IsVisiblePreview.Value = false;
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        IsVisiblePreview.Value = false;

                        //ローディングメッセージを表示する
                        UserDialogs.Instance.ShowLoading("Loading");

                        PicturePath.Value = path;
                        // HideCommand is set from outside this class; it is invoked, if present,
                        // to tell the camera component to hide after a capture.
                        HideCommand?.Execute(null);
                    });

                    // An exception here skips the success navigation, runs the finally block, and
                    // is handled by the outer catch.
                    user = await TenkoManager.AuthenticateFaceDetect(path);

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        IsVisiblePreview.Value = false;
                        // This navigation task is started but not awaited inside the posted block.
                        NavigationService.NavigateAsync("/NavigationPage/" + PageName.FaceAuthCompPage, new NavigationParameters
                        {
                            { "path",path },
                            { "user",user },
                            { "retryCount" , retryCount },
                            { "identificationParam",identificationParam },
                        });
                    });
                }
                finally
                {
                    // Hiding is posted in both outcomes. On success it is queued after the
                    // navigation to the confirmation page; on failure it is queued before the
                    // navigation to the error page.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        //ローディングメッセージを非表示にする
                        UserDialogs.Instance.HideLoading();
                    });
                }
            }
            catch (Exception x)
            {
                Logger.Error(x, "顔認証失敗");
                // The error page gets the path so it can show the rejected picture, plus the
                // unchanged retry count for its own increment.
                Device.BeginInvokeOnMainThread(() =>
                {
                    NavigationService.NavigateAsync("/NavigationPage/" + PageName.FaceAuthErrPage, new NavigationParameters
                    {
                        { "path",path },
                        { "retryCount" , retryCount },
                        { "identificationParam",identificationParam },
                    });
                });
            }
        }

        /// <summary>
        /// メイン画面に戻る
        /// </summary>
        private void DoCancel()
        {
            identificationParam?.CancelAction?.Invoke();
        }
    }
}
