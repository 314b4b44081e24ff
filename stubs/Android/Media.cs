// Stand-in for Android.Media and Android.Speech: the microphone (it hears silence, delivered in real
// time), a sound pool without a speaker, no media encoder, and a speech recognizer without a service.
using System;
using System.Diagnostics;
using System.Threading;
using Android.Content;
using Android.OS;
using Java.Nio;

namespace Android.Media
{
    public enum AudioSource
    {
        Mic = 1
    }

    public enum ChannelIn
    {
        Mono = 16
    }

    public enum Encoding
    {
        Pcm16bit = 2
    }

    /// <summary>Records 16-bit mono from the microphone. Reads block until the samples asked for have been recorded.</summary>
    public class AudioRecord : Java.Lang.Object
    {
        private readonly int sampleRate;
        private readonly Stopwatch clock = new Stopwatch();
        private IOnRecordPositionUpdateListener listener;
        private Handler handler;
        private int period;
        private long framesRead;
        private Timer timer;

        public AudioRecord(AudioSource audioSource, int sampleRateInHz, ChannelIn channelConfig, Encoding audioFormat, int bufferSizeInBytes)
            => sampleRate = sampleRateInHz;

        public interface IOnRecordPositionUpdateListener
        {
            void OnMarkerReached(AudioRecord recorder);

            void OnPeriodicNotification(AudioRecord recorder);
        }

        /// <summary>
        /// Fixed here at 40 ms of 16-bit samples, whatever the channel and format: 16000 Hz gives
        /// 16000 / 25 * 2 = 1280 bytes, while on a device the value depends on the hardware and can
        /// be a negative error code.
        /// </summary>
        public static int GetMinBufferSize(int sampleRateInHz, ChannelIn channelConfig, Encoding audioFormat) => sampleRateInHz / 25 * 2;

        public void SetRecordPositionUpdateListener(IOnRecordPositionUpdateListener listener) => SetRecordPositionUpdateListener(listener, null);

        public void SetRecordPositionUpdateListener(IOnRecordPositionUpdateListener listener, Handler handler)
        {
            this.listener = listener;
            this.handler = handler;
        }

        public int SetPositionNotificationPeriod(int periodInFrames)
        {
            period = periodInFrames;
            return 0;
        }

        /// <summary>Starts recording; every period of frames the listener is notified on its handler.</summary>
        public void StartRecording()
        {
            clock.Start();
            if (period > 0)
            {
                // Whole milliseconds by integer division: a period of 1600 frames at 16000 Hz
                // fires every 100 ms.
                var milliseconds = period * 1000 / sampleRate;
                timer = new Timer(_ => Notify(), null, milliseconds, milliseconds);
            }
        }

        public int Read(byte[] audioData, int offsetInBytes, int sizeInBytes)
        {
            var wanted = sizeInBytes / 2;
            while (clock.IsRunning && Recorded() - framesRead < wanted)
            {
                Thread.Sleep(10);
            }
            var frames = (int)Math.Min(wanted, Recorded() - framesRead);
            Array.Clear(audioData, offsetInBytes, frames * 2);
            framesRead += frames;
            return frames * 2;
        }

        public void Stop()
        {
            timer?.Dispose();
            clock.Stop();
        }

        public void Release() => Stop();

        /// <summary>The listener is called on its handler, or on the main thread when it has none.</summary>
        private void Notify()
        {
            void Call() => listener?.OnPeriodicNotification(this);
            if (handler != null)
            {
                handler.Post(Call);
            }
            else
            {
                Looper.MainLooper?.Post(Call);
            }
        }

        private long Recorded() => clock.ElapsedMilliseconds * sampleRate / 1000;
    }

    public enum AudioUsageKind
    {
        Media = 1
    }

    public enum AudioContentType
    {
        Music = 2
    }

    public sealed class AudioAttributes : Java.Lang.Object
    {
        private AudioAttributes()
        {
        }

        public sealed class Builder : Java.Lang.Object
        {
            public Builder SetUsage(AudioUsageKind usage) => this;

            public Builder SetContentType(AudioContentType contentType) => this;

            public AudioAttributes Build() => new AudioAttributes();
        }
    }

    /// <summary>Sounds loaded by id and played on a phone without a speaker: play answers a stream id.</summary>
    public sealed class SoundPool : Java.Lang.Object
    {
        private int loaded;
        private int streams;

        private SoundPool()
        {
        }

        /// <summary>
        /// The resource id is not looked up: each call answers the next id, counting from 1.
        /// </summary>
        public int Load(Context context, int resId, int priority) => ++loaded;

        public int Play(int soundID, float leftVolume, float rightVolume, int priority, int loop, float rate)
            => soundID >= 1 && soundID <= loaded ? ++streams : 0;

        public void Release() => loaded = 0;

        public sealed class Builder : Java.Lang.Object
        {
            public Builder SetAudioAttributes(AudioAttributes attributes) => this;

            /// <summary>
            /// The stream limit is ignored, so Play never stops an older stream to make room as
            /// Android's pool does.
            /// </summary>
            public Builder SetMaxStreams(int maxStreams) => this;

            public SoundPool Build() => new SoundPool();
        }
    }

    [Flags]
    public enum MediaCodecBufferFlags
    {
        None = 0,
        CodecConfig = 2,
        EndOfStream = 4
    }

    public enum MediaCodecInfoState
    {
        TryAgainLater = -1,
        OutputFormatChanged = -2,
        OutputBuffersChanged = -3
    }

    public enum MediaCodecConfigFlags
    {
        None = 0,
        Encode = 1
    }

    public enum MuxerOutputType
    {
        Mpeg4 = 0
    }

    public sealed class MediaFormat : Java.Lang.Object
    {
        public const string KeyAacProfile = "aac-profile";
        public const string KeyBitRate = "bitrate";
        public const string KeyMaxInputSize = "max-input-size";

        private readonly System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object>();

        private MediaFormat()
        {
        }

        public static MediaFormat CreateAudioFormat(string mime, int sampleRate, int channelCount)
        {
            var format = new MediaFormat();
            format.values["mime"] = mime;
            format.values["sample-rate"] = sampleRate;
            format.values["channel-count"] = channelCount;
            return format;
        }

        public void SetInteger(string name, int value) => values[name] = value;

        public override string ToString() => "{" + string.Join(", ", values) + "}";
    }

    /// <summary>The phone has no media encoder: creating one fails as it does on a device without the codec.</summary>
    public sealed class MediaCodec : Java.Lang.Object
    {
        private MediaCodec()
        {
        }

        public MediaFormat OutputFormat => throw new InvalidOperationException();

        public static MediaCodec CreateEncoderByType(string type) => throw new Java.IO.IOException("No encoder for " + type);

        public void Configure(MediaFormat format, Views.Surface surface, MediaCrypto crypto, MediaCodecConfigFlags flags) => throw new InvalidOperationException();

        public void Start() => throw new InvalidOperationException();

        public int DequeueInputBuffer(long timeoutUs) => throw new InvalidOperationException();

        public ByteBuffer GetInputBuffer(int index) => throw new InvalidOperationException();

        public void QueueInputBuffer(int index, int offset, int size, long presentationTimeUs, MediaCodecBufferFlags flags) => throw new InvalidOperationException();

        public int DequeueOutputBuffer(BufferInfo info, long timeoutUs) => throw new InvalidOperationException();

        public ByteBuffer GetOutputBuffer(int index) => throw new InvalidOperationException();

        public void ReleaseOutputBuffer(int index, bool render) => throw new InvalidOperationException();

        public void Stop() => throw new InvalidOperationException();

        public void Release() => throw new InvalidOperationException();

        public sealed class BufferInfo : Java.Lang.Object
        {
            public MediaCodecBufferFlags Flags { get; set; }

            public int Offset { get; set; }

            public int Size { get; set; }
        }
    }

    public sealed class MediaCrypto : Java.Lang.Object
    {
    }

    /// <summary>Writes the samples of its tracks to the output file.</summary>
    public sealed class MediaMuxer : Java.Lang.Object
    {
        private readonly System.IO.FileStream file;

        public MediaMuxer(string path, MuxerOutputType format) => file = System.IO.File.Create(path);

        /// <summary>
        /// Every track gets index 0, where Android numbers added tracks upward from 0.
        /// </summary>
        public int AddTrack(MediaFormat format) => 0;

        public void Start()
        {
        }

        /// <summary>
        /// Only the raw sample bytes are appended, whatever the track and timestamp, so the file
        /// holds no MPEG-4 container as a real muxer writes.
        /// </summary>
        public void WriteSampleData(int trackIndex, ByteBuffer byteBuf, MediaCodec.BufferInfo bufferInfo)
            => file.Write(byteBuf.Array, bufferInfo.Offset, bufferInfo.Size);

        public void Stop() => file.Flush();

        public void Release() => file.Dispose();
    }
}

namespace Android.Views
{
    public sealed class Surface : Java.Lang.Object
    {
        /// <summary>The image reader whose surface this is, if any.</summary>
        internal Media.ImageReader Reader { get; init; }
    }
}

namespace Android.Speech
{
    public enum SpeechRecognizerError
    {
        NetworkTimeout = 1,
        NoMatch = 7
    }

    public interface IRecognitionListener
    {
        void OnBeginningOfSpeech();

        void OnBufferReceived(byte[] buffer);

        void OnEndOfSpeech();

        void OnError(SpeechRecognizerError error);

        void OnEvent(int eventType, Bundle @params);

        void OnPartialResults(Bundle partialResults);

        void OnReadyForSpeech(Bundle @params);

        void OnResults(Bundle results);

        void OnRmsChanged(float rmsdB);
    }

    public static class RecognizerIntent
    {
        public const string ActionRecognizeSpeech = "android.speech.action.RECOGNIZE_SPEECH";
        public const string ExtraCallingPackage = "calling_package";
        public const string ExtraLanguage = "android.speech.extra.LANGUAGE";
        public const string ExtraLanguageModel = "android.speech.extra.LANGUAGE_MODEL";
        public const string ExtraMaxResults = "android.speech.extra.MAX_RESULTS";
        public const string ExtraResults = "android.speech.extra.RESULTS";
        public const string LanguageModelFreeForm = "free_form";
    }

    /// <summary>The phone has no on-device recognition service: listening starts and hears nothing.</summary>
    public sealed class SpeechRecognizer : Java.Lang.Object
    {
        public const string ResultsRecognition = "results_recognition";

        private SpeechRecognizer()
        {
        }

        public static SpeechRecognizer CreateSpeechRecognizer(Context context) => new SpeechRecognizer();

        public void SetRecognitionListener(IRecognitionListener listener)
        {
        }

        /// <summary>
        /// The listener given above is dropped, so none of its callbacks comes, not even OnError,
        /// which Android sends when recognition fails.
        /// </summary>
        public void StartListening(Intent recognizerIntent)
        {
        }

        public void Destroy()
        {
        }
    }
}
