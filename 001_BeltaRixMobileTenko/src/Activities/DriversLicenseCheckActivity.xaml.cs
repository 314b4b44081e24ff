/*
 * Reads a driver's licence over NFC, checks its issue and expiry dates against the current driver
 * via UserFinder, and records the outcome in ProcessData.MeasureResults under this activity's Id.
 * Start stores a fresh result, reads the card, and sets success, out-of-range or a near-expiry
 * notice flag. It catches reader errors and other errors into the result, stores the licence and
 * the flag, then navigates to the result page. A cancelled read returns early without storing them
 * or navigating. Stop cancels a read in progress and marks the activity finished only for a
 * successful in-range result; Skip removes the result and marks the activity finished.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BeltaRix.MobileTenko.Config;
using BeltaRix.MobileTenko.Const;
using BeltaRix.MobileTenko.Core;
using BeltaRix.MobileTenko.Devices.NFC;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Nfc;
using Xamarin.Forms;
using NLog;

namespace BeltaRix.MobileTenko.Activities
{
    /// <summary>
    /// 免許チェック服務クラス。
    /// </summary>
    public class DriversLicenseCheckActivity : ActivityBase, IMeasureActivity
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        #region フィールド

        /// <summary>
        /// Month offset for the expiry notice window: AddMonths(-2) applied to the expiry date
        /// gives the day from which isNotify is raised.
        /// </summary>
        public const int NotifyOfMonth = -2;

        /// <summary>
        /// Attempt number stored in each result; Start increments it and ResetCounter sets it back
        /// to 0.
        /// </summary>
        int count;

        bool isRunning;

        /// <summary>
        /// Created on each Start; Skip checks it for null because Skip can run without any Start
        /// when NFC is unavailable.
        /// </summary>
        NfcReader reader;

        #endregion フィールド

        /// <summary>
        /// 免許確認を行うクラスのコンストラクタ。
        /// </summary>
        public DriversLicenseCheckActivity(ITenkoManager tenkoManager)
            : base(tenkoManager)
        {
            // Enabled follows the NFC card reader entry of the device configuration and is read
            // once when the instance is built.
            DeviceConfig.Load();
            this.Enabled = DeviceConfig.Devices[DeviceConfig.DeviceIdNfcCardReader].Enabled;
        }

        #region プロパティ

        /// <summary>
        /// このアクティビティを一意識別するIDを取得する。
        /// </summary>
        public override string Id
        {
            get { return ActivityIds.DriversLicenseCheck; }
        }

        /// <summary>
        /// 表示するアクティビティ名を取得する。
        /// </summary>
        public override string ActivityName
        {
            get { return "運転免許証確認"; }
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
            get
            {
                return PageName.LicCheckPage;
            }
        }

        /// <summary>
        /// 測定対象の名称を取得する。
        /// </summary>
        public string MeasurementTarget
        {
            get { return "運転免許証"; }
        }

        /// <summary>
        /// 免許確認結果データ。
        /// </summary>
        public MeasureResult Result
        {
            get
            {
                return this.TenkoManager.ProcessData.MeasureResults[this.Id];
            }
        }

        /// <summary>
        /// 結果表示画面名を取得する。
        /// </summary>
        public string ResultViewName
        {
            get { return PageName.LicCheckResultPage; }
        }

        #endregion プロパティ

        #region メソッド

        public void ResetCounter()
        {
            this.count = 0;
        }

        /// <summary>
        /// 免許チェックを開始させます。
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

            this.TenkoManager.ProcessData.MeasureResults.AddOrReplace(this.Id, result);

            // Stays null if the read fails, so a null licence is what gets stored in the result
            // after an error.
            DriversLicense license = null;
            bool isNotify = false;
            try
            {
                // The card is read with 15000 passed to ReadAsync; an OperationCanceledException
                // from the read is handled below by returning early.
                this.reader = new NfcReader();

                // 免許証を読み取りする
                license = await this.reader.ReadAsync(15000);

                // 免許証情報をチェック
                if (await UserFinder.CheckDriversLicense(TenkoManager.ProcessData.Driver, license.IssuanceDate, license.ExpirationDate))
                {
                    result.IsSuccess = true;

                    // 有効期間の目安日チェック
                    var expirationDate = DriversLicense.ToDateTime(license.ExpirationDate);
                    // A licence expiring today is still valid because the comparison is strict. If
                    // expiry is six weeks away, expiry minus two months is already past, so
                    // isNotify is set. An expiry before today sets IsOutOfRange and no notice.
                    if (DateTime.Today > expirationDate)
                    {
                        result.IsOutOfRange = true;
                    }
                    else if (expirationDate.AddMonths(DriversLicenseCheckActivity.NotifyOfMonth) <= DateTime.Today)
                    {
                        isNotify = true;
                    }
                }
                else
                {
                    result.IsSuccess = false;
                    result.ErrorMessage = "交付年月日、または有効期間の末日が登録のものと一致しません。";
                }
            }
            catch (OperationCanceledException)
            {
                // Returns without setting the licence or the notice flag and without navigating;
                // the result added above stays in the collection with its initial values.
                return;
            }
            catch (NfcExxception ex)
            {
                result.IsSuccess = false;
                result.ErrorMessage = ex.Message;

                Logger.Error(ex,ActivityName + "通信障害");
            }
            catch (Exception e)
            {
                result.IsSuccess = false;
                result.ErrorMessage = e.Message;

                Logger.Error(e, ActivityName + "通信障害");
            }

            // Reached after success and after any caught error, so the result holds both keys on
            // these paths, with a null licence after a failed read.
            result.SetValue(MeasureResult.KeyDriversLicense, license);
            result.SetValue(MeasureResult.KeyDriversLicenseNotify, isNotify);

            // The page change is posted to the UI thread rather than run directly from this async
            // continuation.
            Device.BeginInvokeOnMainThread(() =>
            {
                this.TenkoManager.NavigationService.NavigateAsync("/MainPage/NavigationPage/" + PageName.LicCheckResultPage);
            });
        }

        /// <summary>
        /// 免許チェックを強制終了させます。
        /// </summary>
        public async Task Stop()
        {
            if (this.isRunning)
            {
                // Only an active read is cancelled; the reader object itself is kept.
                if (this.reader.IsReading)
                {
                    await this.reader.ReadCancel();
                }

                Logger.Info(ActivityName + "【終了】");

                this.isRunning = false;

                // 成功かつ基準値内ならば結果を無条件でセット
                if ((this.Result != null) && this.Result.IsSuccess && !this.Result.IsOutOfRange)
                {
                    this.Finished = true;
                }
            }
        }

        /// <summary>
        /// 免許チェックをスキップさせます。
        /// </summary>
        public async Task Skip()
        {
            // Skipping is also allowed when nothing is running if NFC is unavailable, so the step
            // can be passed on devices without NFC.
            if (this.isRunning || !CrossNfc.Current.IsAvailable)
            {
                Logger.Info(ActivityName + "【スキップ】");

                if (this.reader != null && this.reader.IsReading)
                {
                    await this.reader.ReadCancel();
                }

                // The entry may be missing, for example when Skip runs before any Start.
                if (this.TenkoManager.ProcessData.MeasureResults.ContainsKey(this.Id))
                {
                    this.TenkoManager.ProcessData.MeasureResults.Remove(Id);
                }

                this.isRunning = false;

                this.Finished = true;
            }
        }

        /// <summary>
        /// アクティビティの実行結果を取得する。
        /// </summary>
        /// <returns>アクティビティの実行結果。</returns>
        public override IEnumerable<ExecutionResult> GetResults()
        {
            yield return new ExecutionResult
            {
                Name = "免許証",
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

            if (this.Result.IsSuccess == true)
            {
                // A successful check shows the confirmed label only when ProcessData.License is
                // Carry; for any other value the row's contents are blank.
                return TenkoManager.ProcessData.License == Enums.LicensePossession.Carry ? "確認済み" : string.Empty;
            }
            else
            {
                return "エラー";
            }
        }

        #endregion メソッド
    }
}
