/*
 * Decides how a roll call proceeds (face to face, IT/remote or telephone) from the destinations
 * loaded for the isTelephone navigation parameter. When no approach is available, an error alert
 * is shown. With exactly one approach, the screen proceeds without a tap. With several approaches,
 * buttons appear only for approaches that have destinations, and a spoken prompt plays. Button
 * taps arrive through SelectCommand as an approach name and follow the same branching. For the It
 * approach, CanCallApproach may turn it into Remote or block the call when face recognition has
 * not been done. One destination goes straight to TenkoManager.SelectApproach, and several open
 * CallSelectionPage with the approach and the list.
 */
using BeltaRix.MobileTenko.Collections;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Models;
using Prism.Navigation;
using NLog;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Acr.UserDialogs;

namespace BeltaRix.MobileTenko.ViewModels.ApproachSelect
{
    public class ApproachSelectViewModel : ViewModelBase
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Filled in OnNavigatedTo and read by SelectApproach, so button handling relies on that
        /// load having finished successfully.
        /// </summary>
        private DestinationCollection destinations;

        public ApproachSelectViewModel(INavigationService navigationService, ITenkoManager tenkoManager) : base(navigationService, tenkoManager)
        {
            this.Title = "点呼方法選択";

            this.SelectCommand = new AsyncReactiveCommand<string>().AddTo(this.Disposable);
            this.SelectCommand.Subscribe(
                async (callTarget) =>
            {
                await SelectApproach(callTarget);
            });

            this.IsFaceToFaceVisible = new ReactivePropertySlim<bool>(false).AddTo(this.Disposable);
            this.IsItVisible = new ReactivePropertySlim<bool>(false).AddTo(this.Disposable);
            this.IsCooperativeVisible = new ReactivePropertySlim<bool>(false).AddTo(this.Disposable);
            this.ItButtonName = new ReactivePropertySlim<string>(string.Empty).AddTo(this.Disposable);
        }

        public AsyncReactiveCommand<string> SelectCommand { get; }
        public ReactivePropertySlim<bool> IsFaceToFaceVisible { get; }
        public ReactivePropertySlim<bool> IsItVisible { get; }
        public ReactivePropertySlim<string> ItButtonName { get; }
        public ReactivePropertySlim<bool> IsCooperativeVisible { get; }

        public async override void OnNavigatedTo(INavigationParameters parameters)
        {
            // The parameter must hold a bool; the unboxing cast throws otherwise, and this happens
            // before the try block.
            bool isTelephone = (bool)parameters["isTelephone"];

            try
            {
                destinations = await TenkoManager.GetDestinationCollection(isTelephone);
            }
            catch (Exception e)
            {
                // On a load failure the method only logs and returns, so every approach button
                // stays hidden.
                Logger.Error(e, "呼び出し先の選択一覧取得失敗");
                return;
            }
            var availableApprocahes = destinations.GetAvailableApproach().ToList();
            if (availableApprocahes.Count == 0)
            {
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("エラー", "呼び出し先が登録されていません。\nシステム管理者へ連絡してください。", "OK");
            }
            //点呼先が一つしかない場合、何もタップしなくても、次の画面に遷移できるようにしておく
            //点呼先が持つ呼出し方法が一つの場合、遠隔と電話選択後画面へ、二つの場合は選択画面へ遷移する
            else if (availableApprocahes.Count == 1)
            {
                var approach = availableApprocahes[0];

                //遠隔点呼の場合、生体認証結果による可否判定を行う
                var orgApproach = approach;
                // The destination is taken before the remote check, so it is the same item whether
                // approach stays It or becomes Remote.
                TenkoBase destination = destinations[approach][0];
                if (approach == Approach.It)
                {
                    // For a remote check, Remote means face recognition passed and the call may
                    // go ahead. RemoteBiocertification means it has not been done. Any other result
                    // leaves approach unchanged.
                    var approachResult = await TenkoManager.CanCallApproach(approach, destinations[approach][0]);
                    // Any result other than Remote or RemoteBiocertification leaves approach as It
                    // and the flow continues.
                    if (approachResult == Approach.Remote)
                    {
                        approach = approachResult;
                    }
                    else if (approachResult == Approach.RemoteBiocertification)
                    {
                        //顔認証情報がないため、呼出できない旨のメッセージを出す
                        Logger.Error("遠隔点呼の要件を満たしていません。(生体認証)");
                        await UserDialogs.Instance.AlertAsync("顔認証を実施していないため、呼出できません。", "エラー", "OK");
                        // A blocked remote call leaves this screen for ContentsCfmPage instead of
                        // staying here.
                        await NavigationService.NavigateAsync("/NavigationPage/ContentsCfmPage");
                        return;
                    }
                }

                // Note that this branch does not re-run the remote check when there are several
                // destinations; CallSelectionPage receives the original approach.
                if (destinations[orgApproach].Count == 1)        //遠隔or電話先が一つの場合、そのまま次の画面へ遷移
                {
                    await TenkoManager.SelectApproach(approach, destination);
                }
                else        //選択肢が複数ある場合は選択画面へ遷移
                {
                    var nvParams = new NavigationParameters();
                    nvParams.Add("approach", orgApproach);
                    nvParams.Add("tenkoBases", destinations[orgApproach]);
                    await NavigationService.NavigateAsync("/NavigationPage/CallSelectionPage", nvParams);
                }
            }
            else
            {
                // Each button becomes visible only when its approach has at least one destination;
                // the Tel list controls IsCooperativeVisible.
                if (destinations[Approach.FaceToFace].Count > 0) IsFaceToFaceVisible.Value = true;
                if (destinations[Approach.It].Count > 0)
                {
                    // The IT button's label is fetched from TenkoManager before the button is made
                    // visible.
                    ItButtonName.Value = await TenkoManager.GetApproachName();
                    IsItVisible.Value = true;
                }
                if (destinations[Approach.Tel].Count > 0) IsCooperativeVisible.Value = true;

                // 配信官指示音声
                await MessageSpeaker.SpeakAsync("I4535");
            }
        }

        private async Task SelectApproach(string callTarget)
        {
            // callTarget must exactly match an Approach member name; Enum.Parse throws
            // ArgumentException otherwise.
            var approach = (Approach)Enum.Parse(typeof(Approach), callTarget);
            if (destinations[approach].Count == 1)    //遠隔or電話先が一つの場合、そのまま次の画面へ遷移
            {
                var tenkoBase = destinations[approach][0];
                //遠隔点呼の場合、生体認証結果による可否判定を行う
                if (approach == Approach.It)
                {
                    // Unlike OnNavigatedTo, no copy of the original approach is kept here, because
                    // the destination has already been read into tenkoBase and only SelectApproach
                    // uses approach afterwards.
                    var approachResult = await TenkoManager.CanCallApproach(approach, destinations[approach][0]);
                    if (approachResult == Approach.Remote)
                    {
                        // Remote: face recognition passed and the call may go ahead.
                        approach = approachResult;
                    }
                    else if (approachResult == Approach.RemoteBiocertification)
                    {
                        //顔認証情報がないため、呼出できない旨のメッセージを出す
                        Logger.Error("遠隔点呼の要件を満たしていません。(生体認証)");
                        await UserDialogs.Instance.AlertAsync("顔認証を実施していないため、呼出できません。", "エラー", "OK");
                        await NavigationService.NavigateAsync("/NavigationPage/ContentsCfmPage");
                        return;
                    }
                }

                await TenkoManager.SelectApproach(approach, tenkoBase);
            }
            else        //選択肢が複数ある場合は選択画面へ遷移
            {
                var nvParams = new NavigationParameters();
                // With several destinations the approach is passed as tapped, and the
                // face-recognition check is left to whatever happens after CallSelectionPage.
                nvParams.Add("approach", approach);
                nvParams.Add("tenkoBases", destinations[approach]);
                await NavigationService.NavigateAsync("/NavigationPage/CallSelectionPage", nvParams);
            }
        }
    }
}
