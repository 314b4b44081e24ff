/*
 * Lets the driver choose which base to call. OnNavigatedTo reads the approach and the list of
 * candidate bases from the navigation parameters and plays an announcement. SelectCommand passes
 * the chosen base to SelectCallingBase, which for the IT approach first asks TenkoManager whether
 * the call may go ahead, possibly switching to Remote or stopping. It then hands the approach and
 * the base to TenkoManager.SelectApproach. CancelCommand asks for confirmation and returns to the
 * contents-confirmation page.
 */
using Acr.UserDialogs;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Models;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.ViewModels.Call
{
    /// <summary>
    /// 動的/遠隔点呼・拠点選択画面
    /// </summary>
    public class CallSelectionPageViewModel : ViewModelBase
    {
        /// <summary>
        /// logger
        /// </summary>
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// アプローチ
        /// </summary>
        private Enums.Approach approach;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="navigationService"></param>
        /// <param name="tenkoManager"></param>
        public CallSelectionPageViewModel(INavigationService navigationService,
            ITenkoManager tenkoManager)
             : base(navigationService,
                   tenkoManager)
        {
            this.Title = "呼出先選択";
            this.DriverName = new ReactivePropertySlim<string>(this.TenkoManager.ProcessData.Driver.Name)
                .AddTo(this.Disposable);
            this.TenkoBases = new ReactivePropertySlim<List<TenkoBase>>()
                .AddTo(this.Disposable);
            this.SelectCommand = new AsyncReactiveCommand<TenkoBase>()
                .AddTo(this.Disposable);
            // The command cannot execute while a selection is running, so a second tap during
            // validation is ignored.
            this.SelectCommand.Subscribe(async tb => await this.SelectCallingBase(tb));

            this.CancelCommand = new AsyncReactiveCommand()
                .AddTo(this.Disposable);
            this.CancelCommand.Subscribe(async () => await this.DoCancel());
        }

        #region [Propaty]
        /// <summary>
        /// 乗務員名
        /// </summary>
        public ReactivePropertySlim<string> DriverName { get; }

        /// <summary>
        /// 呼出先リスト
        /// </summary>
        public ReactivePropertySlim<List<TenkoBase>> TenkoBases { get; }

        /// <summary>
        /// 選択イベント
        /// </summary>
        public AsyncReactiveCommand<TenkoBase> SelectCommand { get; }

        /// <summary>
        /// 中止
        /// </summary>
        public AsyncReactiveCommand CancelCommand { get; }
        #endregion

        #region [Event]
        /// <summary>
        /// ナビゲート(表示時)イベント
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Both values must be supplied by the page that navigates here. The approach is kept
            // in a field because SelectCallingBase may overwrite it.
            this.approach = (Enums.Approach)parameters["approach"];
            this.Title = "呼出先選択 - ";
            // Assigning the list replaces the whole bound collection, which the view then
            // displays.
            this.TenkoBases.Value = (List<TenkoBase>)parameters["tenkoBases"];
            // アナウンス「呼出先を選択してください。」
            await MessageSpeaker.SpeakAsync("I4536");
        }

        /// <summary>
        /// 呼出選択処理
        /// </summary>
        /// <param name="tenkoBase"></param>
        /// <returns></returns>
        public async Task SelectCallingBase(TenkoBase tenkoBase)
        {
            // 処理中ダイアログを表示
            UserDialogs.Instance.ShowLoading("Loading");

            try
            {
                // 遠隔点呼のとき validate を行い vmid を取得する
                if (this.approach == Enums.Approach.It)
                {
                    // Only the IT/remote approach is re-validated; Remote switches to a remote call,
                    // RemoteBiocertification blocks the call, and other results keep IT.
                    var newApproach = await this.TenkoManager.CanCallApproach(this.approach, tenkoBase);
                    // CanCallApproach runs only for the It approach; the result decides whether to
                    // switch, stop or keep the current approach.
                    if (newApproach == Enums.Approach.Remote)
                    {
                        // The switch is stored in the field, so a later selection on this page
                        // starts from Remote and skips the check.
                        this.approach = newApproach;
                    }
                    else if (newApproach == Enums.Approach.RemoteBiocertification)
                    {
                        Logger.Error("遠隔点呼の要件を満たしていません。(生体認証)");
                        // The loading overlay is hidden before the alert so it does not cover it;
                        // the finally block hides it again.
                        UserDialogs.Instance.HideLoading();
                        await UserDialogs.Instance.AlertAsync("顔認証を実施していないため、呼出できません。", "エラー", "OK");
                        // The return skips SelectApproach; the finally block still runs.
                        await this.NavigationService.NavigateAsync($@"/NavigationPage/{PageName.ContentsCfmPage}");
                        return;
                    }
                }
                // 呼出先を選択
                await this.TenkoManager.SelectApproach(this.approach, tenkoBase);
            }
            catch (Exception ex)
            {
                // A failure in either TenkoManager call is only logged, and the user stays on this
                // page and can select again.
                Logger.Error(ex, "呼出先選択失敗");
            }
            finally
            {
                // 処理中ダイアログを閉じる
                UserDialogs.Instance.HideLoading();
            }
        }

        /// <summary>
        /// 中止ボタンイベント
        /// </summary>
        private async Task DoCancel()
        {
            // A plain Xamarin.Forms alert with no cancellation token, so only the user's answer
            // closes it.
            if(await Application.Current.MainPage.DisplayAlert("確認","呼出先選択を中止しますか？","はい","いいえ"))
            {
                // 呼出確認へ戻る(乗務員/管理者共通)
                await this.NavigationService.NavigateAsync($@"/MainPage/NavigationPage/{PageName.ContentsCfmPage}");
            }
        }
        #endregion
    }
}
