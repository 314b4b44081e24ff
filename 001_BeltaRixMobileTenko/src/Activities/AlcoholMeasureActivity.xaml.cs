/*
 * Runs one breath-alcohol measurement through an Sc502 device and records it in the shared
 * ProcessData.MeasureResults under this activity's Id. Start stores a fresh result, creates the
 * device object, hooks its status, error and countdown events, and starts it. From then on the
 * handlers drive the UI through MessageChanged and NotifyPhotographyTiming. On a terminal status
 * they write success or failure into the stored result and navigate to the result page. Stop and
 * Skip act only while isRunning is set: Stop marks the activity finished only for a successful
 * in-range result, while Skip deletes the result and always marks the activity finished.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Data;
using BeltaRix.MobileTenko.Devices;
using BeltaRix.MobileTenko.Devices.Alcohol;
using BeltaRix.MobileTenko.Events;
using BeltaRix.MobileTenko.Extensions;
using BeltaRix.MobileTenko.Models;
using NLog;

namespace BeltaRix.MobileTenko.Activities
{
    /// <summary>
    /// アルコール測定用サービスクラス。
    /// </summary>
    public class AlcoholMeasureActivity : ActivityBase, IMeasureActivity
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        #region フィールド

        /// <summary>
        /// Attempt number copied into each new result; Start adds one before using it, so after
        /// ResetCounter the first attempt is 1 and a retry is 2.
        /// </summary>
        private int count;

        /// <summary>
        /// Set by Start and cleared by Stop or Skip; it makes a second Stop or Skip a no-op, and it
        /// stops the error and countdown handlers from reacting once the measurement has ended.
        /// </summary>
        bool isRunning;

        /// <summary>
        /// Replaced by a new instance on every Start, so it is null until the first Start;
        /// DeviceCommunicator returns this same object.
        /// </summary>
        Sc502 sc502;

        #endregion フィールド

        /// <summary>
        /// アルコール測定を行うクラスのコンストラクタ。
        /// </summary>
        public AlcoholMeasureActivity(ITenkoManager tenkoManager)
            : base(tenkoManager)
        {
            // The configuration is loaded before its Devices table is indexed; Enabled is read
            // once here and stays fixed for this instance's lifetime.
            DeviceConfig.Load();
            this.Enabled = DeviceConfig.Devices[DeviceConfig.DeviceIdAlcSociacNeo].Enabled;
        }

        /// <summary>
        /// メッセージが変更された時に発生するイベント。
        /// </summary>
        public event EventHandler<ValueChangedEventArgs<string>> MessageChanged;

        /// <summary>
        /// 写真撮影タイミングを通知するイベント。
        /// </summary>
        public event EventHandler<EventArgs> NotifyPhotographyTiming;

        #region プロパティ

        /// <summary>
        /// このアクティビティを一意識別するIDを取得する。
        /// </summary>
        public override string Id
        {
            get { return ActivityIds.AlcoholMeasurement; }
        }

        /// <summary>
        /// 表示するアクティビティ名を取得する。
        /// </summary>
        public override string ActivityName
        {
            get { return "アルコールチェック"; }
        }

        /// <summary>
        /// 有効ならtrue、無効ならfalseを取得する。
        /// </summary>
        public override bool Enabled { get; }

        /// <summary>
        /// TOPコンテントのページ名を取得する。
        /// </summary>
        public override string TopViewName
        {
            get { return PageName.AlcMeasurePage; }
        }

        /// <summary>
        /// 測定対象の名称を取得する。
        /// </summary>
        public string MeasurementTarget
        {
            get { return "アルコール濃度"; }
        }

        /// <summary>
        /// アルコール測定結果データ。
        /// </summary>
        public MeasureResult Result
        {
            get
            {
                // Reads through the shared collection on every access, so it reflects whichever
                // result Start last stored for this Id.
                return this.TenkoManager.ProcessData.MeasureResults[this.Id];
            }
        }

        /// <summary>
        /// 結果表示画面名を取得する。
        /// </summary>
        public string ResultViewName
        {
            get { return PageName.AlcMeasureResultPage; }
        }

        /// <summary>
        /// 撮影した写真保存のパス。
        /// </summary>
        public string ImgPath { get; set; }

        /// <summary>
        /// 測定器との通信オブジェクトを取得する。
        /// </summary>
        public IDeviceCommunicator DeviceCommunicator
        {
            get
            {
                return this.sc502;
            }
        }

        #endregion プロパティ

        #region メソッド

        /// <summary>
        /// Called between sessions so that the next Start numbers its result from 1 again.
        /// </summary>
        public void ResetCounter()
        {
            this.count = 0;
        }

        /// <summary>
        /// アルコール測定を開始させます。
        /// </summary>
        public async Task Start()
        {
            Logger.Info(ActivityName + "【開始】");
            this.isRunning = true;

            this.count++;
            var result = new MeasureResult(this.Id)
            {
                Count = count,
                IsDeviceMeasurement = true
            };
            // Cleared for each attempt because the SuccessfulCompletion handler treats an empty
            // path as a missing photo and fails the measurement.
            this.ImgPath = string.Empty;

            // 結果一時保存
            this.TenkoManager.ProcessData.MeasureResults.AddOrReplace(this.Id, result);

            // The handlers are attached before the device is started so that events raised during
            // startup reach them; each Start builds its own device object rather than reusing the
            // previous one.
            this.sc502 = new Sc502();
            this.sc502.StatusChanged += Sc502_StatusChanged;
            this.sc502.CommunicationError += Sc502_CommunicationError;
            this.sc502.CountDown += Sc502_CountDown;
            await this.DeviceCommunicator.Start();
        }

        /// <summary>
        /// アルコール測定を強制終了させます。
        /// </summary>
        public async Task Stop()
        {
            // Without a prior Start this is false, so Stop does nothing.
            if (this.isRunning == true)
            {
                this.isRunning = false;

                await this.DeviceCommunicator.Stop();
                this.DeviceCommunicator.Dispose();

                Logger.Info(ActivityName + "【終了】");

                // 成功かつ基準値内ならば結果を無条件でセット
                if ((this.Result != null) && this.Result.IsSuccess && !this.Result.IsOutOfRange)
                {
                    // A failed or out-of-range result leaves Finished unchanged.
                    this.Finished = true;
                }
            }
        }

        /// <summary>
        /// アルコール測定をスキップさせます。
        /// </summary>
        public async Task Skip()
        {
            if (this.isRunning == true)
            {
                this.isRunning = false;

                Logger.Info(ActivityName + "【スキップ】");

                await this.DeviceCommunicator.Stop();
                this.DeviceCommunicator.Dispose();

                // アルコール測定データを削除
                this.TenkoManager.ProcessData.MeasureResults.Remove(Id);

                // Unlike Stop, skipping marks the activity finished regardless of any result,
                // after the stored result has been removed.
                this.Finished = true;
            }
        }

        /// <summary>
        /// アクティビティの実行結果を取得する。
        /// </summary>
        /// <returns>アクティビティの実行結果。</returns>
        public override IEnumerable<ExecutionResult> GetResults()
        {
            // For a skipped activity IsOverRange is false without reading Result; otherwise Result
            // must still be present in the collection.
            yield return new ExecutionResult
            {
                Name = this.MeasurementTarget,
                Contents = GetContents(),
                IsOverRange = !this.Skipped && this.Result.IsOutOfRange,
            };
        }

        /// <summary>
        /// 実行結果の値を取得する。
        /// </summary>
        private string GetContents()
        {
            if (this.Skipped == true)
            {
                return "スキップ";
            }

            // The success path formats the stored decimal with two places: 0.15 gives "0.15 mg/L"
            // and 0.1 gives "0.10 mg/L". It relies on the SuccessfulCompletion handler having
            // stored the breath value, since .Value on an empty decimal? throws.
            if (this.Result.IsSuccess == true)
            {
                // 測定
                return this.Result.GetValue<decimal?>(MeasureResult.KeyBreathAlcohol).Value
                    .ToString("0.00") + " mg/L";
            }
            else
            {
                return "エラー";
            }
        }

        /// <summary>
        /// 測定器のステータス変更時イベントハンドラ。
        /// </summary>
        void Sc502_StatusChanged(object sender, StatusChangedEventArgs e)
        {
            // Casts the event's new value to Sc502.Status; statuses not listed below produce no
            // action.
            switch ((Sc502.Status)e.NewValue)
            {
                case Sc502.Status.FoundDevice:
                    OnMessageChanged(new ValueChangedEventArgs<string>("もう一度電源ボタンを押してください。"));
                    break;

                case Sc502.Status.Connected:
                    // 待機中メッセージはそのまま
                    break;

                case Sc502.Status.BlowWait:
                    OnMessageChanged(new ValueChangedEventArgs<string>("息を吹いてください。"));
                    break;

                case Sc502.Status.Blowing:
                    // メッセージはそのまま
                    break;

                // Only this status raises NotifyPhotographyTiming. ImgPath has a public setter and
                // this class never gives it a non-empty value, so a reading counts only if another
                // caller stores a path before SuccessfulCompletion arrives.
                case Sc502.Status.BlowingShot:
                    OnNotifyPhotographyTiming(EventArgs.Empty);
                    break;

                case Sc502.Status.BlowEnd:
                    // メッセージはそのまま
                    break;

                // A timeout and a failed blow both mark the result unsuccessful with a message and
                // go to the result page; the navigation is started without being awaited.
                case Sc502.Status.BlowTimeOut:
                    this.Result.IsSuccess = false;
                    this.Result.ErrorMessage = "吹きかけタイムアウトとなりました。";
                    this.TenkoManager.NavigationService.NavigateAsync("/MainPage/NavigationPage/" + PageName.AlcMeasureResultPage);
                    break;

                case Sc502.Status.FailedResult:
                    this.Result.IsSuccess = false;
                    this.Result.ErrorMessage = "吹きかけエラーとなりました。";
                    this.TenkoManager.NavigationService.NavigateAsync("/MainPage/NavigationPage/" + PageName.AlcMeasureResultPage);
                    break;

                case Sc502.Status.SuccessfulCompletion:
                    // With ImgPath set, the device's BreathAlcohol and MeasureDateTime are copied
                    // into the result and IsSuccess becomes true. With ImgPath empty, the same
                    // reading is discarded and the result fails with a photo error. Both branches
                    // open the same result page.
                    if (!string.IsNullOrEmpty(this.ImgPath))
                    {
                        this.Result.IsSuccess = true;
                        this.Result.SetValue(
                            MeasureResult.KeyBreathAlcohol,
                            this.sc502.Result.BreathAlcohol);

                        this.Result.MeasureDateTime = this.sc502.Result.MeasureDateTime;
                        this.TenkoManager.NavigationService.NavigateAsync("/MainPage/NavigationPage/" + PageName.AlcMeasureResultPage);
                    }
                    else
                    {
                        this.Result.IsSuccess = false;
                        this.Result.ErrorMessage = "測定時の撮影ができませんでした。";
                        this.TenkoManager.NavigationService.NavigateAsync("/MainPage/NavigationPage/" + PageName.AlcMeasureResultPage);
                    }
                    break;
            }
        }

        /// <summary>
        /// 通信エラー発生時イベントハンドラ。
        /// </summary>
        void Sc502_CommunicationError(object sender, CommunicationErrorEventArgs e)
        {
            // Errors that arrive after Stop or Skip has cleared isRunning are ignored; otherwise
            // the error's GetDescription text becomes the result's error message.
            if (this.isRunning == true)
            {
                this.Result.IsSuccess = false;
                this.Result.ErrorMessage = e.Error.GetDescription();
                this.TenkoManager.NavigationService.NavigateAsync("/MainPage/NavigationPage/" + PageName.AlcMeasureResultPage);
            }
        }

        /// <summary>
        /// カウントダウン時イベントハンドラ。
        /// </summary>
        void Sc502_CountDown(object sender, CountDownEventArgs e)
        {
            if (this.isRunning == true)
            {
                // The displayed remaining time is two less than the device countdown. A CountDown
                // of 5 shows 3 seconds left, while 2 or less switches to the message asking the
                // user to stop blowing while the result is read.
                if (e.CountDown - 2 > 0)
                {
                    OnMessageChanged(new ValueChangedEventArgs<string>(
                        string.Format("カチッと音が鳴ってから2秒間息を吹き続けてください。（あと{0}秒）",
                        e.CountDown - 2)));
                }
                else
                {
                    OnMessageChanged(new ValueChangedEventArgs<string>("吹きかけを止めてください。測定結果を取得しています。"));
                }
            }
        }

        void OnMessageChanged(ValueChangedEventArgs<string> e)
        {
            // The null-conditional invoke means raising the event with no subscribers does
            // nothing.
            this.MessageChanged?.Invoke(this, e);
        }

        /// <summary>
        /// NotifyPhotographyTimingイベントを発生させる。
        /// </summary>
        void OnNotifyPhotographyTiming(EventArgs e)
        {
            NotifyPhotographyTiming?.Invoke(this, e);
        }

        #endregion メソッド
    }
}
