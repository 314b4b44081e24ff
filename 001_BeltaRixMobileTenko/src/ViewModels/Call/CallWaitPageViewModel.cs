/*
 * Shows the waiting screen while a call request is queued. OnNavigatedTo reads the approach and
 * the target base, plays an announcement and starts DoCalling. DoCalling runs a CallingTransaction
 * and copies its WaitingOrder into OrderNumber. When the transaction completes, the page navigates
 * to CallCompletePage or CallPage depending on the corporation's contract plan. Sleep suspends the
 * current transaction and resume starts a new one in resume mode; leaving the page cancels the
 * call token and any open confirm dialog.
 */
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Transactions;
using Prism.Common;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using BeltaRix.MobileTenko.Const;
using Prism.AppModel;
using BeltaRix.MobileTenko.Enums;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.ViewModels.Call
{
    /// <summary>
    /// 点呼呼出中画面
    /// </summary>
    public class CallWaitPageViewModel : ViewModelBase, IApplicationLifecycleAware
    {
        /// <summary>
        /// logger
        /// </summary>
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// アプローチ
        /// </summary>
        private Approach approach;

        /// <summary>
        /// 呼出先
        /// </summary>
        private TenkoBase tenkoBase;

        /// <summary>
        /// 呼出中トランザクション
        /// </summary>
        private CallingTransaction callingTransaction;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="navigationService"></param>
        /// <param name="tenkoManager"></param>
        public CallWaitPageViewModel(INavigationService navigationService,
            ITenkoManager tenkoManager)
             : base(navigationService,
                   tenkoManager)
        {
            this.Title = "点呼呼出中";
            // The name shown here comes from the logged-in user, not from ProcessData.Driver.
            this.DriverName = new ReactivePropertySlim<string>(this.TenkoManager.LoginUser.Name)
                .AddTo(this.Disposable);
            this.OrderNumber = new ReactivePropertySlim<string>()
                .AddTo(this.Disposable);
            this.CancelCommand = new AsyncReactiveCommand()
                .AddTo(this.Disposable);
            // The command cannot execute while its handler runs, so only one confirm dialog opens
            // at a time.
            this.CancelCommand.Subscribe(async () => await this.DoCancel());
        }

        #region [Propaty]
        /// <summary>
        /// 乗務員名
        /// </summary>
        public ReactivePropertySlim<string> DriverName { get; }

        /// <summary>
        /// 順位
        /// </summary>
        public ReactivePropertySlim<string> OrderNumber { get; }

        /// <summary>
        /// 中止ボタンイベント
        /// </summary>
        public AsyncReactiveCommand CancelCommand { get; }

        /// <summary>
        /// 呼出待機キャンセルトークン(実行中以外はnull)
        /// </summary>
        private System.Threading.CancellationTokenSource CallCancellationToken { get; set; }

        /// <summary>
        /// 遷移ダイアログキャンセルトークン(表示中以外はnull)
        /// </summary>
        private System.Threading.CancellationTokenSource DialogCancellationToken { get; set; }
        #endregion

        #region [Event]
        /// <summary>
        /// ナビゲート(表示時)イベント
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            this.approach = (Enums.Approach)parameters["approach"];
            // The base is kept because every DoCalling run, including the one after resume, builds
            // its transaction from it.
            this.tenkoBase = (TenkoBase)parameters["tenkoBase"];
            // アナウンス「しばらくお待ちください」
            await MessageSpeaker.SpeakAsync("I4537");
            // The first run passes false; only OnResume passes true.
            await this.DoCalling(false);
        }

        /// <summary>
        /// ナビゲート(非表示時)イベント
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        public override void OnNavigatedFrom(INavigationParameters parameters)
        {
            // If the transaction throws OperationCanceledException on cancellation, DoCalling
            // swallows it and skips the follow-up navigation.
            if (this.CallCancellationToken != null)
            {
                this.CallCancellationToken.Cancel();
            }
            if (this.DialogCancellationToken != null)
            {
                this.DialogCancellationToken.Cancel();
            }
        }

        /// <summary>
        /// 復帰時イベント
        /// </summary>
        public async void OnResume()
        {
            // callingTransaction is set by the first DoCalling and never reset in this class, so
            // every resume after that starts a new run with the resume flag set.
            if (this.callingTransaction != null)
            {
                // 待受トランザクション中止時のみ再実行
                await this.DoCalling(true);
            }
        }

        /// <summary>
        /// スリープ時イベント
        /// </summary>
        public void OnSleep()
        {
            if (this.callingTransaction != null)
            {
                // NOTE:キャンセルしても点呼サービスには同じ処理を続けてしまうので
                // ワーカスレッドに中止を伝えるだけにする
                this.callingTransaction.Suspend();
            }
        }

        private async Task DoCalling(bool isRsume)
        {
            // Each run creates a new token source and a new transaction, replacing the ones from
            // the previous run.
            this.CallCancellationToken = new System.Threading.CancellationTokenSource().AddTo(this.Disposable);
            this.callingTransaction = new CallingTransaction(this.TenkoManager.ProcessData, this.tenkoBase, isRsume);
            try
            {
                // 順位が変わったとき表示を更新
                this.callingTransaction.PropertyChanged += (s, e) =>
                {
                    // Only WaitingOrder changes update the display; other property notifications
                    // are ignored.
                    if (e.PropertyName == nameof(this.callingTransaction.WaitingOrder))
                    {
                        // A negative order shows "---": for example, -1 displays "---" and 3
                        // displays "3".
                        if (this.callingTransaction.WaitingOrder < 0)
                        {
                            this.OrderNumber.Value = "---";
                        }
                        else
                        {
                            this.OrderNumber.Value = this.callingTransaction.WaitingOrder.ToString();
                        }
                    }
                };
                // 呼出待受実行
                await this.callingTransaction.ExecuteAsync(this.CallCancellationToken.Token);
                // Reset only after completion, so the cancel in OnNavigatedFrom skips a finished
                // call.
                this.CallCancellationToken = null;
                // アプローチによって判定完了(OK/Warning/Interrupt)か双方WebRTC接続の終了(Remote)
                // ダイアログがあれば強制的に破棄させてから次画面へ
                if (this.DialogCancellationToken != null)
                {
                    // Closes any open confirm dialog; its ConfirmAsync then throws
                    // OperationCanceledException, which DoCancel swallows, so it cannot navigate
                    // over the next page.
                    this.DialogCancellationToken.Cancel();
                }

                // Navigation is queued on the main thread. The absolute paths replace the
                // navigation stack, and no parameters are passed to either page.
                Device.BeginInvokeOnMainThread(async () => {
                    // 過疎地プランの場合は送信終了画面にナビゲート
                    if (this.TenkoManager.Corporation.ContractPlan == ContractPlan.Lite)//2:過疎地プラン
                    {
                        await this.NavigationService.NavigateAsync("/NavigationPage/CallCompletePage");
                    }
                    else
                    {
                        await this.NavigationService.NavigateAsync("/NavigationPage/CallPage");
                    }
                });
            }
            catch (OperationCanceledException)
            {
                // NOP
            }
            catch (Exception ex)
            {
                // キャンセル以外はログ出力のみ
                Logger.Error(ex, "順番待ち件数取得失敗");
            }
        }

        /// <summary>
        /// 中止ボタンイベント
        /// </summary>
        private async Task DoCancel()
        {
            // ナビゲートキャンセル可能なダイアログを表示
            this.DialogCancellationToken = new System.Threading.CancellationTokenSource().AddTo(this.Disposable);
            // Declining, or a dialog cancelled by another path, leaves the call running; only a
            // confirmation navigates back to the contents-confirmation page.
            try
            {
                if (await UserDialogs.Instance.ConfirmAsync("呼出を中止しますか？", "確認", "はい", "いいえ",
                        this.DialogCancellationToken.Token))
                {
                    await this.NavigationService.NavigateAsync($@"/MainPage/NavigationPage/{PageName.ContentsCfmPage}");
                }
            }
            catch (OperationCanceledException)
            {
                // NOP
            }
        }
        #endregion
    }
}
