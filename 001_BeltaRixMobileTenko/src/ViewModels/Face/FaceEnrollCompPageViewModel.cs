/*
 * Backs the completion screen shown after face registration. It takes the image path and the user
 * from navigation parameters, shows the name and the image, reads a completion message aloud using
 * the user's kana reading, and returns to the menu when ConfirmCommand fires. Unlike the
 * confirmation screen, it keeps the user only in a local variable and no user state after
 * OnNavigatedTo.
 */
using Acr.UserDialogs;
using Prism.Common;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.ComponentModel.DataAnnotations;
using System.Reactive.Linq;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Models;
using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.ViewModels.Face
{
    /// <summary>
    /// 顔認証情報登録完了画面の VM クラス
    /// </summary>
    public class FaceEnrollCompPageViewModel : ViewModelBase
    {
        #region Public Properties
        public ReactivePropertySlim<string> Name { get; }
        public ReactivePropertySlim<string> ImgPath { get; }

        public AsyncReactiveCommand ConfirmCommand { get; }
        #endregion

        #region Constructor
        /// <summary>
        /// 顔認証情報登録完了画面 ViewModel クラスのデフォルトコンストラクタ
        /// </summary>
        /// <param name="navigationService">ナビゲーションサービス</param>
        /// <param name="tenkoManager">点呼プロセス機能</param>
        public FaceEnrollCompPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager) : base(navigationService, tenkoManager)
        {
            Title = "顔登録";
            Name = new ReactivePropertySlim<string>().AddTo(Disposable);
            ImgPath = new ReactivePropertySlim<string>().AddTo(Disposable);
            ConfirmCommand = new AsyncReactiveCommand().AddTo(Disposable);
            // OnConfirm only navigates, so the command does not depend on anything OnNavigatedTo
            // sets.
            ConfirmCommand.Subscribe(async () => await OnConfirm());
        }
        #endregion

        /// <summary>
        /// ナビゲーション完了の通知
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        public async override void OnNavigatedTo(INavigationParameters parameters)
        {
            // Expects the same "path" and "user" entries that the confirmation screen passes; both
            // are cast without checks.
            ImgPath.Value = (string)parameters["path"];
            User user = (User)parameters["user"];
            Name.Value = user.Name;

            string kana;
            // Kana is preferred for speech, and Name is used when Kana is null or empty.
            if (string.IsNullOrEmpty(user.Kana))
            {
                kana = user.Name;
            }
            else
            {
                kana = user.Kana;
            }
            // 音声読み上げ
            await MessageSpeaker.SpeakAsync("I4544", kana);
        }

        /// <summary>
        /// 顔認証情報登録完了ボタン押下処理
        /// </summary>
        /// <returns>Task for awaiting.</returns>
        private async Task OnConfirm()
        {
            // メニュー 画面に遷移
            await NavigationService.NavigateAsync("/NavigationPage/MenuPage");
        }

    }
}
