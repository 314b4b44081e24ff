/*
 * Reads a driver's license over NFC and reports the outcome as events. Start calls ReadAsync,
 * which marks a read as in progress and creates a cancellation source, and then ReadInnerAsync.
 * ReadInnerAsync checks NFC on a worker thread, starts listening on the UI thread, and blocks
 * until the license callback, cancellation or the timeout signals it. A license ends in
 * SuccessfulCompletion, a read error in FailedResult, cancellation in no event, and every other
 * NFC error in CommunicationError. Stop and ReadCancel cancel the current source; between reads
 * there is none, so they do nothing.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using BeltaRix.MobileTenko.Models;
using BeltaRix.MobileTenko.Nfc;

namespace BeltaRix.MobileTenko.Devices.NFC
{
    public class NfcReader : IDeviceCommunicator, IDisposable
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Once set, ReadAsync and Start throw ObjectDisposedException.
        /// </summary>
        private bool disposed = false;

        /// <summary>
        /// 端末ステータス
        /// </summary>
        public enum Status
        {
            /// <summary>
            /// 不明
            /// </summary>
            Unknown = 0,
            /// <summary>
            /// 検出中
            /// </summary>
            [System.ComponentModel.Description("読み取り中")]
            Listening,
            /// <summary>
            /// 結果受信（失敗）
            /// </summary>
            [System.ComponentModel.Description("測定結果受信（失敗）")]
            FailedResult,
            /// <summary>
            /// 結果受信（正常）
            /// </summary>
            [System.ComponentModel.Description("測定結果受信（正常）")]
            SuccessfulCompletion,
        }

        /// <summary>
        /// ステータス変更通知イベント
        /// </summary>
        public event EventHandler<StatusChangedEventArgs> StatusChanged;

        /// <summary>
        /// 通信障害発生イベント
        /// </summary>
        public event EventHandler<CommunicationErrorEventArgs> CommunicationError;


        #region  プロパティ

        /// <summary>
        /// Set only by Start, from the value ReadAsync returns.
        /// </summary>
        public DriversLicense DriversLicense { get; private set; }
        
        public Status DeviceStatus { get; private set; }

        /// <summary>
        /// Guards against overlapping reads; both ReadAsync and Start throw
        /// InvalidOperationException while it is true.
        /// </summary>
        public bool IsReading { get; private set; }

        /// <summary>
        /// Exists only while a read runs; null at any other time, which makes Stop a no-op.
        /// </summary>
        private CancellationTokenSource CancellationSource { get; set; }


        #endregion

        #region NFCリーダー処理
        /// <summary>
        /// リソース解放
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// 免許証情報を読み取る
        /// </summary>
        /// <returns>ドライバー情報</returns>
        public async Task<DriversLicense> ReadAsync(int millisecondTimeout = 15000)
        {
            if (disposed)
                throw new System.ObjectDisposedException(null);
            if (IsReading)
                throw new InvalidOperationException("すでに読み込み処理中です。");

            IsReading = true;
            // A fresh source for each read, so a cancel from an earlier read cannot affect this
            // one.
            this.CancellationSource = new CancellationTokenSource();
            try
            {
                return await this.ReadInnerAsync(millisecondTimeout, this.CancellationSource.Token);

            }
            finally
            {
                // Disposed and cleared whether the read succeeds, fails or is cancelled.
                this.CancellationSource.Dispose();
                this.CancellationSource = null;
                IsReading = false;
            }
        }

        public Task ReadCancel()
        {
            return this.Stop();
        }

        /// <summary>
        /// 端末操作開始
        /// </summary>
        public async Task Start()
        {
            if (disposed)
                throw new System.ObjectDisposedException(null);
            if (IsReading)
                throw new InvalidOperationException("すでに読み込み処理中です。");
            try
            {
                // A 15000 ms timeout that expires ends as NfcReadTimeout and is raised as
                // CommunicationError.
                this.DriversLicense = await ReadAsync(15000);

                if (DriversLicense != null)
                {
                    ReportStatus(Status.SuccessfulCompletion);
                }
                else
                {
                    ReportStatus(Status.FailedResult);
                }
            }
            catch (System.OperationCanceledException)
            {
                // キャンセルしているので送出はしない
            }
            catch (NfcExxception e) when (e.ErrorCode == CommunicationErrors.NfcReadError)
            {
                // Mifare以外のカード
                ReportStatus(Status.FailedResult);
            }
            catch (NfcExxception e)
            {
                ReportCommunicationError(e.ErrorCode);
            }

        }

        /// <summary>
        /// 端末操作停止
        /// </summary>
        public async Task Stop()
        {
            // The registered cancellation callback sets isCancel and signals the wait in
            // ReadInnerAsync.
            await System.Threading.Tasks.Task.Run(()=>
            {
                 this.CancellationSource?.Cancel();
            });
        }

        /// <summary>
        /// リソース解放
        /// </summary>
        /// <remarks>継承先で処理追加用</remarks>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // Only sets the flag; it releases nothing and does not cancel a read in progress.
            if (!disposed)
            {
                disposed = true;
            }
        }

        /// <summary>
        /// 免許証情報を読み取る
        /// </summary>
        /// <returns>ドライバー情報</returns>
        private async Task<DriversLicense> ReadInnerAsync(int millisecondTimeout, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Runs on a pool thread because WaitOne blocks until the license callback,
            // cancellation or the timeout.
            var result = await System.Threading.Tasks.Task.Run(() =>
            {
                // The checks run in order: no NFC support, then an unavailable reader, then NFC
                // turned off.
                if (CrossNfc.IsSupported)
                {
                    if (!CrossNfc.Current.IsAvailable)
                        throw new NfcExxception(CommunicationErrors.NfcNotAvailable);
                    if (!CrossNfc.Current.IsEnabled)
                        throw new NfcExxception(CommunicationErrors.NfcDisabled);
                }
                else
                {
                    throw new NfcExxception(CommunicationErrors.NfcNotSupported);
                }

                var isCancel = false;
                DriversLicense driversLicense = null;
                using (var mre = new ManualResetEvent(false))
                {
                    // isCancel is set before the event is signalled, so the waiting thread sees it
                    // once WaitOne returns.
                    cancellationToken.Register(() => 
                    {
                        isCancel = true; 
                        mre.Set();
                    });
                    CrossNfc.Current.OnLicenseReceived = (lic) =>
                    {
                        driversLicense = lic;
                        mre.Set();
                    };
                    try
                    {
                        // 免許証は端末スクリーンに沿って置くのでUI スレッドで実行しないと正常動作しない
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            CrossNfc.Current.StartListening();
                            ReportStatus(Status.Listening);
                        });

                        // WaitOne returns false when millisecondTimeout passes without a signal.
                        if (!mre.WaitOne(millisecondTimeout))
                        {
                            throw new NfcExxception(CommunicationErrors.NfcReadTimeout);
                        }
                        // A signal with no license means either a cancellation, which becomes
                        // OperationCanceledException, or a callback that delivered null, which
                        // becomes NfcReadError.
                        if (driversLicense == null)
                        {
                            if (!isCancel)
                            {
                                throw new NfcExxception(CommunicationErrors.NfcReadError);
                            }
                            else
                            {
                                throw new OperationCanceledException();
                            }
                        }
                        return driversLicense;

                    }
                    catch (Exception e) when (e is NfcExxception || e is OperationCanceledException)
                    {
                        // なにもしない
                        throw;
                    }
                    catch (Exception ex)
                    {
                        Logger.Error(ex, "その他のエラー");
                        throw new NfcExxception(CommunicationErrors.NfcOtherError, ex);
                    }
                    finally
                    {
                        // Stopping and clearing the callback are queued to the UI thread, so they
                        // may run after this method has returned.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            CrossNfc.Current.StopListening();
                            CrossNfc.Current.OnLicenseReceived = null;
                        });
                    }
                }
            });
            // ReadAsync's finally block also resets this flag.
            IsReading = false;
            return result;
        }

        /// <summary>
        /// ステータスの変化を通知
        /// </summary>
        /// <param name="status">端末ステータス</param>
        private void ReportStatus(Status status)
        {
            DeviceStatus = status;
            Logger.Debug($"status = [{status}]");

            Device.BeginInvokeOnMainThread(() =>
            {
                // ステータス変化を通知
                StatusChanged?.Invoke(this, new StatusChangedEventArgs((int)status));
            });
        }
        
        /// <summary>
        /// 通信障害の発生を通知
        /// </summary>
        /// <param name="error">通信障害</param>
        private void ReportCommunicationError(CommunicationErrors error)
        {
            Logger.Error($"NfcReaderの通信障害 [{error}]");

            Device.BeginInvokeOnMainThread(() =>
            {
                // 通信障害発生を通知
                CommunicationError?.Invoke(this, new CommunicationErrorEventArgs(error));
            });
        }

        #endregion
    }
}
