/*
 * Drives the face capture screen. TakePictureCommand is assigned from outside this class and fires
 * the camera, while CapturedCommand receives the path of the saved image. A tap on ShootingCommand
 * disables further taps and fires the camera. OnCaptured then runs TenkoManager.UpdateFaceCheck
 * and opens the confirmation screen with the path, the user and the check result. The captured
 * flag accepts only the first path on each visit; it is reset on every arrival and after a failed
 * check, which also re-enables shooting.
 */
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Enums;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Windows.Input;
using Acr.UserDialogs;
using Xamarin.Forms;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Const;
using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.ViewModels.Face
{
    /// <summary>
    /// 顔画像撮影 画面表示用のUserControl
    /// </summary>
    public class FaceEnrollPageViewModel : ViewModelBase
    {
        #region Private メンバ
        /// <summary>
        /// 撮影完了フラグ
        /// </summary>
        private bool captured;
        #endregion

        #region Public Properties

        /// <summary>
        /// Starts from SystemConfig.Switching, so the camera side set in configuration is used on
        /// entry.
        /// </summary>
        public ReactiveProperty<CameraOptions> LensFacing { get; }
        public ReactiveProperty<bool> IsVisiblePreview { get; }
        /// <summary>
        /// Set to the captured file path while the face check runs.
        /// </summary>
        public ReactiveProperty<string> PicturePath { get; }

        public ReactiveCommand ShootingCommand { get; }
        public ICommand TakePictureCommand { get; set; }
        public ReactiveCommand<string> CapturedCommand { get; }
        public AsyncReactiveCommand CancelCommand { get; }
        #endregion

        #region Properties
        /// <summary>
        /// Set from the "user" navigation parameter and forwarded to the face check and the next
        /// screen.
        /// </summary>
        private User User { get; set; }
        private ReactiveProperty<bool> CanTakePicture { get; }
        #endregion

        #region Constructor
        /// <summary>
        /// 顔画像撮影 画面表示用のUserControl
        /// </summary>
        /// <param name="navigationService">ナビゲーションサービス</param>
        /// <param name="tenkoManager">点呼プロセス機能</param>
        public FaceEnrollPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager) : base(navigationService, tenkoManager)
        {
            Title = "顔登録";
            LensFacing = new ReactiveProperty<CameraOptions>(SystemConfig.Switching).AddTo(Disposable);
            IsVisiblePreview = new ReactiveProperty<bool>().AddTo(Disposable);
            PicturePath = new ReactiveProperty<string>().AddTo(Disposable);
            // Starts true so shooting is possible on first entry; OnNavigatedTo does not set it,
            // so only a failed check turns it back on.
            CanTakePicture = new ReactiveProperty<bool>(true).AddTo(Disposable);

            // Disabling CanTakePicture on the first press also disables this command, so a second
            // tap is ignored; a failed face check enables it again.
            ShootingCommand = CanTakePicture.ToReactiveCommand(true).AddTo(Disposable);
            ShootingCommand.Subscribe(() => { DoTakePicture(); });
            CancelCommand = new AsyncReactiveCommand().AddTo(Disposable);
            CancelCommand.Subscribe(async () => await DoCancel());

            // 画像ファイル取得トリガー作成
            CapturedCommand = new ReactiveCommand<string>().AddTo(Disposable);
            // Fires once for each delivered image path; repeated deliveries are filtered by the
            // captured flag in OnCaptured.
            CapturedCommand.Subscribe(path => OnCaptured(path));
        }
        #endregion

        /// <summary>
        /// ナビゲーション完了の通知
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        public async override void OnNavigatedTo(INavigationParameters parameters)
        {
            // Resets the one-shot guard so that one new capture is accepted on each arrival at
            // this screen.
            captured = false;
            IsVisiblePreview.Value = true;
            User = (User)parameters["user"];

            await MessageSpeaker.SpeakAsync("I4542");
        }

        /// <summary>
        /// キャンセルボタン押下処理
        /// メニューに戻る。
        /// </summary>
        private async Task DoCancel()
        {
            await NavigationService.NavigateAsync("/NavigationPage/MenuPage");
        }

        /// <summary>
        /// 撮影ボタン押下処理
        /// 撮影ボタン押下時に、1度だけ実行されるように制御する
        /// </summary>
        private void DoTakePicture()
        {
            CanTakePicture.Value = false;
            // If the camera command is unassigned or cannot execute, the tap only disables
            // shooting.
            if (TakePictureCommand != null && TakePictureCommand.CanExecute(null))
            {
                TakePictureCommand.Execute(null);
            }
        }

        /// <summary>
        /// 撮影後画像パス受け取り処理
        /// </summary>
        /// <param name="path">画像のパス</param>
        private async void OnCaptured(string path)
        {
            // 撮影済みの場合は何もしない
            if (captured)
            {
                return;
            }

            // Set before the first await, so a second path that arrives while the check is running
            // returns at the guard above.
            captured = true;

            try
            {
                bool canStoreFace = false;
                // The preview is hidden here and again in each main-thread block, so it stays off
                // during the check and the navigation.
                IsVisiblePreview.Value = false;
                Device.BeginInvokeOnMainThread(() =>
                {
                    IsVisiblePreview.Value = false;
                    UserDialogs.Instance.ShowLoading("Loading");
                    PicturePath.Value = path;
                });

                // The boolean result is not acted on here; it is passed as canStoreFace for the
                // confirmation screen to display.
                canStoreFace = await TenkoManager.UpdateFaceCheck(User, path);

                // Navigation starts on the main thread without being awaited, and passes the path,
                // user and check result under the keys the confirmation screen reads.
                Device.BeginInvokeOnMainThread(() =>
                {
                    IsVisiblePreview.Value = false;
                    // 顔認証情報登録確認 画面に遷移
                    NavigationService.NavigateAsync(
                        "/NavigationPage/" + PageName.FaceEnrollCfmPage, 
                        new NavigationParameters { { "path", path }, { "user", User }, { "canStoreFace", canStoreFace } });
                });
            }
            catch (Exception)
            {
                // 失敗時は再撮影できるように戻す
                captured = false;
                // Only exceptions reach this branch; a false check result still navigates to the
                // confirmation screen.
                Device.BeginInvokeOnMainThread(() =>
                {
                    IsVisiblePreview.Value = true;
                    CanTakePicture.Value = true;
                    UserDialogs.Instance.Alert("顔画像の検証に失敗しました。", "エラー", "OK");
                });
            }
            finally
            {
                // The finally hides the loader even when the check throws.
                Device.BeginInvokeOnMainThread(() =>
                {
                    UserDialogs.Instance.HideLoading();
                });
            }
        }
    }
}
