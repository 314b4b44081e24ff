/*
 * Runs WAV-to-AAC conversions off the caller's thread by posting SoundConverter instances to one
 * HandlerThread, started in the constructor, and turns their callbacks into a Task. Because there
 * is only one looper thread, conversions run one after another in the order they were requested.
 * Dispose stops that thread once any queued conversions have finished.
 */
using Android.OS;
using Java.IO;
using Java.Lang;
using Java.Nio;

using BeltaRix.MobileTenko.Sound;

using System;
using System.Linq;
using System.Threading.Tasks;

namespace BeltaRix.MobileTenko.Droid.Sound
{
    /// <summary>
    /// サウンドユーティリティ
    /// </summary>
    public class SoundUtility : BeltaRix.MobileTenko.Sound.ISoundUtility, IDisposable
    {
        private HandlerThread backgroundThread;
        private Handler backgroundHandler;

        /// <summary>
        /// Set by Dispose so that later Dispose calls return immediately.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SoundUtility()
        {
            this.StartBackgroundThread();
        }

        /// <summary>
        /// wave→MP4変換 (非同期)
        /// </summary>
        /// <param name="waveFileName">Wave音声ファイル名</param>
        public async Task<string> ConvertWaveToMP4Async(string waveFileName)
        {
            // Completed from the conversion thread, either with the output path or faulted with an
            // ApplicationException carrying the converter's message.
            var task = new TaskCompletionSource<string>();

            var convert = new SoundConverter(waveFileName)
            {
                OnConverted = (path) =>
                {
                    task.SetResult(path);
                }
                ,
                OnError = (msg) =>
                {
                    task.SetException(new System.ApplicationException(msg));
                }
            };
            // Must be called before Dispose, because Dispose sets backgroundHandler to null.
            this.backgroundHandler.Post(convert);

            return await task.Task;
        }

        /// <summary>
        /// リソース解放
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (this.disposed)
            {
                return;
            }

            if (disposing)
            {
                // Dispose managed state (managed objects).
                this.StopBackgroundThread();
            }

            disposed = true;
        }


        /// <summary>
        /// 変換用スレッド開始
        /// </summary>
        private void StartBackgroundThread()
        {
            this.backgroundThread = new HandlerThread("SoundBackground");
            this.backgroundThread.Start();
            this.backgroundHandler = new Handler(backgroundThread.Looper);
        }

        /// <summary>
        /// 変換用スレッド終了
        /// </summary>
        private void StopBackgroundThread()
        {
            if (backgroundThread != null)
            {
                // QuitSafely lets conversions already queued run first, and Join blocks the
                // disposing thread until they end.
                backgroundThread.QuitSafely();
                try
                {
                    backgroundThread.Join();
                    this.backgroundThread = null;
                    this.backgroundHandler = null;
                }
                catch (Java.Lang.InterruptedException e)
                {
                    e.PrintStackTrace();
                }
            }
        }

        private void ThrowIfDisposed()
        {
            if (disposed)
            {
                throw new ObjectDisposedException(this.GetType().Name);
            }
        }
    }
}
