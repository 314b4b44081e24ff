/*
 * Backs the screen where the user confirms a captured face photo. It receives the image path, the
 * user and a canStoreFace flag through navigation parameters, shows the name and the image, and
 * reads a message aloud using the user's kana reading. OnConfirmCommand registers the face data
 * through TenkoManager and then opens the completion screen, passing on the same path and user.
 * OnAgainShootCommand returns to the capture screen with the user, and OnMenuCommand goes to the
 * menu. The confirm and reshoot commands rely on User having been set in OnNavigatedTo.
 */
using NLog;
using Prism.Common;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.ComponentModel.DataAnnotations;
using System.Reactive.Linq;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Models;
using Acr.UserDialogs;

namespace BeltaRix.MobileTenko.ViewModels.Face
{
    /// <summary>
    /// 顔認証情報登録確認画面の VM クラス
    /// </summary>
    public class FaceEnrollCfmPageViewModel : ViewModelBase
    {
        #region Public Properties

        public ReactiveProperty<string> Name { get; }
        public ReactiveProperty<string> ImgPath { get; }
        /// <summary>
        /// Text shown when the received image cannot be stored; it is set only in OnNavigatedTo.
        /// </summary>
        public ReactivePropertySlim<string> FailedMessage { get; }
        public ReactivePropertySlim<bool> CanStoreFace { get; }

        /// <summary>
        /// メニュー 画面
        /// </summary>
        public AsyncReactiveCommand OnMenuCommand { get; }
        /// <summary>
        /// 本人確認 画面
        /// </summary>
        public AsyncReactiveCommand OnConfirmCommand { get; }
        /// <summary>
        /// 顔認証情報登録 画面
        /// </summary>
        public AsyncReactiveCommand OnAgainShootCommand { get; }

        /// <summary>
        /// The user passed in by the previous screen, forwarded unchanged to registration and to
        /// the next screen.
        /// </summary>
        public User User { get; set; }
        #endregion

        #region Constructor
        /// <summary>
        /// 顔認証情報登録確認画面 ViewModel クラスのデフォルトコンストラクタ
        /// </summary>
        /// <param name="navigationService">ナビゲーションサービス</param>
        /// <param name="tenkoManager">点呼プロセス機能</param>
        public FaceEnrollCfmPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager) : base(navigationService, tenkoManager)
        {
            Title = "顔登録";

            Name = new ReactiveProperty<string>().AddTo(Disposable);
            ImgPath = new ReactiveProperty<string>().AddTo(Disposable);
            FailedMessage = new ReactivePropertySlim<string>().AddTo(Disposable);
            CanStoreFace = new ReactivePropertySlim<bool>().AddTo(Disposable);

            OnMenuCommand = new AsyncReactiveCommand().AddTo(Disposable);
            OnMenuCommand.Subscribe(async () => await OnMenuClicked());
            OnConfirmCommand = new AsyncReactiveCommand().AddTo(Disposable);
            OnConfirmCommand.Subscribe(async () => await OnConfirmClicked());
            OnAgainShootCommand = new AsyncReactiveCommand().AddTo(Disposable);
            OnAgainShootCommand.Subscribe(async () => await OnAgainShootClicked());
        }
        #endregion

        /// <summary>
        /// ナビゲーション完了の通知
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        public async override void OnNavigatedTo(INavigationParameters parameters)
        {
            // Both entries are cast directly, so the caller must pass a string under "path" and a
            // User under "user".
            ImgPath.Value = (string)parameters["path"];
            User = (User)parameters["user"];
            Name.Value = User.Name;

            string kana;
            // Speech uses the kana reading when present and falls back to the name; for example, a
            // user with an empty Kana is read out by Name.
            if (string.IsNullOrEmpty(User.Kana))
            {
                kana = User.Name;
            }
            else
            {
                kana = User.Kana;
            }

            try
            {
                // If reading the flag throws, the error is logged and alerted, CanStoreFace keeps
                // its current value, and the speech below still runs.
                CanStoreFace.Value = parameters.GetValue<bool>("canStoreFace");
                if (!CanStoreFace.Value)
                {
                    FailedMessage.Value = "登録できない画像です。";
                }
            }
            catch(Exception e)
            {
                Logger.Error(e, "顔画像検証失敗");
                await UserDialogs.Instance.AlertAsync("顔画像の検証に失敗しました。", "エラー", "OK");
            }

            // 音声読み上げ
            await MessageSpeaker.SpeakAsync("I4543", kana);
        }

        /// <summary>
        /// メニュー 画面に遷移
        /// </summary>
        private async Task OnMenuClicked()
        {
            // The leading slash makes this an absolute Prism navigation, which replaces the page
            // stack with a NavigationPage hosting MenuPage.
            await NavigationService.NavigateAsync("/NavigationPage/MenuPage");
        }

        /// <summary>
        /// 確認ボタン押下処理
        /// </summary>
        private async Task OnConfirmClicked()
        {
            try
            {
                try
                {
                    // Shown inside the inner try, so the inner finally hides it whether
                    // registration succeeds or throws, before either the navigation or the error
                    // alert.
                    UserDialogs.Instance.ShowLoading("Loading");

                    await TenkoManager.RegisterFaceDetectInfo(User);
                }
                finally
                {
                    UserDialogs.Instance.HideLoading();
                }

                // Reached only after registration succeeds; an exception from registration or
                // navigation goes to the outer catch, and the user stays on this screen with an
                // alert.
                await NavigationService.NavigateAsync("/NavigationPage/" + PageName.FaceEnrollCompPage,
                    new NavigationParameters { { "path", ImgPath.Value }, { "user", User } });
            }
            catch (Exception e)
            {
                Logger.Error(e, "顔認証情報登録失敗");
                await UserDialogs.Instance.AlertAsync("顔認証情報を登録できませんでした。", "エラー", "OK");
            }
        }

        /// <summary>
        /// 再撮影ボタン押下処理
        /// </summary>
        private async Task OnAgainShootClicked()
        {
            // 顔画像撮影 画面に遷移
            await NavigationService.NavigateAsync(
                "/NavigationPage/" + PageName.FaceEnrollPage,
                new NavigationParameters { { "user", User } });
        }

        /// <summary>
        /// One NLog logger shared by all instances of this class.
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
    }
}
