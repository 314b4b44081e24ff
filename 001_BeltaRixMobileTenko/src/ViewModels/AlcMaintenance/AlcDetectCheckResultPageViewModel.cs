/*
 * Shows the outcome of one alcohol-checker detection test during maintenance and decides where the
 * flow goes next. OnNavigatedTo receives the measurement result, the check type and the
 * maintenance record. It judges the reading against the rule for that check type, writes "1" or
 * "0" into the record's NormalDetection or AbnormalDetection field, and sets the message and
 * button-visibility properties the view binds to. NextCommand moves from the normal-operation test
 * to the abnormal-operation test, and from there to the result page. RetryCommand sends the same
 * record and check type back to the measurement page. FinishCommand stamps the date and time,
 * derives the overall result and saves through AlcMenteTransaction.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Data.Tran;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Transactions;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.ViewModels.AlcMaintenance
{
    /// <summary>
    /// アルコールチェッカ保守確認画面ビューモデル
    /// </summary>
    public class AlcDetectCheckResultPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Record received from the previous page; OnNavigatedTo writes a detection flag into it,
        /// and NextCommand and DoRetry pass it on.
        /// </summary>
        private AlcMenteRirekiEntity alcMenteRireki;    // アルコール保守作業履歴

        /// <summary>
        /// Which detection test this page judges. NormalDetection expects a reading of exactly
        /// zero, and AbnormalDetection expects a reading above zero. Only OnNavigatedTo sets it,
        /// and it is kept as is when the parameter is absent.
        /// </summary>
        private AlcDetectCheckTypes checkType;          // チェック種別

        /// <summary>
        /// Measurement handed over as the "result" parameter; OnNavigatedTo reads its IsSuccess
        /// directly, so the previous page must supply it.
        /// </summary>
        private MeasureResult result;                   // 測定結果

        public AlcDetectCheckResultPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager)
            : base(navigationService, tenkoManager)
        {
            Title = "アルコールチェッカー保守";

            // Each property is added to Disposable, so it is disposed together with the view
            // model's Disposable collection.
            DriverName = new ReactivePropertySlim<string>(string.Empty).AddTo(Disposable);
            Message = new ReactivePropertySlim<string>(string.Empty).AddTo(Disposable);
            // Stays null on the normal path and is filled only when the reading is judged abnormal
            // or the measurement failed.
            ErrorMessage = new ReactivePropertySlim<string>(null).AddTo(Disposable);
            IsVisibleRetryCommand = new ReactivePropertySlim<bool>(false).AddTo(Disposable);
            IsVisibleNextCommand = new ReactivePropertySlim<bool>(false).AddTo(Disposable);
            IsVisibleAbortCommand = new ReactivePropertySlim<bool>(false).AddTo(Disposable);
            MeasureValue = new ReactivePropertySlim<string>(null).AddTo(Disposable);
            IsError = new ReactivePropertySlim<bool>(false).AddTo(Disposable);
            IsOverRange = new ReactivePropertySlim<bool>(false).AddTo(Disposable);

            RetryCommand = new AsyncReactiveCommand().AddTo(Disposable);
            RetryCommand.Subscribe(async () =>
            {
                // 再測定
                await DoRetry();
            });

            NextCommand = new AsyncReactiveCommand().AddTo(Disposable);
            NextCommand.Subscribe(async () =>
            {
                // 次へ
                var pageName = string.Empty;
                var param = new NavigationParameters();

                // The normal-operation test leads to the abnormal-operation test on the same
                // measurement page; after that, the record goes to the result summary page.
                switch (checkType)
                {
                    case AlcDetectCheckTypes.NormalDetection:
                        // 検知確認(異常動作)画面に遷移
                        pageName = "AlcDetectCheckPage";
                        param.Add("alcMenteRireki", alcMenteRireki);
                        // The check type is switched here, so the measurement page runs the
                        // abnormal test next and this page then judges that reading with the
                        // "above zero" rule.
                        param.Add("alcDetectCheckType", AlcDetectCheckTypes.AbnormalDetection);
                        break;
                    case AlcDetectCheckTypes.AbnormalDetection:
                        // アルコール保守結果確認画面に遷移
                        pageName = "AlcMenteResultPage";
                        param.Add("alcMenteRireki", alcMenteRireki);
                        break;
                }

                // 画面遷移
                await NavigationService.NavigateAsync("/NavigationPage/" + pageName, param);
            });

            FinishCommand = new AsyncReactiveCommand().AddTo(Disposable);
            FinishCommand.Subscribe(async () =>
            {
                // 正常
                var now = DateTime.Now;
                // Date as yyyyMMdd and time as HHmmss; for example, 14:05:09 becomes "140509".
                alcMenteRireki.JisshiBi = now.ToString("yyyyMMdd");
                alcMenteRireki.JisshiJikoku = now.ToString("HHmmss");

                // Overall result is "1" only when all four checks are "1". For example, Power "1",
                // Damage "1", NormalDetection "0" and AbnormalDetection "1" give "0". All four
                // fields must be non-null for these Equals calls.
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
                var transaction = new AlcMenteTransaction(alcMenteRireki, false);
                await transaction.ExecuteAsync(CancellationToken.None);

                // メニュー画面に遷移
                await NavigationService.NavigateAsync("/NavigationPage/MenuPage");
            });

            StopCommand = new AsyncReactiveCommand().AddTo(Disposable);
            StopCommand.Subscribe(async () =>
            {
                // 中止する
                await DoCancel();
            });
        }

        /// <summary>
        /// 機種名
        /// </summary>
        public ReactivePropertySlim<string> DriverName { get; }

        /// <summary>
        /// 基準値オーバーフラグ
        /// </summary>
        public ReactivePropertySlim<bool> IsOverRange { get; }

        /// <summary>
        /// エラーフラグ
        /// </summary>
        public ReactivePropertySlim<bool> IsError { get; }

        /// <summary>
        /// 画面表示メッセージ
        /// </summary>
        public ReactivePropertySlim<string> Message { get; }

        /// <summary>
        /// エラーメッセージ
        /// </summary>
        public ReactivePropertySlim<string> ErrorMessage { get; }

        /// <summary>
        /// 測定ボタン表示
        /// </summary>
        public ReactivePropertySlim<bool> IsVisibleRetryCommand { get; }

        /// <summary>
        /// 測定ボタン表示
        /// </summary>
        public ReactivePropertySlim<bool> IsVisibleNextCommand { get; }

        /// <summary>
        /// 測定ボタン表示
        /// </summary>
        public ReactivePropertySlim<bool> IsVisibleAbortCommand { get; }

        /// <summary>
        /// 測定値
        /// </summary>
        public ReactivePropertySlim<string> MeasureValue { get; }

        /// <summary>
        /// 次へ
        /// </summary>
        public AsyncReactiveCommand NextCommand { get; }

        /// <summary>
        /// 続行する
        /// </summary>
        public AsyncReactiveCommand FinishCommand { get; }

        /// <summary>
        /// 測定(再測定)コマンド
        /// </summary>
        public AsyncReactiveCommand RetryCommand { get; }

        /// <summary>
        /// 中止するコマンド
        /// </summary>
        public AsyncReactiveCommand StopCommand { get; }

        /// <summary>
        /// Reads the parameters, judges the reading and sets the view state. Keys that are absent
        /// leave the previous field values in place. The chosen message ID is spoken only after the
        /// loading dialog is hidden.
        /// </summary>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            // 測定結果を受け取る
            if (parameters.ContainsKey("result"))
            {
                result = parameters.GetValue<MeasureResult>("result");
            }

            // ローディングダイアログを表示する
            UserDialogs.Instance.ShowLoading("Loading");
            if (parameters.ContainsKey("alcDetectCheckType"))
            {
                checkType = parameters.GetValue<AlcDetectCheckTypes>("alcDetectCheckType");
            }

            if (parameters.ContainsKey("alcMenteRireki"))
            {
                alcMenteRireki = parameters.GetValue<AlcMenteRirekiEntity>("alcMenteRireki");
            }

            // Each branch below sets this ID. It stays empty only when a reading is judged
            // abnormal for a check type other than the two handled ones.
            var messageId = string.Empty;

            try
            {
                if (result.IsSuccess)
                {
                    // 測定結果値を取得
                    var measureValue = result.GetValue<decimal?>(MeasureResult.KeyBreathAlcohol);

                    // nullチェック
                    if (measureValue.HasValue)
                    {
                        // Formatted to two decimals; for example, 0.1 becomes "0.10" and 0 becomes
                        // "0.00".
                        MeasureValue.Value = measureValue.Value.ToString("0.00");
                    }

                    var isNormal = false;   // 基準値正常範囲内フラグ

                    // 検知確認の種別で正常範囲内フラグを設定する
                    switch (checkType)
                    {
                        case AlcDetectCheckTypes.NormalDetection:
                            // A null reading fails both comparisons, because lifted comparisons
                            // with null are false. A missing value is therefore never judged
                            // normal.
                            isNormal = measureValue == 0M;
                            break;
                        case AlcDetectCheckTypes.AbnormalDetection:
                            // For example, 0.05 counts as normal for the abnormal-operation test,
                            // and 0.00 does not.
                            isNormal = measureValue > 0M;
                            break;
                        default:
                            isNormal = false;
                            break;
                    }

                    // 正常範囲内チェック
                    if (isNormal)
                    {
                        // 検知確認の種別でアルコール保守履歴に正常異常を設定する
                        switch (checkType)
                        {
                            // Only the flag for the current check type is written; the other flag
                            // keeps whatever an earlier pass stored.
                            case AlcDetectCheckTypes.NormalDetection:
                                alcMenteRireki.NormalDetection = "1";
                                break;
                            case AlcDetectCheckTypes.AbnormalDetection:
                                alcMenteRireki.AbnormalDetection = "1";
                                break;
                        }

                        // 画面表示メッセージを変更する
                        Message.Value = "正常な結果が得られました。";

                        // 測定ボタン表示変更
                        IsVisibleRetryCommand.Value = false;
                        // On a normal result only Next is offered; retry is hidden because the
                        // test has already passed.
                        IsVisibleNextCommand.Value = true;
                        IsVisibleAbortCommand.Value = false;

                        messageId = "I4551";
                    }
                    else
                    {
                        // エラーメッセージ
                        var errorMessage = string.Empty;

                        // 検知確認の種別によってエラーかどうか判定
                        switch (checkType)
                        {
                            // The flag is recorded as "0", but Next stays visible below, so
                            // maintenance can go on with this check marked abnormal, as
                            // ErrorMessage tells the user.
                            case AlcDetectCheckTypes.NormalDetection:
                                errorMessage = "アルコールを検知しました。";
                                alcMenteRireki.NormalDetection = "0";
                                messageId = "I4552";
                                break;
                            case AlcDetectCheckTypes.AbnormalDetection:
                                errorMessage = "アルコールが検知できませんでした。";
                                alcMenteRireki.AbnormalDetection = "0";
                                messageId = "I4553";
                                break;
                        }

                        // 画面表示メッセージを変更する
                        IsError.Value = true;
                        Message.Value = errorMessage;

                        // 測定ボタン表示変更
                        IsVisibleRetryCommand.Value = true;
                        // Both retry and Next are shown, letting the user choose between measuring
                        // again and accepting the abnormal result.
                        IsVisibleNextCommand.Value = true;
                        IsVisibleAbortCommand.Value = false;

                        ErrorMessage.Value = "再測定するか、異常として点検を続けてください。";
                    }
                }
                else
                {
                    // エラー時のメッセージを表示する
                    Message.Value = "測定が失敗しました。" + "\n" + result.ErrorMessage;

                    // 画面表示メッセージを変更する
                    IsError.Value = true;

                    // 測定ボタン表示変更
                    IsVisibleRetryCommand.Value = true;
                    IsVisibleNextCommand.Value = false;

                    ErrorMessage.Value = "再測定してください。";

                    IsVisibleAbortCommand.Value = false;

                    messageId = "I4511";
                }
            }
            finally
            {
                // ローディングダイアログを非表示
                UserDialogs.Instance.HideLoading();

                // メッセージ読み上げを行う
                await MessageSpeaker.SpeakAsync(messageId);
            }
        }

        /// <summary>
        /// 再測定を実行する
        /// </summary>
        /// <returns>実行中のタスク</returns>
        private async Task DoRetry()
        {
            // The same record and check type are sent back, so the retried reading is judged with
            // the same rule and overwrites the same flag.
            var param = new NavigationParameters();
            param.Add("alcMenteRireki", alcMenteRireki);
            param.Add("alcDetectCheckType", checkType);
            await NavigationService.NavigateAsync("/NavigationPage/AlcDetectCheckPage", param);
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

            // DisplayAlert returns true for "はい"; on "いいえ" nothing happens and the page stays as
            // it is.
            var result = await mainPage.DisplayAlert(title, message, "はい", "いいえ");
            if (result)
            {
                await NavigationService.NavigateAsync("/NavigationPage/MenuPage");
            }
        }
    }
}
