/*
 * Confirmation screen shown before the call. It lists the results of every activity and offers
 * three actions. The video and telephone commands both go through ApproachSelect, which fetches
 * the callable destinations and then calls directly, opens the base selection page, or opens the
 * approach selection page, depending on how many approaches and bases are available. The complete
 * command closes the roll-call through the manager's StoreClose. The call button label and the
 * close button's visibility come from the corporation settings at construction.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Collections;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Models;
using Acr.UserDialogs;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;
using NLog;

namespace BeltaRix.MobileTenko.ViewModels.ContentsConfirmed
{
    public class ContentsCfmPageViewModel : ViewModelBase
    {
        public ReactivePropertySlim<string> DriverName { get; }
        public ReactivePropertySlim<string> CallButtonName { get; }
        public ReactivePropertySlim<bool> TenkoCloseEnabled { get; }
        public ReactivePropertySlim<GridLength> CloseButtonWidth { get; }
        public AsyncReactiveCommand VideoCallCommand { get; }
        public AsyncReactiveCommand TelephoneCallCommand { get; }
        public AsyncReactiveCommand CompleteCommand { get; }
        public ObservableCollection<ExecutionResult> ExecutionResults { get; } = new ObservableCollection<ExecutionResult>();

        /// <summary>
        /// Holds the destination collection from the latest successful fetch in ApproachSelect. A
        /// failed fetch leaves the previous value in place.
        /// </summary>
        private DestinationCollection destinations;
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public ContentsCfmPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager) : base(navigationService, tenkoManager)
        {
            // Any exception here is logged and not rethrown, so properties assigned after the
            // failing step stay null.
            try
            {
                this.Title = $"{TenkoManager.ProcessData.CallType.GetDescription()}点呼";
                DriverName = new ReactivePropertySlim<string>(TenkoManager.ProcessData.Driver.Name).AddTo(Disposable);
                CallButtonName = new ReactivePropertySlim<string>("ビデオ\r\n通話").AddTo(Disposable);
                // Lite-plan corporations get the face-to-face label on the same button, which
                // still runs VideoCall.
                if (this.TenkoManager.Corporation.ContractPlan == ContractPlan.Lite) { CallButtonName.Value = "対面\r\n点呼"; }
                CloseButtonWidth = new ReactivePropertySlim<GridLength>(new GridLength(1, GridUnitType.Star)).AddTo(Disposable);
                TenkoCloseEnabled = new ReactivePropertySlim<bool>(false).AddTo(Disposable);
                // When closing is disabled, the close button's column gets zero width and
                // TenkoCloseEnabled stays false.
                if (TenkoManager.Corporation.TenkoCloseEnabled) { TenkoCloseEnabled.Value = true; }
                else { CloseButtonWidth.Value = new GridLength(0); }
                VideoCallCommand = new AsyncReactiveCommand().AddTo(Disposable);
                VideoCallCommand.Subscribe(async (_) => await VideoCall());
                TelephoneCallCommand = new AsyncReactiveCommand().AddTo(Disposable);
                TelephoneCallCommand.Subscribe(async (_) => await TelephoneCall());
                CompleteCommand = new AsyncReactiveCommand().AddTo(Disposable);
                CompleteCommand.Subscribe(async (_) => await Complete());
                // The driver's face image path is copied into the process data once per
                // construction of this view model.
                TenkoManager.ProcessData.FaceImagePath = TenkoManager.ProcessData.Driver.FaceImagePath;
            }
            catch (Exception e)
            {
                Logger.Error(e, e.ToString());
            }
        }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            var data = this.TenkoManager.ProcessData;
            DriverName.Value = this.TenkoManager.ProcessData.Driver.Name;

            // Results are appended in the order the manager returns activities, and within each
            // activity in GetResults order.
            foreach (var activity in this.TenkoManager.ActivityManager.GetAllActivities())
            {
                foreach(var result in activity.GetResults())
                {
                    ExecutionResults.Add(result);
                }                
            }

            await MessageSpeaker.SpeakAsync("I4535");
        }

        private async Task Complete()
        {
            UserDialogs.Instance.ShowLoading("Loading");
            try
            {
                // StoreClose runs with the loading overlay shown; the finally block hides it
                // whether StoreClose succeeds or throws.
                await this.TenkoManager.StoreClose();;
            }
            finally
            {
                UserDialogs.Instance.HideLoading();
            }
        }

        private async Task VideoCall()
        {
            await this.ApproachSelect(false);
        }

        private async Task TelephoneCall()
        {
            await this.ApproachSelect(true);
        }

        private async Task ApproachSelect(bool isTelephone)
        {
            UserDialogs.Instance.ShowLoading("Loading");
            try
            {
                // These parameters are used only when more than one approach is available and the
                // ApproachSelect page opens.
                var parameters = new NavigationParameters() { { "isTelephone", isTelephone } };

                try
                {
                    // The isTelephone flag is passed to the manager, which returns the matching
                    // destination set.
                    destinations = await this.TenkoManager.GetDestinationCollection(isTelephone);
                }
                catch (Exception e)
                {
                    //ビデオ・電話・対面呼出先一覧取得失敗
                    Logger.Error(e, "呼出先の選択一覧取得失敗");
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync("呼出先の取得に失敗しました。", "エラー", "OK");
                    return;
                }
                
                //destinationCollectionは選択できる呼出先をもっているので, 選べる呼出先から選択画面へいくか判断ができる。
                var availableApproach = this.destinations.GetAvailableApproach().ToList();

                if (availableApproach.Count == 0)
                {
                    //呼出先が一つもない場合
                    UserDialogs.Instance.HideLoading();
                    await UserDialogs.Instance.AlertAsync("呼び出し先が登録されていません。\nシステム管理者へ連絡してください。", "エラー", "OK");
                    return;
                }
                else if (availableApproach.Count == 1)
                {
                    //選択画面へ行かない場合。　つまり、選べる呼出先が、Approachマスタの分類やBaseマスタの代理点呼フラグがすべてfalseのもの、つまり、管理者からの電話回線( or 電話回線（ハローワーク））のみの場合
                    var approach = availableApproach[0];
                    // orgApproach keeps the fetched approach, because the check below may replace
                    // approach with Remote while bases are still looked up under the original key.
                    var orgApproach = approach;

                    // 点呼基地を選択
                    var tenkoBase = destinations[approach][0];

                    // For this approach the manager decides what may be called: Remote
                    // replaces the approach, RemoteBiocertification blocks the call, and any other
                    // result keeps the approach.
                    if( approach == Approach.It )
                    {
                        //生体認証ロジック
                        var returnApproach = await this.TenkoManager.CanCallApproach(approach, destinations[approach][0]);

                        if (returnApproach == Approach.Remote)
                        {
                            approach = returnApproach;
                        }
                        else if(returnApproach == Approach.RemoteBiocertification)
                        {
                            Logger.Error("遠隔点呼の要件を満たしていません。(生体認証)");
                            UserDialogs.Instance.HideLoading();
                            await UserDialogs.Instance.AlertAsync($"顔認証を実施していないため、呼出できません。", "エラー", "OK");
                            // The loading overlay is hidden before this alert; the finally
                            // block hides it again, which is harmless.
                            return;
                        }
                    }

                    // Example: if the only available approach is It and it has two bases, this
                    // count is 2 even when CanCallApproach returns Remote. The base selection page
                    // then opens with It and both bases, and the Remote substitution is not used.
                    if (destinations[orgApproach].Count == 1)
                    {
                        //ビデオ・電話・対面呼出それぞれの呼出先が
                        //一つしか無い場合、直接発信する。
                        await this.TenkoManager.SelectApproach(approach, tenkoBase);

                        // The call is made with the possibly substituted approach but the first
                        // base of the original one.
                        return;
                    }

                    // 呼出種別に複数の呼出先がある場合、
                    await NavigationService.NavigateAsync("/NavigationPage/CallSelectionPage", new NavigationParameters
                                                                                        {
                                                                                            { "approach", orgApproach },
                                                                                            { "tenkoBases", destinations[orgApproach] }
                                                                                        });
                    return;
                }
                else
                {
                    //選択画面へ行く場合　
                    //つまり、選べる呼出先が、Approachマスタの分類やBaseマスタの代理点呼フラグがfalseになるものが、管理者からの電話回線（ハローワーク）以外に１つ以上ある場合
                    //つまり、代理点呼先や管理者無線を含む場合
                    await this.NavigationService.NavigateAsync("/NavigationPage/ApproachSelect", parameters);
                }
            }
            finally
            {
                // The finally block hides the overlay on every exit, including after a navigation
                // or a direct call.
                UserDialogs.Instance.HideLoading();
            }
        }
    }
}
