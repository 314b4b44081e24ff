/*
 * Shows the result of a successful face match so the driver can confirm or reject it.
 * OnNavigatedTo loads the matched user, photo path, retry count and the shared
 * IdentificationParameter from the navigation parameters, then speaks a greeting. The accept,
 * reject and cancel commands act on those stored fields, so OnNavigatedTo has to run before any of
 * them. Accept hands the user to the parameter's AuthenticatedAction. Reject sends the driver back
 * to the camera page with a higher retry count, or to the error page once the limit is reached.
 * Cancel runs the parameter's CancelAction.
 */
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Models;
using NLog;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;

namespace BeltaRix.MobileTenko.ViewModels.Identification.Face
{
    public class FaceAuthCompPageViewModel : ViewModelBase
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public FaceAuthCompPageViewModel(INavigationService navigationService, Core.ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            Title = "本人確認";
            Name = new ReactivePropertySlim<string>().AddTo(Disposable);
            PicturePath = new ReactivePropertySlim<string>().AddTo(Disposable);
            // The call type label is read once, at construction, so a later change to the activity
            // manager's current call type does not reach this page.
            var currentCallType = tenkoManager.ActivityManager.CurrentCallType.GetDescription();
            CallType = new ReactivePropertySlim<string>(currentCallType).AddTo(Disposable);
            // Text is appended to CallType in Accept to build the spoken completion phrase.
            Text = new ReactivePropertySlim<string>("点呼").AddTo(Disposable);
            IsVisibleExecutionMessage = new ReactivePropertySlim<bool>().AddTo(Disposable);

            AcceptCommand = new AsyncReactiveCommand().AddTo(Disposable);
            AcceptCommand.Subscribe(async () =>
            {
                await Accept();
            });

            RejectCommand = new AsyncReactiveCommand().AddTo(Disposable);
            RejectCommand.Subscribe(async () =>
            {
                await Reject();
            });

            CancelCommand = new ReactiveCommand().AddTo(Disposable);
            CancelCommand.Subscribe(() =>
            {
                DoCancel();
            });
        }

        /// <summary>
        /// 運転者氏名
        /// </summary>
        public ReactivePropertySlim<string> Name { get; }

        /// <summary>
        /// 写真のファイルパス
        /// </summary>
        public ReactivePropertySlim<string> PicturePath { get; }

        /// <summary>
        /// 種別
        /// </summary>
        public ReactivePropertySlim<string> CallType { get; }

        /// <summary>
        /// テキスト
        /// </summary>
        public ReactivePropertySlim<string> Text { get; }

        /// <summary>
        /// 完了メッセージ要否
        /// </summary>
        public ReactivePropertySlim<bool> IsVisibleExecutionMessage { get; }

        /// <summary>
        /// 承認ボタンタップ処理
        /// </summary>
        public AsyncReactiveCommand AcceptCommand { get; set; }

        /// <summary>
        /// リジェクトボタンタップ処理
        /// </summary>
        public AsyncReactiveCommand RejectCommand { get; set; }

        /// <summary>
        /// キャンセル用コマンド
        /// </summary>
        public ReactiveCommand CancelCommand { get; }

        #region Private Values

        private AuthenticatedUser user;
        private int retryCount;

        private IdentificationParameter identificationParam;

        #endregion

        /// <summary>
        /// ナビゲーション前処理
        /// </summary>
        /// <param name="parameters">ナビゲーションパラメータ</param>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            // user is dereferenced on the next line, so navigation to this page must supply a
            // "user" entry.
            user = parameters.GetValue<AuthenticatedUser>("user");
            Name.Value = user.Name;
            PicturePath.Value = parameters.GetValue<string>("path");
            retryCount = parameters.GetValue<int>("retryCount");
            identificationParam = parameters.GetValue<IdentificationParameter>("identificationParam");
            // identificationParam is used here without a null check, unlike in DoCancel, so the
            // "identificationParam" entry is required as well.
            IsVisibleExecutionMessage.Value = identificationParam.IsVisibleExecutionMessage;

            // The kana reading is preferred for speech; when it is null or empty, the display name
            // is spoken instead.
            await MessageSpeaker.SpeakAsync("I4502", string.IsNullOrEmpty(user.Kana) ? user.Name : user.Kana);
        }

        /// <summary>
        /// 承認ボタンタップ
        /// </summary>
        public async Task Accept()
        {
            // The completion phrase, the call type description followed by 点呼, is spoken before
            // the loading indicator appears.
            if (IsVisibleExecutionMessage.Value)
            {
                await MessageSpeaker.SpeakAsync("I4504",CallType.Value+Text.Value);
            }

            //ローディングメッセージを表示する
            UserDialogs.Instance.ShowLoading("Loading");
            // The finally block hides the indicator even if AuthenticatedAction throws; the
            // exception itself still propagates to the command.
            try
            {
                // With no AuthenticatedAction set, accepting only shows and then hides the loading
                // indicator.
                if (identificationParam.AuthenticatedAction != null)
                {
                    await identificationParam.AuthenticatedAction(user);
                }
            }
            finally
            {
                //ローディングメッセージを非表示にする
                UserDialogs.Instance.HideLoading();
            }
        }

        /// <summary>
        /// リジェクトボタンタップ
        /// </summary>
        private async Task Reject()
        {
            // retryCount + 1 is the attempt count this rejection would reach. For example, with a
            // maximum of 2, a count of 2 gives 3 > 2 and routes to the error page, while a count
            // of 1 becomes 2 and returns to the camera.
            if (retryCount + 1 > TenkoManager.FaceAuthMaxRetryCount)
            {
                // The error page receives the unincremented count and increments it itself on
                // arrival.
                await NavigationService.NavigateAsync("/NavigationPage/" + PageName.FaceAuthErrPage, new NavigationParameters
                {
                    { "path",PicturePath.Value },
                    { "retryCount" , retryCount },
                    { "identificationParam",identificationParam },
                });
            }
            else
            {
                retryCount++;
                // The photo path is not passed back, because the camera page takes a new picture.
                await NavigationService.NavigateAsync("/NavigationPage/" + PageName.FaceAuthPage, new NavigationParameters
                {
                    { "retryCount" , retryCount },
                    { "identificationParam",identificationParam },
                });
            }
        }

        /// <summary>
        /// メイン画面に戻る
        /// </summary>
        private void DoCancel()
        {
            // Either the parameter or its CancelAction may be null, and in that case cancel does
            // nothing.
            identificationParam?.CancelAction?.Invoke();
        }
    }
}
