/*
 * Records 16-bit mono PCM at 44100 Hz from the microphone into a WAV file in the temp directory,
 * and passes each chunk to DataAvailableAction as it is written. StartRecording creates an
 * AudioRecord whose periodic callback runs on a private HandlerThread, writes a placeholder WAV
 * header, and then awaits a TaskCompletionSource that only StopRecording completes. When that task
 * completes, the recorder is stopped and released, the header is rewritten with the real data
 * length, and FileName is set. StopRecording must therefore be called while StartRecording's task
 * is still pending, and it polls isRunning until StartRecording's finally block has run.
 */
using System;
using System.Threading.Tasks;
using System.Text;
using System.IO;

using Android.App;
using Android.Media;
using Android.OS;

using BeltaRix.MobileTenko.Sound;

namespace BeltaRix.MobileTenko.Droid.Sound
{
    /// <summary>
    /// Android SoundRecorder
    /// </summary>
    public class AndroidSoundRecorder : ISoundRecorder
    {
        /// <summary>
        /// Lets C# delegates receive AudioRecord position callbacks; a callback does nothing while
        /// its delegate is null.
        /// </summary>
        public class RecordPositionUpdateListener : Java.Lang.Object, AudioRecord.IOnRecordPositionUpdateListener
        {
            public RecordPositionUpdateListener()
            {
            }

            /// <summary>
            /// The Android runtime uses this constructor to wrap an existing Java instance of the
            /// listener.
            /// </summary>
            public RecordPositionUpdateListener(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public Action<AudioRecord> OnMarkerReachedAction
            {
                get;
                set;
            }

            public Action<AudioRecord> OnPeriodicNotificationAction
            {
                get;
                set;
            }

            public void OnMarkerReached(AudioRecord recorder)
            {
                this.OnMarkerReachedAction?.Invoke(recorder);
            }

            public void OnPeriodicNotification(AudioRecord recorder)
            {
                this.OnPeriodicNotificationAction?.Invoke(recorder);
            }
        }





        private const int SamplingRate = 44100;
        private const int BitsPerSample = 10;

        /// <summary>
        /// 44100 / 10 = 4410 frames, so the periodic callback fires about every 0.1 s.
        /// </summary>
        private const int OneFrameDataCount = (SamplingRate / 10);
        private const int OneFrameSizeInByte = (OneFrameDataCount * 2);
        private HandlerThread backgroundThread;
        private Handler backgroundHandler;
        private byte[] audioBuffer;
        private AudioRecord audioRecord;

        /// <summary>
        /// Null until a recording finishes: it is reset at the start of each StartRecording and set
        /// only after the final header has been written.
        /// </summary>
        private string fileName;

        public string FileName
        {
            get { return fileName; }
        }

        /// <summary>
        /// Volatile because StopRecording polls it from a different thread than the one that
        /// finishes StartRecording.
        /// </summary>
        private volatile bool isRunning = false;

        /// <summary>
        /// StopRecording completes this; StartRecording awaits it to know when to stop capturing.
        /// </summary>
        private TaskCompletionSource<object> taskCompletionSource;

        /// <summary>
        /// Counts the PCM bytes written after the header; the final header's length fields are
        /// built from it.
        /// </summary>
        private int byteCount;

        /// <summary>
        /// Receives the shared audioBuffer and the number of valid bytes in it. It runs on the
        /// recorder's background thread, and the next read overwrites the buffer.
        /// </summary>
        public Action<byte[], int> DataAvailableAction { get; set; }

        /// <summary>
        /// Invoked once per recording, on the first periodic callback, when audio data first
        /// arrives.
        /// </summary>
        public Action StartedAction { get; set; }

        /// <summary>
        /// The returned task ends only after StopRecording and after the WAV file is finalized, at
        /// which point FileName holds its path. A second call while one is running throws
        /// InvalidOperationException.
        /// </summary>
        public async Task StartRecording()
        {
            if (isRunning)
            {
                throw new System.InvalidOperationException("すでに開始しています。");
            }

            // The thread is started before the AudioRecord so that backgroundHandler exists when
            // the listener is registered.
            this.StartBackgroundThread();

            isRunning = true;
            try
            {
                taskCompletionSource = new TaskCompletionSource<object>();
                // The buffer is at least 44100 bytes (0.5 s of 16-bit mono), or the device minimum
                // if that is larger.
                var bufferSizeInBytes = Java.Lang.Math.Max(SamplingRate
                    , AudioRecord.GetMinBufferSize(SamplingRate, ChannelIn.Mono, Android.Media.Encoding.Pcm16bit));
                audioRecord = new AudioRecord(AudioSource.Mic, SamplingRate, ChannelIn.Mono, global::Android.Media.Encoding.Pcm16bit, bufferSizeInBytes);

                this.fileName = null;
                this.byteCount = 0;

                // Captured by the callback so that StartedAction fires only once.
                bool isStart = false;

                string wavePath = GetWaveFilePath();

                // FileMode.Create truncates any file left by an earlier recording, because the
                // path is fixed.
                using (var waveStream = new System.IO.FileStream(wavePath
                    , System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite))
                using (var writer = new BinaryWriter(waveStream, System.Text.Encoding.UTF8))
                {
                    // 音データ取得用バッファサイズ確保
                    this.audioBuffer = new byte[bufferSizeInBytes];

                    // イベントハンドラ登録
                    var listener = new RecordPositionUpdateListener
                    {
                        OnPeriodicNotificationAction = (recorder) =>
                        {
                            if (isStart == false)
                            {
                                isStart = true;
                                this.StartedAction?.Invoke();
                            }
                            // Any exception from the read, the write or the delegate is discarded,
                            // and the next period is handled as usual.
                            try
                            {
                                // 音データ取得
                                int readData = recorder.Read(this.audioBuffer, 0, this.audioBuffer.Length);

                                // When the stream is no longer writable, the callback writes and
                                // reports nothing.
                                if (readData > 0 && writer != null && writer.BaseStream.CanWrite)
                                {
                                    writer.Write(this.audioBuffer, 0, readData);
                                    this.byteCount += readData;

                                    // 音データ通知
                                    this.DataAvailableAction?.Invoke(this.audioBuffer, readData);
                                }
                            }
                            catch
                            {
                            }
                        }
                    };

                    // Callbacks are delivered on backgroundHandler's looper thread, so all file
                    // writes happen on that thread.
                    audioRecord.SetRecordPositionUpdateListener(listener, this.backgroundHandler);
                    // The period is counted in frames: 4410 frames gives one callback every 0.1 s
                    // at 44100 Hz.
                    audioRecord.SetPositionNotificationPeriod(OneFrameDataCount);

                    // waveヘッダのみ書き出し
                    WriteWavHeader(writer, channelCount: 1, sampleRate: SamplingRate,
                        bitsPerSample: 16);

                    // 音取得開始
                    audioRecord.StartRecording();

                    // Execution stays here until StopRecording calls TrySetResult.
                    await taskCompletionSource.Task;

                    // Capture is stopped and the listener detached before byteCount is used for
                    // the final header.
                    audioRecord.Stop();
                    audioRecord.Release();
                    audioRecord.SetRecordPositionUpdateListener(null);
                    listener.OnPeriodicNotificationAction = null;

                    // WriteWavHeader seeks to the start, so this overwrites the placeholder in
                    // place. For example, 10 s of audio gives a byteCount of 882000 and a RIFF
                    // size of 882036.
                    if (waveStream.CanWrite)
                    {
                        WriteWavHeader(writer, channelCount: 1, sampleRate: SamplingRate,
                            bitsPerSample: 16, audioLength: this.byteCount);
                    }

                    writer.Close();
                    waveStream.Close();

                    // Set last, so FileName stays null if any step above throws.
                    this.fileName = wavePath;
                }
            }
            finally
            {
                // Runs on success or failure, so a later StartRecording can begin again with a
                // fresh thread.
                this.StopBackgroundThread();

                audioRecord = null;

                isRunning = false;
            }
        }
        /// <summary>
        /// Polls every 50 ms and gives up after 201 polls (about 10 s), even if StartRecording has
        /// not finished. With no recording in progress it returns at once, because isRunning is
        /// false.
        /// </summary>
        public async Task StopRecording()
        {
            taskCompletionSource?.TrySetResult(null);
            int count = 0;
            while (isRunning)
            {
                await Task.Delay(50);
                count++;
                if (count > 200) break;
            }
        }

        /// <summary>
        /// Wavヘッダ情報作成
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="channelCount">Number of channels, 1 for mono, 2 for stereo</param>
        /// <param name="sampleRate">Typically: 44100, but may vary by device and rate.</param>
        /// <param name="bitsPerSample">Typically: 16-bit.</param>
        /// <param name="audioLength">Length of PCM audio data in bytes. Length of header not included. </param>
        private static void WriteWavHeader(BinaryWriter writer, int channelCount, int sampleRate, int bitsPerSample, int audioLength = -1)
        {
            // For 1 channel at 16 bits, blockAlign = 1 * 2 = 2 bytes and byteRate = 44100 * 2 =
            // 88200 bytes per second.
            var blockAlign = (short)(channelCount * (bitsPerSample / 8));
            var byteRate = sampleRate * blockAlign;

            // Seeking back lets the second call overwrite the 44-byte header written by the first.
            if (writer.BaseStream.CanSeek)
            {
                writer.Seek(0, SeekOrigin.Begin);
            }

            // Riff Chunk ID
            writer.Write(System.Text.Encoding.UTF8.GetBytes("RIFF"));
            // The default of -1 marks the placeholder header written before recording; both size
            // fields are written as -1 until the real length is known.
            if (audioLength > -1)
            {
                // 36 is the 44-byte header minus the 8 bytes taken by the RIFF ID and this size
                // field.
                writer.Write(audioLength + 36);// Entire file size - 8Bytes
            }
            else
            {
                writer.Write(audioLength);
            }
            // Format
            writer.Write(System.Text.Encoding.UTF8.GetBytes("WAVE"));

            // fmt Chunk
            writer.Write(System.Text.Encoding.UTF8.GetBytes("fmt "));
            // Size
            writer.Write(16);
            // Audio Format (1:PCM)
            writer.Write((short)1);
            // Number of channels
            writer.Write((short)channelCount);
            // Sample Rate
            writer.Write(sampleRate);
            // Byte/Sec
            writer.Write(byteRate);
            // Bytes/Block
            writer.Write(blockAlign);
            // Bits/Sample
            writer.Write((short)bitsPerSample);

            // Data Chunk
            writer.Write(System.Text.Encoding.UTF8.GetBytes("data"));
            // Chunk Size
            writer.Write(audioLength);
        }
        /// <summary>
        /// The name is fixed, so each recording replaces the previous file at the same path.
        /// </summary>
        private string GetWaveFilePath()
        {
            return System.IO.Path.Combine(System.IO.Path.GetTempPath(), "recording.wav");
        }

        /// <summary>
        /// 録音用スレッド開始
        /// </summary>
        private void StartBackgroundThread()
        {
            // Each call creates a new looper thread, so StopBackgroundThread has to run before the
            // next start.
            this.backgroundThread = new HandlerThread("RecorderBackground");
            this.backgroundThread.Start();
            this.backgroundHandler = new Handler(backgroundThread.Looper);
        }

        /// <summary>
        /// 録音用スレッド終了
        /// </summary>
        private void StopBackgroundThread()
        {
            if (backgroundThread != null)
            {
                // QuitSafely lets messages already queued, such as pending callbacks, run before
                // the looper ends; Join then blocks until the thread exits.
                backgroundThread.QuitSafely();
                try
                {
                    backgroundThread.Join();
                    this.backgroundThread = null;
                    this.backgroundHandler = null;
                }
                catch (Java.Lang.InterruptedException e)
                {
                    // If the join is interrupted, both fields keep their values.
                    e.PrintStackTrace();
                }
            }
        }
    }
}
