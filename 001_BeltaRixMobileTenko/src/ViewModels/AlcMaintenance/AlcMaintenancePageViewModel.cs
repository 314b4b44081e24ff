/*
 * First step of alcohol-checker maintenance. The user toggles the power and damage checks.
 * NextCommand then writes them into the maintenance record as "1" or "0" and starts the
 * normal-operation detection test on the measurement page. The record arrives as a navigation
 * parameter in OnNavigatedTo, so that must run before NextCommand. StopCommand asks for
 * confirmation and returns to the menu.
 */
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Data.Tran;
using BeltaRix.MobileTenko.Enums;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.ViewModels.AlcMaintenance
{
    /// <summary>
    /// アルコールチェッカー保守画面ビューモデル
    /// </summary>
    public class AlcMaintenancePageViewModel : ViewModelBase
    {
        /// <summary>
        /// Record from the navigation parameters; the Power and Damage values set here are read
        /// later by the result pages to derive the overall result.
        /// </summary>
        private AlcMenteRirekiEntity alcMenteRireki;    // アルコール保守作業履歴

        public AlcMaintenancePageViewModel(INavigationService navigationService, ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            Title = "アルコールチェッカー保守";

            // Both checks start unchecked, so a check the user never taps is recorded as "0".
            IsPowerOk = new ReactivePropertySlim<bool>(false);
            IsDamageOk = new ReactivePropertySlim<bool>(false);

            StopCommand = new AsyncReactiveCommand().AddTo(Disposable);
            StopCommand.Subscribe(async () =>
            {
                // 中止する
                await DoCancel();
            });

            NextCommand = new AsyncReactiveCommand().AddTo(Disposable);
            NextCommand.Subscribe(async () =>
            {
                // アルコールチェック開始前
                // アルコール保守履歴にチェック結果を設定
                if (IsPowerOk.Value)
                {
                    alcMenteRireki.Power = "1";
                }
                else
                {
                    alcMenteRireki.Power = "0";
                }

                if (IsDamageOk.Value)
                {
                    alcMenteRireki.Damage = "1";
                }
                else
                {
                    alcMenteRireki.Damage = "0";
                }

                // 遷移先画面に超過するためのパラメータを作成
                // アルコールのチェック開始(検知確認画面に遷移)
                var param = new NavigationParameters();
                param.Add("alcMenteRireki", alcMenteRireki);
                // Detection always starts with the normal-operation type; the detection result
                // page then moves on to the abnormal type.
                param.Add("alcDetectCheckType", AlcDetectCheckTypes.NormalDetection);

                // 画面遷移
                await NavigationService.NavigateAsync("/NavigationPage/AlcDetectCheckPage", param);
            });

            PowerCheckCommand = new ReactiveCommand().AddTo(Disposable);
            PowerCheckCommand.Subscribe(() =>
            {
                // Each tap flips the flag, so the check state follows the number of taps.
                IsPowerOk.Value = !IsPowerOk.Value;
            });

            DamageCheckCommand = new ReactiveCommand().AddTo(Disposable);
            DamageCheckCommand.Subscribe(() =>
            {
                IsDamageOk.Value = !IsDamageOk.Value;
            });
        }

        /// <summary>
        /// 電源確認チェック
        /// </summary>
        public ReactivePropertySlim<bool> IsPowerOk { get; }

        /// <summary>
        /// 損傷・腐食確認チェック
        /// </summary>
        public ReactivePropertySlim<bool> IsDamageOk { get; }

        /// <summary>
        /// 次へ
        /// </summary>
        public AsyncReactiveCommand NextCommand { get; }

        /// <summary>
        /// 中止する
        /// </summary>
        public AsyncReactiveCommand StopCommand { get; }

        /// <summary>
        /// 電源ON/OFF切り替えコマンド
        /// </summary>
        public ReactiveCommand PowerCheckCommand { get; }

        /// <summary>
        /// 損傷・腐食をタップ時の処理
        /// </summary>
        public ReactiveCommand DamageCheckCommand { get; }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            // パラメータ取得
            if (parameters.ContainsKey("alcMenteRireki"))
            {
                alcMenteRireki = parameters.GetValue<AlcMenteRirekiEntity>("alcMenteRireki");
            }

            // The two messages are spoken in order, and the second starts only after the first has
            // completed.
            await MessageSpeaker.SpeakAsync("I4547");

            await MessageSpeaker.SpeakAsync("I4548");
        }

        /// <summary>
        /// 中止するを実行する
        /// </summary>
        /// <returns>実行中のタスク</returns>
        private async Task DoCancel()
        {
            // タイトル
            const string title = "確認";

            // メッセージ
            const string message = "アルコールチェッカー保守を中止しますか？";

            // メインページより取得
            var mainPage = Application.Current.MainPage;

            var result = await mainPage.DisplayAlert(title, message, "はい", "いいえ");
            if (result)
            {
                // メニュー画面に遷移
                await NavigationService.NavigateAsync("/NavigationPage/MenuPage");
            }
        }
    }
}
