/*
 * Streams audio from the platform ISoundRecorder into continuous Japanese recognition with the
 * Azure Speech SDK, and raises Recognized for each final result. StartRecognitionAsync allows one
 * session at a time. It builds the recognizer on a pool thread, pipes recorder buffers into a push
 * stream, starts the recorder, then blocks until recognitionTask completes. Completion comes from
 * a canceled or stopped session, or from StopRecognitionAsync, which then polls isRunning until
 * shutdown has finished.
 */
using System;
using System.Threading.Tasks;
using Microsoft.CognitiveServices.Speech;
using Microsoft.CognitiveServices.Speech.Audio;
using BeltaRix.MobileTenko.Sound;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Voice
{
    public class VoiceRecognizer
    {
        public string SubscriptionKey { get; set; } = "YOUR_SPEECH_SUBSCRIPTION_KEY";

        public string FileName { get; set; }

        public string Region { get; set; } = "japaneast";

        /// <summary>
        /// Completing this task with 0 ends the running session. It is created on each start and
        /// nulled in the finally block.
        /// </summary>
        private TaskCompletionSource<int> recognitionTask;

        /// <summary>
        /// Set under startLock on entry. It is volatile so the polling loop in StopRecognitionAsync
        /// sees the reset made on the pool thread.
        /// </summary>
        private volatile bool isRunning = false;

        private readonly object startLock = new object();

        public VoiceRecognizer()
        {
        }

        /// <summary>
        /// 認識イベント
        /// </summary>
        public event EventHandler<RecognizedEventArgs> Recognized;

        /// <summary>
        /// 録音開始イベント
        /// </summary>
        public event EventHandler<EventArgs> RecordingStarted;

        public async Task StartRecognitionAsync()
        {
            // The check and the set share one lock, so two concurrent callers cannot both start;
            // the second gets InvalidOperationException.
            lock (startLock)
            {
                if (isRunning)
                {
                    throw new InvalidOperationException("すでに音声認識中です。");
                }

                isRunning = true;

                recognitionTask = new TaskCompletionSource<int>();
            }

            // The session runs on a pool thread because it later blocks synchronously on
            // recognitionTask.
            await Task.Run(async () =>
            {
                try
                {
                    var recorder = DependencyService.Get<ISoundRecorder>(DependencyFetchTarget.GlobalInstance);

                    SpeechConfig config;
                    try
                    {
                        config = SpeechConfig.FromSubscription(SubscriptionKey, Region);
                    }
                    catch (Exception ex)
                    {
                        throw new ApplicationException("文字起こしの初期化に失敗しました。", ex);
                    }
                    config.SpeechRecognitionLanguage = "ja-JP";
                    config.EnableDictation();

                    var source = SourceLanguageConfig.FromLanguage("ja-JP");

                    // Recorder buffers are written raw into this stream, so the recorder must
                    // deliver 44.1 kHz, 16-bit, mono PCM.
                    using var pushStream = AudioInputStream.CreatePushStream(AudioStreamFormat.GetWaveFormatPCM(44100u, 16, 1));
                    using var audioInput = AudioConfig.FromStreamInput(pushStream);
                    {
                        using var recognizer = new SpeechRecognizer(config, source, audioInput);
                        {
                            recognizer.Recognizing += (s, e) =>
                            {
                                Console.WriteLine($"RECOGNIZING: Text={e.Result.Text}");
                            };

                            // Only final results with recognized speech reach subscribers; NoMatch
                            // results are only logged.
                            recognizer.Recognized += (s, e) =>
                            {
                                if (e.Result.Reason == ResultReason.RecognizedSpeech)
                                {
                                    Console.WriteLine($"RECOGNIZED: Text={e.Result.Text}");
                                    OnRecognized(new RecognizedEventArgs(e.Result.Text));
                                }
                                else if (e.Result.Reason == ResultReason.NoMatch)
                                {
                                    Console.WriteLine($"NOMATCH: Speech could not be recognized.");
                                }
                            };

                            recognizer.Canceled += (s, e) =>
                        {
                            Console.WriteLine($"CANCELED: Reason={e.Reason}");

                            if (e.Reason == CancellationReason.Error)
                            {
                                Console.WriteLine($"CANCELED: ErrorCode={e.ErrorCode}");
                                Console.WriteLine($"CANCELED: ErrorDetails={e.ErrorDetails}");
                                Console.WriteLine($"CANCELED: Did you update the subscription info?");
                            }

                            // Completing the task moves the session on to shutdown after errors or
                            // end of stream. TrySetResult tolerates the task already being set.
                            recognitionTask.TrySetResult(0);
                        };

                            recognizer.SessionStarted += (s, e) =>
                            {
                                Console.WriteLine("\nSession started event.");
                            };

                            recognizer.SessionStopped += (s, e) =>
                            {
                                Console.WriteLine("\nSession stopped event.");
                                Console.WriteLine("\nStop recognition.");

                                recognitionTask.TrySetResult(0);
                            };

                            // Each chunk is written with bytesRecorded, so only the filled part of
                            // the buffer reaches the recognizer.
                            recorder.DataAvailableAction =
                                (buffer, bytesRecorded) =>
                                {
                                    pushStream.Write(buffer, bytesRecorded);
                                };

                            recorder.StartedAction =
                                () =>
                            {
                                OnRecordingStarted(EventArgs.Empty);
                            };

                            await recognizer.StartContinuousRecognitionAsync().ConfigureAwait(false);

                            recorder.StartRecording();

                            // すべての認識完了（処理停止）まで待機する。
                            Task.WaitAny(new[] { recognitionTask.Task });

                            // This runs once recognitionTask completes. The recognizer is stopped
                            // before the recorder.
                            await recognizer.StopContinuousRecognitionAsync().ConfigureAwait(false);

                            await recorder.StopRecording();

                            this.FileName = recorder.FileName;
                        }
                    }
                }
                finally
                {
                    // This runs on success and on any exception. That lets a later
                    // StartRecognitionAsync begin, and it ends the waiting loop in
                    // StopRecognitionAsync.
                    recognitionTask = null;
                    isRunning = false;
                }
            });
        }

        public async Task StopRecognitionAsync()
        {
            // The field is copied to a local because the pool thread may null it between the check
            // and the call.
            var task = recognitionTask;
            if (task is not null)
            {
                task.TrySetResult(0);
            }

            // Waits for the session's finally block to run, and returns at once when nothing is
            // running.
            while (isRunning)
            {
                await Task.Delay(10).ConfigureAwait(false);
            }
        }

        protected virtual void OnRecognized(RecognizedEventArgs e)
        {
            // Handlers run on the main thread, and any exception they throw is swallowed.
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    Recognized?.Invoke(this, e);
                }
                catch
                {
                    // 何もしない
                }
            });
        }

        protected virtual void OnRecordingStarted(EventArgs e)
        {
            // Invoked directly on whatever thread calls StartedAction, without marshalling to the
            // main thread.
            RecordingStarted?.Invoke(this, e);
        }
    }
}
