// Stand-in for Microsoft.CognitiveServices.Speech (cloud speech recognition): the members the app calls.
// The recogniser runs a session over the pushed audio; what it recognises is the text the user says
// with the screen command "say TEXT" (stubs/Android) while audio is being pushed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Host;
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

        /// <summary>
        /// Always Error in this stub, unlike the SDK, where a canceled session may also report
        /// EndOfStream.
        /// </summary>
        public CancellationReason Reason => CancellationReason.Error;

        public CancellationErrorCode ErrorCode { get; }

        public string ErrorDetails { get; }
    }

    public class SpeechRecognizer : IDisposable
    {
        private static readonly List<SpeechRecognizer> Listening = new List<SpeechRecognizer>();
        private readonly AudioConfig audio;

        static SpeechRecognizer() => Screen.AddCommand("say", Say);

        public SpeechRecognizer(SpeechConfig speechConfig, SourceLanguageConfig sourceLanguageConfig, AudioConfig audioConfig)
            => audio = audioConfig;

        public event EventHandler<SpeechRecognitionEventArgs> Recognizing;

        public event EventHandler<SpeechRecognitionEventArgs> Recognized;

        public event EventHandler<SpeechRecognitionCanceledEventArgs> Canceled;

        public event EventHandler<SessionEventArgs> SessionStarted;

        public event EventHandler<SessionEventArgs> SessionStopped;

        public Task StartContinuousRecognitionAsync()
        {
            Running = true;
            return Task.Run(() => SessionStarted?.Invoke(this, new SessionEventArgs()));
        }

        /// <summary>Ends a running session; the session's end is reported once.</summary>
        public Task StopContinuousRecognitionAsync()
        {
            if (!Running)
            {
                return Task.CompletedTask;
            }

            Running = false;
            return Task.Run(() => SessionStopped?.Invoke(this, new SessionEventArgs()));
        }

        public void Dispose() => Running = false;

        /// <summary>A running session listens, and hears what is said while its audio arrives.</summary>
        private bool Running
        {
            get
            {
                lock (Listening)
                {
                    return Listening.Contains(this);
                }
            }

            set
            {
                lock (Listening)
                {
                    Listening.Remove(this);
                    if (value)
                    {
                        Listening.Add(this);
                    }
                }
            }
        }

        /// <summary>say TEXT: the sessions hearing audio recognise the text, first as a hypothesis, then as the phrase.</summary>
        private static void Say(string text)
        {
            List<SpeechRecognizer> hearing;
            lock (Listening)
            {
                hearing = Listening.Where(r => r.audio.Stream.Hearing).ToList();
            }
            if (hearing.Count == 0)
            {
                throw new ScreenException("no speech recognition is hearing the microphone");
            }
            foreach (var recognizer in hearing)
            {
                Task.Run(() =>
                {
                    // The hypothesis carries RecognizedSpeech in this stub, unlike the SDK, where
                    // Recognizing results carry RecognizingSpeech.
                    recognizer.Recognizing?.Invoke(recognizer, new SpeechRecognitionEventArgs(new SpeechRecognitionResult(ResultReason.RecognizedSpeech, text)));
                    recognizer.Recognized?.Invoke(recognizer, new SpeechRecognitionEventArgs(new SpeechRecognitionResult(ResultReason.RecognizedSpeech, text)));
                });
            }
        }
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
        /// <summary>Whether audio has reached the stream within the last second.</summary>
        internal abstract bool Hearing { get; }

        public static PushAudioInputStream CreatePushStream(AudioStreamFormat format) => new PushAudioInputStream();

        public void Dispose()
        {
        }
    }

    /// <summary>Audio pushed here would go to the service; there is none, so only its arrival is noted.</summary>
    public class PushAudioInputStream : AudioInputStream
    {
        private long lastWrite;

        internal PushAudioInputStream()
        {
        }

        internal override bool Hearing => Interlocked.Read(ref lastWrite) is var last && last != 0 && Environment.TickCount64 - last < 1000;

        public void Write(byte[] dataBuffer, int size)
        {
            if (size > 0)
            {
                Interlocked.Exchange(ref lastWrite, Environment.TickCount64);
            }
        }
    }

    public class AudioConfig : IDisposable
    {
        private AudioConfig(AudioInputStream stream) => Stream = stream;

        internal AudioInputStream Stream { get; }

        public static AudioConfig FromStreamInput(AudioInputStream audioStream) => new AudioConfig(audioStream);

        public void Dispose()
        {
        }
    }
}
