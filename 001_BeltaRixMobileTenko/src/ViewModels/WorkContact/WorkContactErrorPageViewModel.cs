/*
 * Shown when a work contact is answered wrongly, naming the driver. It receives the page number of
 * the failed work contact. Retry goes back with that number. Abort calls TenkoManager.Abort under
 * a loading overlay and shows any exception message in an alert.
 */
using Acr.UserDialogs;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using BeltaRix.MobileTenko.Core;

namespace BeltaRix.MobileTenko.ViewModels.WorkContact
{
    /// <summary>
    /// 業務連絡中断画面(ViewModel)
    /// </summary>
    public class WorkContactErrorPageViewModel : ViewModelBase
    {
        /// <summary>
        /// 中断ボタンのコマンド
        /// </summary>
        public AsyncReactiveCommand AbortCommand { get; set; }

        /// <summary>
        /// 戻るボタンのコマンド
        /// </summary>
        public AsyncReactiveCommand RetryCommand { get; set; }

        /// <summary>
        /// 運転者名
        /// </summary>
        public ReactivePropertySlim<string> DriverName { get; }

        /// <summary>
        /// ページ番号
        /// </summary>
        public int PageNo { get; set; } = 0;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="navigationService">ナビゲーションサービス</param>
        /// <param name="tenkoManager">点呼管理サービス</param>
        public WorkContactErrorPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            // Screen title shown in the header.
            Title = "業務連絡中断";
            // Read once in the constructor from the driver currently in process.
            DriverName = new ReactivePropertySlim<string>(TenkoManager.ProcessData.Driver.Name).AddTo(Disposable);

            #region 中断ボタンのコマンド定義
            // Only blocks re-entry to itself. Abort and Retry can run at the same time.
            AbortCommand = new AsyncReactiveCommand().AddTo(Disposable);
            AbortCommand.Subscribe(async () =>
            {
                // Abort errors are caught inside DoAbort, so they do not reach the command.
                await DoAbort();
            });
            #endregion

            #region 戻るボタンのコマンド定義
            RetryCommand = new AsyncReactiveCommand().AddTo(Disposable);
            RetryCommand.Subscribe(async () =>
            {
                // Goes back to the work contact page instead of pushing a new one.
                await GoBack();
            });
            #endregion
        }

        /// <summary>
        /// 画面表示時処理
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        public async override void OnNavigatedTo(INavigationParameters parameters)
        {
            // Expects an int under "page". WorkContactPageViewModel sends its current page number
            // when it navigates here.
            PageNo = (int)parameters["page"];
            // Plays the message for this code when the page appears.
            await MessageSpeaker.SpeakAsync("I4531");
        }

        /// <summary>
        /// 中断処理を行う
        /// </summary>
        private async System.Threading.Tasks.Task DoAbort()
        {
            // The outer catch turns any failure of Abort into an alert, so this method does not
            // throw to the command.
            try
            {
                //ローディング表示開始
                UserDialogs.Instance.ShowLoading("Loading");
                // The nested try lets the finally hide the overlay before the outer catch shows
                // its alert.
                try
                {
                    // Awaited, so the overlay stays up until the abort finishes or fails.
                    await TenkoManager.Abort();
                }
                finally
                {
                    UserDialogs.Instance.HideLoading();
                }
            }
            catch (System.Exception e)
            {
                // The user stays on this page and can try Abort again or use Retry.
                UserDialogs.Instance.Alert(e.Message, "エラー", "OK");
            }
        }

        /// <summary>
        /// 業務連絡画面に戻る
        /// </summary>
        private async System.Threading.Tasks.Task GoBack()
        {
            // The page number is handed back unchanged.
            var parameter = new NavigationParameters
            {
              { "page", PageNo }
            };
            // GoBackAsync returns to the existing work contact page instance. Its Page is already
            // non-zero, so its OnNavigatedTo does not reload or re-speak the content.
            await NavigationService.GoBackAsync(parameter);
        }
    }
}
