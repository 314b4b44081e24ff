// Stand-in for Microsoft.CognitiveServices.Speech (cloud speech recognition): the members the app calls.
// The recogniser runs a session over the pushed audio; it recognises nothing by itself.
using System;
using System.Threading.Tasks;
using Microsoft.CognitiveServices.Speech.Audio;

namespace Microsoft.CognitiveServices.Speech
{
    public enum ResultReason
    {
        NoMatch,
        Canceled,
        RecognizingSpeech,
        RecognizedSpeech
    }

    public enum CancellationReason
    {
        Error,
        EndOfStream
    }

    public enum CancellationErrorCode
    {
        NoError,
        AuthenticationFailure,
        ConnectionFailure
    }

    public class SpeechConfig
    {
        private SpeechConfig()
        {
        }

        public string SubscriptionKey { get; private set; }

        public string Region { get; private set; }

        public string SpeechRecognitionLanguage { get; set; }

        public bool DictationEnabled { get; private set; }

        public static SpeechConfig FromSubscription(string subscriptionKey, string region)
        {
            if (string.IsNullOrEmpty(subscriptionKey))
            {
                throw new ArgumentNullException(nameof(subscriptionKey));
            }

            if (string.IsNullOrEmpty(region))
            {
                throw new ArgumentNullException(nameof(region));
            }

            return new SpeechConfig { SubscriptionKey = subscriptionKey, Region = region };
        }

        public void EnableDictation() => DictationEnabled = true;
    }

    public class SourceLanguageConfig
    {
        private SourceLanguageConfig(string language) => Language = language;

        public string Language { get; }

        public static SourceLanguageConfig FromLanguage(string language) => new SourceLanguageConfig(language);
    }

    public class SpeechRecognitionResult
    {
        public SpeechRecognitionResult(ResultReason reason, string text)
        {
            Reason = reason;
            Text = text;
        }

        public ResultReason Reason { get; }

        public string Text { get; }
    }

    public class SessionEventArgs : EventArgs
    {
        public SessionEventArgs(string sessionId) => SessionId = sessionId;

        public string SessionId { get; }
    }

    public class SpeechRecognitionEventArgs : SessionEventArgs
    {
        public SpeechRecognitionEventArgs(string sessionId, SpeechRecognitionResult result) : base(sessionId) => Result = result;

        public SpeechRecognitionResult Result { get; }
    }

    public class SpeechRecognitionCanceledEventArgs : SpeechRecognitionEventArgs
    {
        public SpeechRecognitionCanceledEventArgs(string sessionId, CancellationReason reason, CancellationErrorCode errorCode, string errorDetails)
            : base(sessionId, new SpeechRecognitionResult(ResultReason.Canceled, string.Empty))
        {
            Reason = reason;
            ErrorCode = errorCode;
            ErrorDetails = errorDetails;
        }

        public CancellationReason Reason { get; }

        public CancellationErrorCode ErrorCode { get; }

        public string ErrorDetails { get; }
    }

    public class SpeechRecognizer : IDisposable
    {
        private readonly string sessionId = Guid.NewGuid().ToString("N");

        public SpeechRecognizer(SpeechConfig speechConfig, SourceLanguageConfig sourceLanguageConfig, AudioConfig audioConfig)
        {
            SpeechConfig = speechConfig ?? throw new ArgumentNullException(nameof(speechConfig));
            SourceLanguageConfig = sourceLanguageConfig;
            AudioConfig = audioConfig ?? throw new ArgumentNullException(nameof(audioConfig));
        }

        public event EventHandler<SpeechRecognitionEventArgs> Recognizing;

        public event EventHandler<SpeechRecognitionEventArgs> Recognized;

        public event EventHandler<SpeechRecognitionCanceledEventArgs> Canceled;

        public event EventHandler<SessionEventArgs> SessionStarted;

        public event EventHandler<SessionEventArgs> SessionStopped;

        public SpeechConfig SpeechConfig { get; }

        public SourceLanguageConfig SourceLanguageConfig { get; }

        public AudioConfig AudioConfig { get; }

        public bool IsRunning { get; private set; }

        public Task StartContinuousRecognitionAsync()
        {
            IsRunning = true;
            return Task.Run(() => SessionStarted?.Invoke(this, new SessionEventArgs(sessionId)));
        }

        public Task StopContinuousRecognitionAsync()
        {
            if (!IsRunning)
            {
                return Task.CompletedTask;
            }

            IsRunning = false;
            return Task.Run(() => SessionStopped?.Invoke(this, new SessionEventArgs(sessionId)));
        }

        public void Dispose() => IsRunning = false;
    }
}

namespace Microsoft.CognitiveServices.Speech.Audio
{
    public class AudioStreamFormat
    {
        private AudioStreamFormat(uint samplesPerSecond, byte bitsPerSample, byte channels)
        {
            SamplesPerSecond = samplesPerSecond;
            BitsPerSample = bitsPerSample;
            Channels = channels;
        }

        public uint SamplesPerSecond { get; }

        public byte BitsPerSample { get; }

        public byte Channels { get; }

        public static AudioStreamFormat GetWaveFormatPCM(uint samplesPerSecond, byte bitsPerSample, byte channels)
            => new AudioStreamFormat(samplesPerSecond, bitsPerSample, channels);
    }

    public abstract class AudioInputStream : IDisposable
    {
        public long BytesWritten { get; protected set; }

        public static PushAudioInputStream CreatePushStream(AudioStreamFormat format) => new PushAudioInputStream(format);

        public virtual void Dispose()
        {
        }
    }

    public class PushAudioInputStream : AudioInputStream
    {
        internal PushAudioInputStream(AudioStreamFormat format) => Format = format;

        public AudioStreamFormat Format { get; }

        public void Write(byte[] dataBuffer, int size) => BytesWritten += Math.Min(size, dataBuffer.Length);
    }

    public class AudioConfig : IDisposable
    {
        private AudioConfig(AudioInputStream stream) => Stream = stream;

        public AudioInputStream Stream { get; }

        public static AudioConfig FromStreamInput(AudioInputStream audioStream) => new AudioConfig(audioStream);

        public void Dispose()
        {
        }
    }
}
