/*
 * Runs one maintenance measurement on an alcohol checker and hands its outcome to the result page.
 * Navigation parameters pick the normal or abnormal check and set the prompts. StartCommand
 * creates an Sc502, attaches its status, error and countdown handlers, and starts it. Once the
 * device reports Connected, a device-name lookup is started in the background. A timeout, failure
 * or success fills the MeasureResult, blocks until that lookup ends, copies the name onto the
 * maintenance record, and navigates to the result page with the result, the record and the check
 * type. isRunning makes Stop run once and gates the error and countdown handlers.
 */
using NLog;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Data.Tran;
using BeltaRix.MobileTenko.Devices;
using BeltaRix.MobileTenko.Devices.Alcohol;
using BeltaRix.MobileTenko.Enums;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Transactions;
using BeltaRix.MobileTenko.Views;
using Prism;
using Prism.AppModel;
using Prism.Mvvm;
using Prism.Navigation;
using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.ViewModels.AlcMaintenance
{
    /// <summary>
    /// アルコールチェッカー保守の測定を行うビューモデルです。
    /// </summary>
    public class AlcDetectCheckPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Read through CheckName with the numeric value of checkType as the index, so entry order
        /// must follow the numeric values of AlcDetectCheckTypes; any value outside 0..1 throws
        /// IndexOutOfRangeException when CheckName is read, including from Start and Stop logging.
        /// </summary>
        private static readonly string[] CheckNames = new string[] { "アルコールチェッカー保守（正常値チェック）", "アルコールチェッカー保守（異常値チェック）" };

        private AlcDetectCheckTypes checkType;
        /// <summary>
        /// Maintenance record received on navigation. The Connected handler fills KishuName and
        /// DeviceId, the terminal handlers fill DeviceName, and the record is then passed on to the
        /// result page.
        /// </summary>
        private AlcMenteRirekiEntity alcMenteRireki;
        /// <summary>
        /// A new instance is created on each Start; DeviceCommunicator returns this field, so Stop
        /// acts on the most recently started device.
        /// </summary>
        private Sc502 sc502;
        /// <summary>
        /// True from Start until Stop; it keeps Stop from stopping and disposing twice, and makes
        /// the error and countdown handlers do nothing once stopped.
        /// </summary>
        private bool isRunning;
        /// <summary>
        /// Recreated on each Start, so a retried measurement never carries over a previous success
        /// flag, error text or value.
        /// </summary>
        private MeasureResult result;
        /// <summary>
        /// Stays null until the Connected status starts the lookup; the terminal handlers and
        /// OnNavigatedFrom block on it before reading or stopping.
        /// </summary>
        private Task<string> getDeviceNameProcess;

        /// <summary>
        /// <see cref="AlcDetectCheckPageViewModel"/>クラスの新しいインスタンスを初期化します。
        /// </summary>
        public AlcDetectCheckPageViewModel(INavigationService navigationService, ITenkoManager tenkoManager) : base(navigationService, tenkoManager)
        {
            Title = "アルコールチェッカー保守";

            TestText = new ReactivePropertySlim<string>().AddTo(Disposable);
            Message = new ReactivePropertySlim<string>().AddTo(Disposable);
            // Hidden until OnNavigatedTo has set the texts for the chosen check type.
            IsVisibleStartCommand = new ReactivePropertySlim<bool>(false).AddTo(Disposable);

            StopCommand = new AsyncReactiveCommand().AddTo(Disposable);
            // Only asks for confirmation and navigates to the menu; the device itself is stopped
            // when leaving the page reaches OnNavigatedFrom.
            StopCommand.Subscribe(async _ =>
            {
                await DoCancel();
            });

            StartCommand = new AsyncReactiveCommand().AddTo(Disposable);
            StartCommand.Subscribe(async _ =>
            {
                // Hidden before Start so the start button is not offered again while a device is
                // already being started.
                this.IsVisibleStartCommand.Value = false;
                await Start();
            });
        }

        /// <summary>
        /// 検査テキスト
        /// </summary>
        public ReactivePropertySlim<string> TestText { get; }

        /// <summary>
        /// 定型メッセージ
        /// </summary>
        public ReactivePropertySlim<string> Message { get; }

        /// <summary>
        /// データ授受部の実装
        /// </summary>
        public IDeviceCommunicator DeviceCommunicator { get => sc502; }

        /// <summary>
        /// 測定中断ボタンのコマンド
        /// </summary>
        public AsyncReactiveCommand StopCommand { get; }

        /// <summary>
        /// 測定開始ボタンのコマンド
        /// </summary>
        public AsyncReactiveCommand StartCommand { get; }

        /// <summary>
        /// 測定開始ボタンの可視状態
        /// </summary>
        public ReactivePropertySlim<bool> IsVisibleStartCommand { get; }

        private string CheckName => CheckNames[(int)checkType];

        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// ナビゲーション開始時の処理です。
        /// </summary>
        /// <param name="parameters">ナビゲーションパラメータ</param>
        public override async void OnNavigatedTo(INavigationParameters parameters)
        {
            // Any exception from reading parameters, setting texts or speaking is shown as an
            // alert, because an async void method has no caller to report to.
            try
            {
                alcMenteRireki = parameters.GetValue<AlcMenteRirekiEntity>("alcMenteRireki");
                checkType = parameters.GetValue<AlcDetectCheckTypes>("alcDetectCheckType");
                // For a check type not listed below, the texts are left unchanged and this empty
                // id is still passed to SpeakAsync.
                string messageId = string.Empty;
                switch (checkType)
                {
                    case AlcDetectCheckTypes.NormalDetection:
                        TestText.Value = "酒気を帯びていない状態で使用した場合にアルコールを検知しないことを確認します。";
                        Message.Value = "測定開始ボタンを押してください。";
                        messageId = "I4549";
                        break;
                    case AlcDetectCheckTypes.AbnormalDetection:
                        TestText.Value = "アルコールを検知することを確認します。";
                        Message.Value = "アルコールを含有する液体を口内に噴霧して、測定を開始してください。";
                        messageId = "I4550";
                        break;
                    default:
                        break;
                }
                IsVisibleStartCommand.Value = true;
                await MessageSpeaker.SpeakAsync(messageId);
            }
            catch (Exception e)
            {
                await Application.Current.MainPage.DisplayAlert("エラー", e.Message, "OK");
            }
        }

        /// <summary>
        /// ナビゲーション終了時の処理です。
        /// </summary>
        /// <param name="parameters">ナビゲーションパラメータ</param>
        public async override void OnNavigatedFrom(INavigationParameters parameters)
        {
            // Blocks until a pending name lookup has finished, then stops the device; when no
            // Connected status ever arrived the field is null and the wait is skipped, and Stop
            // does nothing if Start was never pressed.
            if (getDeviceNameProcess != null && getDeviceNameProcess.IsCompleted == false)
                getDeviceNameProcess.Wait();
            await this.Stop();
        }

        /// <summary>
        /// 測定を開始します。
        /// </summary>
        public async Task Start()
        {
            Logger.Info($"{this.CheckName}【開始】");

            // Set before the handlers are attached and the device is started, so errors and
            // countdowns raised during DeviceCommunicator.Start are already handled.
            this.isRunning = true;
            this.result = new MeasureResult(this.CheckName);
            this.result.IsDeviceMeasurement = true;
            Message.Value = "アルコールチェッカーの電源を入れ、接続してください。";
            sc502 = new Sc502();
            sc502.StatusChanged += Sc502_StatusChanged;
            sc502.CommunicationError += Sc502_CommunicationError;
            sc502.CountDown += Sc502_CountDown;
            // Goes through DeviceCommunicator, which is the sc502 created just above.
            await DeviceCommunicator.Start();
        }

        /// <summary>
        /// 測定を強制終了させます。
        /// </summary>
        public async Task Stop()
        {
            if (isRunning)
            {
                // Cleared before stopping, so errors or countdowns raised while the device shuts
                // down are ignored instead of navigating to the result page.
                this.isRunning = false;
                await DeviceCommunicator.Stop();
                DeviceCommunicator.Dispose();
                Logger.Info($"{this.CheckName}【終了】");
            }
        }

        /// <summary>
        /// 機器の状態が変化しました。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">StatusChangedEventArgs</param>
        private void Sc502_StatusChanged(object sender, StatusChangedEventArgs e)
        {
            // The event carries the status as an untyped value; statuses not listed fall to the
            // default case and change nothing.
            var status = (Sc502.Status)e.NewValue;
            switch (status)
            {
                case Sc502.Status.FoundDevice:
                    Message.Value = "もう一度電源ボタンを押してください。";
                    break;
                case Sc502.Status.Connected:                    
                    // The device identity is copied onto the record first because the lookup
                    // parameter below is built from these fields.
                    alcMenteRireki.KishuName = sc502.KishuName;
                    alcMenteRireki.DeviceId = sc502.DeviceId.ToString();
                    var getDeviceNameTransaction = new GetAlcDeviceNameTransaction(new AlcMenteRirekiParameter()
                    {
                        HojinCodeMatch = alcMenteRireki.HojinCode,
                        KishuNameMatch = alcMenteRireki.KishuName,
                        DeviceIdMatch = alcMenteRireki.DeviceId,
                        TenkenshaCode = alcMenteRireki.TenkenshaCode
                    });
                    // Started without awaiting so the status handler returns at once; the task is
                    // kept and waited on by whichever terminal status comes later.
                    getDeviceNameProcess = getDeviceNameTransaction.ExecuteAsync(CancellationToken.None);
                    break;
                case Sc502.Status.BlowWait:
                    Message.Value = "息を吹いてください。";
                    break;
                case Sc502.Status.BlowTimeOut:
                    // タイムアウト
                    result.IsSuccess = false;
                    result.ErrorMessage = "吹きかけタイムアウトとなりました。";
                    // 機種名取得
                    if (getDeviceNameProcess.IsCompleted == false)
                        getDeviceNameProcess.Wait();                      
                    // The wait blocks the thread that raised the status event until the lookup
                    // ends, so Result is read from a completed task.
                    alcMenteRireki.DeviceName = getDeviceNameProcess.Result;

                    var parameter1 = new NavigationParameters();
                    parameter1.Add("result", this.result);
                    parameter1.Add("alcMenteRireki", alcMenteRireki);
                    parameter1.Add("alcDetectCheckType", this.checkType);

                    // Not awaited; the path starts with "/", so Prism replaces the navigation
                    // stack with the result page.
                    TenkoManager.NavigationService.NavigateAsync("/NavigationPage/AlcDetectCheckResultPage", parameter1);
                    break;
                case Sc502.Status.FailedResult:
                    // エラー
                    result.IsSuccess = false;
                    result.ErrorMessage = "吹きかけエラーとなりました。";
                    // 機種名取得
                    if (getDeviceNameProcess.IsCompleted == false)
                        getDeviceNameProcess.Wait();
                    alcMenteRireki.DeviceName = getDeviceNameProcess.Result;
                    // 測定結果結果画面に遷移
                    var parameter2 = new NavigationParameters();
                    parameter2.Add("result", this.result);
                    parameter2.Add("alcMenteRireki", alcMenteRireki);
                    parameter2.Add("alcDetectCheckType", this.checkType);
                    TenkoManager.NavigationService.NavigateAsync("/NavigationPage/AlcDetectCheckResultPage", parameter2);
                    break;
                case Sc502.Status.SuccessfulCompletion:
                    // 成功
                    result.IsSuccess = true;
                    // Only the success case stores a breath alcohol value and the device's
                    // measurement time; the failure cases leave both unset on the result.
                    result.SetValue(MeasureResult.KeyBreathAlcohol, sc502.Result.BreathAlcohol);
                    result.MeasureDateTime = sc502.Result.MeasureDateTime;
                    // 機種名取得
                    var parameter3 = new NavigationParameters();

                    if (getDeviceNameProcess.IsCompleted == false)
                        getDeviceNameProcess.Wait();
                    alcMenteRireki.DeviceName = getDeviceNameProcess.Result;

                    parameter3.Add("alcMenteRireki", alcMenteRireki);
                    parameter3.Add("alcDetectCheckType", this.checkType);
                    parameter3.Add("result", this.result);

                    TenkoManager.NavigationService.NavigateAsync("/NavigationPage/AlcDetectCheckResultPage", parameter3);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 通信エラーが発生しました。
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">CommunicationErrorEventArgs</param>
        private void Sc502_CommunicationError(object sender, CommunicationErrorEventArgs e)
        {
            // Ignored once Stop has run, so shutting the device down cannot trigger a navigation.
            if (isRunning)
            {
                result.IsSuccess = false;
                result.ErrorMessage = e.Error.GetDescription();
                // 機種名取得
                if (getDeviceNameProcess != null)
                {
                    if (getDeviceNameProcess.IsCompleted == false)
                        getDeviceNameProcess.Wait();
                    alcMenteRireki.DeviceName = getDeviceNameProcess.Result;
                }

                var parameter = new NavigationParameters();
                parameter.Add("result", result);
                parameter.Add("alcMenteRireki", alcMenteRireki);
                parameter.Add("alcDetectCheckType", this.checkType);

                TenkoManager.NavigationService.NavigateAsync("/NavigationPage/AlcDetectCheckResultPage", parameter);
            }
        }

        /// <summary>
        /// カウントダウン
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">CountDownEventArgs</param>
        private void Sc502_CountDown(object sender, CountDownEventArgs e)
        {
            if (isRunning)
            {
                // Two seconds are taken off the device countdown, e.g. a countdown of 5 shows
                // "あと3秒", while 2 or less switches to the prompt to stop blowing.
                var remain = e.CountDown - 2;
                if (remain > 0)
                {
                    Message.Value = $"カチッと音が鳴ってから2秒間息を吹き続けてください。（あと{remain}秒）";
                }
                else
                {
                    Message.Value = "吹きかけを止めてください。測定結果を取得しています。";
                }
            }
        }

        /// <summary>
        /// キャンセルボタン押下時の処理を行います。
        /// </summary>
        private async Task DoCancel()
        {
            // Only "はい" leaves the page; "いいえ" keeps the measurement running.
            if (await Application.Current.MainPage.DisplayAlert("確認", "アルコールチェッカー保守を中止しますか？", "はい", "いいえ"))
            {
                await NavigationService.NavigateAsync("/NavigationPage/MenuPage");
            }
        }
    }
}
