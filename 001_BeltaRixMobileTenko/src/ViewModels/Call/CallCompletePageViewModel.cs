/*
 * Completion screen shown at the end of a roll-call. On arrival it picks a title, a message and a
 * spoken prompt from the navigation parameters, the corporation's contract plan, and the process
 * data's call type and final result. The three presentations are checked in order: telephone
 * roll-call, Lite-plan roll-call when not closing, and the ordinary finish screen. Its single
 * command logs out. The driver name is read once at construction, while the message is set only in
 * OnNavigatedTo.
 */
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Enums;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Threading.Tasks;
using NLog;

namespace BeltaRix.MobileTenko.ViewModels.Call
{
    public class CallCompletePageViewModel : ViewModelBase
    {
        public ReactivePropertySlim<string> DriverName { get; }
        public ReactivePropertySlim<string> Message { get; }
        public AsyncReactiveCommand CompleteCommand { get; }
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public CallCompletePageViewModel(INavigationService navigationService, ITenkoManager tenkoManager) : base(navigationService, tenkoManager)
        {
            // Driver.Name is read once here as the initial value, so a later change to the driver
            // in ProcessData does not reach this property.
            this.DriverName = new ReactivePropertySlim<string>(this.TenkoManager.ProcessData.Driver.Name).AddTo(Disposable);
            this.Message = new ReactivePropertySlim<string>().AddTo(Disposable);

            this.CompleteCommand = new AsyncReactiveCommand().AddTo(Disposable);
            // An AsyncReactiveCommand stays disabled while its awaited handler runs, so repeated
            // taps do not start a second logout before the first one ends.
            this.CompleteCommand.Subscribe(async () => await OnButtonCommit());
        }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            //電話点呼かどうか
            bool isTelephone = false;
            // Both flags default to false when their key is absent, so a navigation without
            // parameters reaches the ordinary finish screen unless the plan is Lite. The cast
            // throws if the stored value is not a bool.
            if (parameters.ContainsKey("isTelephone"))
            {
                isTelephone = (bool)parameters["isTelephone"];
            }


            bool isClose = false;
            if (parameters.ContainsKey("isClose"))
            {
                isClose = (bool)parameters["isClose"];
            }




            // The telephone check comes first, so a Lite-plan corporation still gets the telephone
            // wording when isTelephone is true.
            if (isTelephone)
            {
                this.Title = "電話点呼";

                if (this.TenkoManager.ProcessData.CallType == CallTypes.Closing)
                {
                    this.Message.Value = "点呼実績を送信しました。\n\n運行管理者の承諾を受けてください。";
                    await MessageSpeaker.SpeakAsync("I4541");
                }
                else
                {
                    this.Message.Value = "点呼実績を送信しました。\n\n運行管理者の承諾を受けてから出発してください。";
                    await MessageSpeaker.SpeakAsync("I4540");
                }
            }
            else if (this.TenkoManager.Corporation.ContractPlan == ContractPlan.Lite && !isClose)
            {
                this.Title = "対面点呼";

                if (this.TenkoManager.ProcessData.CallType == CallTypes.Closing)
                {
                    this.Message.Value = "点呼を受付けました。\n\n運行管理者の承諾を受けてください。";
                }
                else
                {
                    this.Message.Value = "点呼を受付けました。\n\n運行管理者の承諾を受けてから出発してください。";
                }
            }
            else
            {
                this.Title = "点呼終了";

                if (isClose)
                {
                    this.Message.Value = "点呼実績を送信しました。";
                }
                // CallTypes.Closing gets the end-of-day wording and all other call types get the
                // departure wording.
                if (this.TenkoManager.ProcessData.CallType == CallTypes.Closing)
                {
                    // NotAllowed gives the same abnormal-roll-call message and spoken prompt in
                    // both call-type branches; only the normal-outcome wording and prompt differ.
                    if (this.TenkoManager.ProcessData.FinalResult == FinalResult.NotAllowed)
                    {
                        this.Message.Value = "点呼異常が選択されました。";
                        await MessageSpeaker.SpeakAsync("I4054");
                    }
                    else
                    {
                        this.Message.Value = "点呼が完了しました。\n\n本日もお疲れ様でした。";
                        await MessageSpeaker.SpeakAsync("I4539");
                    }
                }
                else
                {
                    if (this.TenkoManager.ProcessData.FinalResult == FinalResult.NotAllowed)
                    {
                        this.Message.Value = "点呼異常が選択されました。";
                        await MessageSpeaker.SpeakAsync("I4054");
                    }
                    else
                    {
                        this.Message.Value = "点呼が完了しました。\n\n本日も気を付けてお出かけください。";
                        await MessageSpeaker.SpeakAsync("I4538");
                    }
                }
            }
        }

        public async Task OnButtonCommit()
        {
            //次の経路をリセットしてある状態なので、ポップアップ画面などの警告は不要。
            //webからログアウトして、ログインページに戻る。
            await this.TenkoManager.Logout();
        }
    }
}
