/*
 * Walks the driver through the work contacts in ProcessData, one navigation page per item. On its
 * first navigation, a page reads its 1-based number from "page" (or starts at 1 when opened from
 * the menu), loads that item and shows one of four views according to its pattern. Question
 * answers come through SelectCommand, and item-selection answers are checked by ConfirmCommand. A
 * wrong answer pushes the error page with the current page number. Otherwise MoveNextPage pushes a
 * new page for the next item, or, after the last item, marks the work contact activity finished
 * and rebuilds navigation onto the next activity's top view.
 */
using System;
using System.Threading.Tasks;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using NLog;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Models;
using System.Collections.Generic;

namespace BeltaRix.MobileTenko.ViewModels.WorkContact
{

    /// <summary>
    /// 業務連絡画面(ViewModel)
    /// </summary>
    public class WorkContactPageViewModel : ViewModelBase
    {
        /// <summary>
        /// The item shown on this page, set in OnNavigatedTo. DoConfirm reads its pattern and
        /// items.
        /// </summary>
        private Models.WorkContact workContact;

        /// <summary>
        /// 次へボタンのコマンド
        /// </summary>
        public AsyncReactiveCommand ConfirmCommand { get; }

        /// <summary>
        /// 回答ボタンのコマンド
        /// </summary>
        public AsyncReactiveCommand<string> SelectCommand { get; }

        /// <summary>
        /// ヘッダタイトル
        /// </summary>
        public ReactivePropertySlim<string> DriverName { get; }

        /// <summary>
        /// ページ番号
        /// </summary>
        public ReactivePropertySlim<int> Page { get; }

        /// <summary>
        /// 本文
        /// </summary>
        public ReactivePropertySlim<string> Message { get; }

        /// <summary>
        /// 画像ファイルパス
        /// </summary>
        public ReactivePropertySlim<Uri> ImagePath { get; }

        /// <summary>
        /// 設問
        /// </summary>
        public ReactivePropertySlim<Question> Question { get; }

        /// <summary>
        /// 項目選択
        /// </summary>
        public ReactivePropertySlim<List<Models.WorkContact>> ItemSelectionList { get; }

        /// <summary>
        /// 表示するかどうか(テキスト_画像)
        /// </summary>
        public ReactivePropertySlim<bool> IsVisibleTextAndImageView { get; }

        /// <summary>
        /// 表示するかどうか(画像のみ)
        /// </summary>
        public ReactivePropertySlim<bool> IsVisibleImageOnlyView { get; }

        /// <summary>
        /// 表示するかどうか(設問)
        /// </summary>
        public ReactivePropertySlim<bool> IsVisibleQuestionView { get; }

        /// <summary>
        /// 表示するかどうか(項目選択)
        /// </summary>
        public ReactivePropertySlim<bool> IsVisibleItemSelectionView { get; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="navigationService">ナビゲーションサービス</param>
        /// <param name="tenkoManager">点呼管理サービス</param>
        public WorkContactPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            Title = "業務連絡";
            DriverName = new ReactivePropertySlim<string>(TenkoManager.ProcessData.Driver.Name).AddTo(Disposable);
            // Zero means "not loaded yet". OnNavigatedTo uses it to load the content only on the
            // first visit.
            Page = new ReactivePropertySlim<int>(0).AddTo(Disposable);
            Message = new ReactivePropertySlim<string>().AddTo(Disposable);
            ImagePath = new ReactivePropertySlim<Uri>().AddTo(Disposable);
            Question = new ReactivePropertySlim<Question>().AddTo(Disposable);
            // Set only for the item-selection pattern.
            ItemSelectionList = new ReactivePropertySlim<List<Models.WorkContact>>().AddTo(Disposable);

            #region 次へボタンのコマンド定義
            ConfirmCommand = new AsyncReactiveCommand().AddTo(Disposable);
            // Each tap clears and rebuilds WorkContactResults before deciding where to go.
            ConfirmCommand.Subscribe(async _ =>
            {
                await DoConfirm();
            });
            #endregion

            #region 回答ボタンのコマンド定義
            SelectCommand = new AsyncReactiveCommand<string>().AddTo(Disposable);
            // The command parameter is the chosen answer string.
            SelectCommand.Subscribe(async value =>
            {
                await DoSelect(value);
            });
            #endregion

            // 初期状態
            IsVisibleTextAndImageView = new ReactivePropertySlim<bool>(false).AddTo(Disposable);
            IsVisibleImageOnlyView = new ReactivePropertySlim<bool>(false).AddTo(Disposable);
            IsVisibleQuestionView = new ReactivePropertySlim<bool>(false).AddTo(Disposable);
            // All four views start hidden. OnNavigatedTo makes at most one of them visible.
            IsVisibleItemSelectionView = new ReactivePropertySlim<bool>(false).AddTo(Disposable);
        }

        /// <summary>
        /// 画面表示時処理
        /// </summary>
        /// <param name="parameters">パラメータ</param>
        public async override void OnNavigatedTo(INavigationParameters parameters)
        {
            // Going back from the error page calls this again with Page already set, so content is
            // not reloaded and no message is spoken twice.
            if (Page.Value == 0)
            {
                // With an empty list, Page is still 0, so MoveNextPage's check 0 >= 0 is true and
                // the activity finishes at once.
                if (TenkoManager.ProcessData.WorkContacts.Count == 0)
                {
                    //業務連絡リストが空の場合
                    await MoveNextPage();
                    // Skips loading, which would otherwise index an empty list.
                    return;
                }

                //初回表示
                if (parameters.ContainsKey("page"))
                {
                    //前ページからの遷移
                    Page.Value = (int)parameters["page"];
                }
                else
                {
                    //メニュー画面からの遷移
                    Page.Value = 1;
                }

                //タイトル
                if(TenkoManager.ProcessData.WorkContacts.Count > 1)
                {
                    // Only shown when there is more than one item. Example: page 2 of 3 gives
                    // "業務連絡 (2 / 3)"; a single item keeps "業務連絡".
                    Title = $"業務連絡 ({Page.Value} / {TenkoManager.ProcessData.WorkContacts.Count})";
                }

                // 現在ページに表示するデータを取得
                workContact = TenkoManager.ProcessData.WorkContacts[Page.Value - 1];            

                //画像URL
                if (!string.IsNullOrEmpty(workContact.ImagePath))
                {
                    // The path must be absolute; a relative string makes the Uri constructor
                    // throw. An empty path leaves ImagePath null.
                    ImagePath.Value = new Uri(workContact.ImagePath, UriKind.Absolute);
                }

                //本文
                Message.Value = workContact.Title;

                //各ビューの表示非表示
                switch (workContact.Pattern)
                {
                    //テキスト_画像
                    case WorkContactPattern.TextAndImage:
                        IsVisibleTextAndImageView.Value = true;
                        // Passes the body text together with the message code.
                        await MessageSpeaker.SpeakAsync("I4999", Message.Value);
                        break;

                    //画像のみ
                    case WorkContactPattern.ImageOnry:
                        // Only the image view is shown; the body text is still set above.
                        IsVisibleImageOnlyView.Value = true;
                        await MessageSpeaker.SpeakAsync("I4528");
                        break;

                    //設問
                    case WorkContactPattern.Question:
                        // Set before the view is shown, so the bound view and DoSelect work on
                        // this item's question.
                        Question.Value = workContact.Question;
                        IsVisibleQuestionView.Value = true;
                        await MessageSpeaker.SpeakAsync("I4529");
                        break;

                    //項目選択
                    case WorkContactPattern.ItemSelection:
                        // The item list is bound directly, so selections the view makes on these
                        // items are what DoConfirm checks.
                        ItemSelectionList.Value = workContact.Items;
                        IsVisibleItemSelectionView.Value = true;
                        await MessageSpeaker.SpeakAsync("I4530");
                        break;

                    // An unrecognised pattern shows no view and speaks nothing.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 次画面へ
        /// </summary>
        private async Task DoConfirm()
        {
            // Only the item-selection pattern is checked here. Any other pattern moves straight to
            // the next page.
            if (workContact.Pattern.Equals(WorkContactPattern.ItemSelection))
            {
                //項目選択：明細を毎回リセット
                TenkoManager.ProcessData.WorkContactResults.Clear();
                // Cleared first so repeated confirmations replace the results instead of appending
                // duplicates.
                TenkoManager.ProcessData.WorkContactResults.AddRange(TenkoManager.ProcessData.WorkContacts.ToWorkContactResults());

                foreach (var grp in workContact.Items)
                {
                    // The first item with a set correct answer that differs from its selection
                    // stops the flow. Items with an empty correct answer accept anything. A null
                    // SelectedAnswer on a checked item counts as a wrong answer.
                    if (!string.IsNullOrEmpty(grp.Question.CorrectAnswer) && !grp.Question.CorrectAnswer.Equals(grp.Question.SelectedAnswer))
                    {
                        //中断画面へ
                        var parameter = new NavigationParameters
                        {
                            { "page",  Page.Value }
                        };
                        // A relative push keeps this page on the stack, so the error page's Retry
                        // can go back to it.
                        await NavigationService.NavigateAsync("WorkContactErrorPage", parameter);
                        // Stops here so a wrong answer never reaches MoveNextPage.
                        return;
                    }
                }
            }

            // Reached when there are no items or every item with a correct answer matches.
            await MoveNextPage();
        }

        /// <summary>
        /// 項目選択処理
        /// </summary>
        /// <param name="value">回答内容</param>
        private async Task DoSelect(string value)
        {
            //回答内容をプロパティにセット
            Question.Value.SelectedAnswer = value;

            //回答明細を毎回リセット
            TenkoManager.ProcessData.WorkContactResults.Clear();
            // The results list is rebuilt on every answer, the same as in DoConfirm.
            TenkoManager.ProcessData.WorkContactResults.AddRange(TenkoManager.ProcessData.WorkContacts.ToWorkContactResults());

            // Example: correct answer "A" with choice "B" goes to the error page; an empty correct
            // answer accepts any choice.
            if (!string.IsNullOrEmpty(Question.Value.CorrectAnswer) && !Question.Value.CorrectAnswer.Equals(value))
            {
                //設問：回答内容が不正解
                //中断画面へ
                var parameter = new NavigationParameters
                {
                    { "page",  Page.Value }
                };
                // Pushed rather than replaced, so the error page can go back here with the page
                // number.
                await NavigationService.NavigateAsync("WorkContactErrorPage", parameter);
                return;
            }
            else
            {
                // Called only when the answer is accepted.
                await MoveNextPage();
            }

        }

        /// <summary>
        /// ページ遷移を行う
        /// </summary>
        private async Task MoveNextPage()
        {
            //処理対象アクティビティをネクストアクティビティに変更
            if (Page.Value >= TenkoManager.ProcessData.WorkContacts.Count)
            {
                // Waits 250 ms before finishing the activity.
                await Task.Delay(250);

                // 業務連絡を終了
                IActivityManager activityManager = TenkoManager.ActivityManager;
                // The activity is marked finished, then the next activity's top view is fetched.
                // The absolute path resets the stack to MainPage/NavigationPage/that view.
                var activity = activityManager.GetActivity(ActivityIds.WorkContact);
                activity.Finished = true;

                // 次のアクティビティを取得
                string nextTopView = activityManager.GetNextActivityTopView();

                // 次アクティビティの先頭画面に遷移
                await NavigationService.NavigateAsync("/MainPage/NavigationPage/" + nextTopView);
            }
            else
            {
                //次のページへ進む
                var parameter = new NavigationParameters
                {
                    { "page",  Page.Value + 1 }
                };
                // Pushes a new page instance whose Page starts at 0, so its OnNavigatedTo reads
                // the "page" parameter. Example: with 3 items, page 1 pushes page 2, and page 3
                // reaches the finishing branch.
                await NavigationService.NavigateAsync("WorkContactPage", parameter);
            }
        }

        /// <summary>
        /// ロガー
        /// </summary>
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();
    }
}
