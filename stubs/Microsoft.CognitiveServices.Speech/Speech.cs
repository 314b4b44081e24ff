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
        RecognizedSpeech
    }

    public enum CancellationReason
    {
        Error
    }

    public enum CancellationErrorCode
    {
        NoError
    }

    public class SpeechConfig
    {
        private SpeechConfig()
        {
        }

        public string SpeechRecognitionLanguage { get; set; }

        /// <summary>A key and a region are required, as by the service.</summary>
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

            return new SpeechConfig();
        }

        public void EnableDictation()
        {
        }
    }

    public class SourceLanguageConfig
    {
        private SourceLanguageConfig()
        {
        }

        public static SourceLanguageConfig FromLanguage(string language) => new SourceLanguageConfig();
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
    }

    public class SpeechRecognitionEventArgs : SessionEventArgs
    {
        public SpeechRecognitionEventArgs(SpeechRecognitionResult result) => Result = result;

        public SpeechRecognitionResult Result { get; }
    }

    public class SpeechRecognitionCanceledEventArgs : SpeechRecognitionEventArgs
    {
        public SpeechRecognitionCanceledEventArgs(CancellationErrorCode errorCode, string errorDetails)
            : base(new SpeechRecognitionResult(ResultReason.NoMatch, string.Empty))
        {
            ErrorCode = errorCode;
            ErrorDetails = errorDetails;
        }

        public CancellationReason Reason => CancellationReason.Error;

        public CancellationErrorCode ErrorCode { get; }

        public string ErrorDetails { get; }
    }

    public class SpeechRecognizer : IDisposable
    {
        private bool running;

        public SpeechRecognizer(SpeechConfig speechConfig, SourceLanguageConfig sourceLanguageConfig, AudioConfig audioConfig)
        {
        }

        public event EventHandler<SpeechRecognitionEventArgs> Recognizing;

        public event EventHandler<SpeechRecognitionEventArgs> Recognized;

        public event EventHandler<SpeechRecognitionCanceledEventArgs> Canceled;

        public event EventHandler<SessionEventArgs> SessionStarted;

        public event EventHandler<SessionEventArgs> SessionStopped;

        public Task StartContinuousRecognitionAsync()
        {
            running = true;
            return Task.Run(() => SessionStarted?.Invoke(this, new SessionEventArgs()));
        }

        /// <summary>Ends a running session; the session's end is reported once.</summary>
        public Task StopContinuousRecognitionAsync()
        {
            if (!running)
            {
                return Task.CompletedTask;
            }

            running = false;
            return Task.Run(() => SessionStopped?.Invoke(this, new SessionEventArgs()));
        }

        public void Dispose() => running = false;
    }
}

namespace Microsoft.CognitiveServices.Speech.Audio
{
    public class AudioStreamFormat
    {
        private AudioStreamFormat()
        {
        }

        public static AudioStreamFormat GetWaveFormatPCM(uint samplesPerSecond, byte bitsPerSample, byte channels) => new AudioStreamFormat();
    }

    public abstract class AudioInputStream : IDisposable
    {
        public static PushAudioInputStream CreatePushStream(AudioStreamFormat format) => new PushAudioInputStream();

        public void Dispose()
        {
        }
    }

    /// <summary>Audio pushed here would go to the service; there is none, so it is dropped.</summary>
    public class PushAudioInputStream : AudioInputStream
    {
        internal PushAudioInputStream()
        {
        }

        public void Write(byte[] dataBuffer, int size)
        {
        }
    }

    public class AudioConfig : IDisposable
    {
        private AudioConfig()
        {
        }

        public static AudioConfig FromStreamInput(AudioInputStream audioStream) => new AudioConfig();

        public void Dispose()
        {
        }
    }
}
