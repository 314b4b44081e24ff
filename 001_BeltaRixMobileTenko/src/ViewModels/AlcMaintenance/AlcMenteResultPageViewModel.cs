/*
 * Final summary of alcohol-checker maintenance. OnNavigatedTo copies the model name, device name
 * and four check flags from the record into display properties, mapping "0" to 異常 and "1" to 正常.
 * FinishCommand runs StoreAlcMenteRireki, which may take the device name from the bound DeviceName
 * property. It then stamps the date and time, derives the overall result, saves through
 * AlcMenteTransaction and returns to the menu. preDeviceName holds the device name as it arrived,
 * so the save can tell whether the user changed it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Data.Tran;
using BeltaRix.MobileTenko.Transactions;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.ViewModels.AlcMaintenance
{
    public class AlcMenteResultPageViewModel : ViewModelBase
    {
        private AlcMenteRirekiEntity alcMenteRireki;    // アルコール保守作業履歴

        /// <summary>
        /// 機器名前比較用
        /// </summary>
        private string preDeviceName = string.Empty;

        public AlcMenteResultPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            Title = "アルコールチェッカー保守";

            KishuName = new ReactivePropertySlim<string>(null).AddTo(Disposable);
            DeviceName = new ReactivePropertySlim<string>(null).AddTo(Disposable);
            Power = new ReactivePropertySlim<string>(null).AddTo(Disposable);
            Damage = new ReactivePropertySlim<string>(null).AddTo(Disposable);
            NormalDetection = new ReactivePropertySlim<string>(null).AddTo(Disposable);
            AbnormalDetection = new ReactivePropertySlim<string>(null).AddTo(Disposable);

            FinishCommand = new AsyncReactiveCommand().AddTo(Disposable);
            FinishCommand.Subscribe(async () =>
            {
                // アルコール保守履歴登録
                await StoreAlcMenteRireki();
            });

            StopCommand = new AsyncReactiveCommand().AddTo(Disposable);
            StopCommand.Subscribe(async () =>
            {
                await DoCancel();
            });
        }

        /// <summary>
        /// 機種名
        /// </summary>
        public ReactivePropertySlim<string> KishuName { get; }

        /// <summary>
        /// 機器名
        /// </summary>
        public ReactivePropertySlim<string> DeviceName { get; }

        /// <summary>
        /// 電源
        /// </summary>
        public ReactivePropertySlim<string> Power { get; }

        /// <summary>
        /// 損傷、腐食
        /// </summary>
        public ReactivePropertySlim<string> Damage { get; }

        /// <summary>
        /// 検知確認（正常動作）
        /// </summary>
        public ReactivePropertySlim<string> NormalDetection { get; }

        /// <summary>
        /// 検知確認（異常動作）
        /// </summary>
        public ReactivePropertySlim<string> AbnormalDetection { get; }

        /// <summary>
        /// 続行する
        /// </summary>
        public AsyncReactiveCommand FinishCommand { get; }

        /// <summary>
        /// 中止するコマンド
        /// </summary>
        public AsyncReactiveCommand StopCommand { get; }

        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            // No ContainsKey check is made here; the previous page must supply the record, because
            // its members are read directly below.
            alcMenteRireki = parameters.GetValue<AlcMenteRirekiEntity>("alcMenteRireki");
            KishuName.Value = alcMenteRireki.KishuName;
            DeviceName.Value = alcMenteRireki.DeviceName;
            preDeviceName = alcMenteRireki.DeviceName;

            // Values other than "0" or "1" leave the display property at its previous value, which
            // is null at first, so nothing is shown. The same holds for the three switches below.
            switch (alcMenteRireki.Power)
            {
                // 異常
                case "0":
                    Power.Value = "異常";
                    break;

                // 正常
                case "1":
                    Power.Value = "正常";
                    break;
            }

            switch (alcMenteRireki.Damage)
            {
                // 異常
                case "0":
                    Damage.Value = "異常";
                    break;

                // 正常
                case "1":
                    Damage.Value = "正常";
                    break;
            }

            switch (alcMenteRireki.NormalDetection)
            {
                // 異常
                case "0":
                    NormalDetection.Value = "異常";
                    break;

                // 正常
                case "1":
                    NormalDetection.Value = "正常";
                    break;
            }

            switch (alcMenteRireki.AbnormalDetection)
            {
                // 異常
                case "0":
                    AbnormalDetection.Value = "異常";
                    break;

                // 正常
                case "1":
                    AbnormalDetection.Value = "正常";
                    break;
            }

            // 作業結果確認を読み込み
            await MessageSpeaker.SpeakAsync("I4554");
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
                await NavigationService.NavigateAsync("/NavigationPage/MenuPage");
            }
        }

        /// <summary>
        /// アルコールチェッカー保守履歴を登録する
        /// </summary>
        /// <returns>実行中のタスク</returns>
        private async Task StoreAlcMenteRireki()
        {
            var isChangeDeviceName = false;    // 機器名を変更したかどうか

            // For example, an arrival name "A" with an edited value "B" counts as a change, while
            // "A" with "A" does not. An empty arrival name never counts as a change.
            if (!string.IsNullOrEmpty(preDeviceName) && !preDeviceName.Equals(DeviceName.Value))
            {
                isChangeDeviceName = true;
            }

            // The name is written when it was changed or when none was stored. For example, an
            // empty arrival name with a typed value "X" stores "X", but the change flag stays
            // false.
            if (isChangeDeviceName || string.IsNullOrEmpty(preDeviceName))
            {
                // 機器名登録
                alcMenteRireki.DeviceName = DeviceName.Value;
            }

            var now = DateTime.Now;
            alcMenteRireki.JisshiBi = now.ToString("yyyyMMdd");
            alcMenteRireki.JisshiJikoku = now.ToString("HHmmss");

            // 結果
            if (alcMenteRireki.Power.Equals("1")
                && alcMenteRireki.Damage.Equals("1")
                && alcMenteRireki.NormalDetection.Equals("1")
                && alcMenteRireki.AbnormalDetection.Equals("1"))
            {
                alcMenteRireki.Result = "1";
            }
            else
            {
                alcMenteRireki.Result = "0";
            }

            // トランザクションを実行
            var transaction = new AlcMenteTransaction(alcMenteRireki, isChangeDeviceName);
            await transaction.ExecuteAsync(CancellationToken.None);

            // 画面遷移
            await NavigationService.NavigateAsync("/NavigationPage/MenuPage");
        }
    }
}
