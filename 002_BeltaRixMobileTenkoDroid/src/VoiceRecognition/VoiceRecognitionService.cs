/*
 * Runs continuous speech recognition on Android and passes each best match to the OnRecognizedText
 * callback. StartRecognizing builds a recognition intent, replaces any earlier SpeechRecognizer,
 * registers this object as its listener and starts listening. OnResults reports the first match
 * and starts listening again while IsRecognizing is true, and OnError restarts on no-match or
 * network timeout and otherwise ends the session. StopRecognizing destroys the recognizer and
 * clears IsRecognizing. StartRecognizing, StopRecognizing and the activity-result handler share
 * lockObj, but the listener callbacks do not take it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Speech;
using Java.Lang;
using Java.Util;
using Plugin.CurrentActivity;

namespace BeltaRix.MobileTenko.Droid.VoiceRecognition
{
    public class VoiceRecognitionService : Java.Lang.Object, MobileTenko.VoiceRecognition.IVoiceRecognitionService, INotifyPropertyChanged, IRecognitionListener
    {
        private bool isRecognizing;
        private string recognizedText;
        private SpeechRecognizer recognizer;
        private Intent voiceIntent;
        /// <summary>
        /// Request code that MainActivity_ActivityResult compares against; results with any other
        /// code are ignored.
        /// </summary>
        private readonly int requestCodeVoice = 10;
        /// <summary>
        /// Serialises start, stop and the activity-result handler so that overlapping calls cannot
        /// create two recognizers or clear the flag halfway through a start.
        /// </summary>
        private object lockObj = new object();

        public VoiceRecognitionService()
        {
        }

        /// <summary>
        /// Constructor the Xamarin.Android runtime uses to wrap an existing Java instance of this
        /// object.
        /// </summary>
        public VoiceRecognitionService(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsRecognizing
        {
            get => isRecognizing;
            set
            {
                // PropertyChanged is raised only on a real change, so setting the current value
                // again notifies nobody.
                if (isRecognizing != value)
                {
                    isRecognizing = value;
                    OnPropertyChanged();
                }
            }
        }

        public string RecognizedText
        {
            get => recognizedText;
            set
            {
                // object.Equals accepts null on either side, so null to empty string counts as a
                // change but null to null does not.
                if (!object.Equals(recognizedText, value))
                {
                    recognizedText = value;
                    OnPropertyChanged();
                }
            }
        }

        public Action<string> OnRecognizedText { get; set; }

        public void StartRecognizing()
        {
            var currentActivity = CrossCurrentActivity.Current.Activity;

            // Throws before the lock is taken, so recognizer and flags are left untouched when
            // there is no activity.
            if (currentActivity == null)
            {
                throw new InvalidOperationException();
            }

            lock (lockObj)
            {
                // A second start while a session runs does nothing.
                if (IsRecognizing)
                {
                    return;
                }

                RecognizedText = string.Empty; // Recognition started from scratch
                IsRecognizing = true;

                try
                {
                    voiceIntent = CreateVoiceIntent();

                    // The old recognizer is destroyed before a new one is created, so only one
                    // recognizer at a time holds this listener.
                    if (recognizer != null)
                    {
                        recognizer.Destroy();
                    }

                    // Use SpeechRecognizer and check RecognitionListener methods
                    recognizer = SpeechRecognizer.CreateSpeechRecognizer(currentActivity);
                    recognizer.SetRecognitionListener(this);
                    recognizer.StartListening(voiceIntent);
                }
                catch (Java.Lang.Exception ex)
                {
                    ex.PrintStackTrace();
                }
                catch (System.Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        public void StopRecognizing()
        {
            lock (lockObj)
            {
                if (this.IsRecognizing)
                {
                    // With a live recognizer, destroying it ends listening; otherwise only the
                    // activity-result subscription is removed.
                    if (recognizer != null)
                    {
                        recognizer.Destroy();
                        recognizer = null;
                    }
                    else
                    {
                        if (CrossCurrentActivity.Current.Activity is MainActivity mainActivity)
                        {
                            mainActivity.ActivityResult -= MainActivity_ActivityResult;
                        }
                    }

                    IsRecognizing = false;
                }
            }
        }

        public void OnBeginningOfSpeech()
        {
            Console.WriteLine("OnBeginningOfSpeech");
        }

        public void OnBufferReceived(byte[] buffer)
        {
            Console.WriteLine("OnBufferReceived");
        }

        public void OnEndOfSpeech()
        {
            Console.WriteLine("OnEndOfSpeech");
        }

        public void OnError(SpeechRecognizerError error)
        {
            Console.WriteLine($"Error = {error}");
            // Silence gives NoMatch, and a network timeout is treated as passing, so both restart
            // listening with the same intent and the session goes on; any other error ends it.
            if (error == SpeechRecognizerError.NoMatch || error == SpeechRecognizerError.NetworkTimeout)
            {
                if (recognizer != null && voiceIntent != null)
                    recognizer.StartListening(voiceIntent);
                else
                    this.IsRecognizing = false;
            }
            else
                this.IsRecognizing = false;
        }

        public void OnEvent(int eventType, Android.OS.Bundle @params)
        {
            Console.WriteLine("OnEvent");
        }

        public void OnPartialResults(Android.OS.Bundle partialResults)
        {
            Console.WriteLine("OnPartialResults");
        }

        public void OnReadyForSpeech(Bundle @params)
        {
            Console.WriteLine("OnReadyForSpeech");
        }

        /// <summary>
        /// Only the first match is passed on, which fits the single result asked for in
        /// CreateVoiceIntent.
        /// </summary>
        public void OnResults(Bundle results)
        {
            IList<string> matches = results.GetStringArrayList(SpeechRecognizer.ResultsRecognition);

            if (matches != null && matches.Count > 0)
            {
                // We do not tell the recognizer to stop listening here!
                // We are starting the listener again.
                OnRecognizedText?.Invoke(matches[0]);
                // Reads the field, so once StopRecognizing has cleared the flag a late result is
                // still reported but listening is not restarted.
                if (this.isRecognizing)
                    recognizer.StartListening(voiceIntent);
            }
        }

        public void OnRmsChanged(float rmsdB)
        {
        }

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so the setters pass no argument.
        /// </summary>
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private Intent CreateVoiceIntent()
        {
            Intent intent = new Intent(RecognizerIntent.ActionRecognizeSpeech);

            // Recognition uses the device's default locale and the free-form language model.
            intent.PutExtra(RecognizerIntent.ExtraLanguage, Java.Util.Locale.Default);
            intent.PutExtra(RecognizerIntent.ExtraLanguageModel, RecognizerIntent.LanguageModelFreeForm);
            // Reads the current activity again; StartRecognizing has already checked that it is
            // not null.
            intent.PutExtra(RecognizerIntent.ExtraCallingPackage, CrossCurrentActivity.Current.Activity.PackageName);

            // We need only the best match here.
            intent.PutExtra(RecognizerIntent.ExtraMaxResults, 1);

            return intent;
        }

        private void MainActivity_ActivityResult(object sender, ActivityResultEventArgs e)
        {
            lock (lockObj)
            {
                if (sender is MainActivity mainActivity)
                {
                    // Results for other request codes, or any that arrive after the session has
                    // ended, are ignored.
                    if (e.RequestCode == requestCodeVoice)
                    {
                        if (IsRecognizing)
                        {
                            if (e.ResultCode == Result.Ok)
                            {
                                IList<string> matches = e.Data.GetStringArrayListExtra(RecognizerIntent.ExtraResults);

                                if (matches != null && matches.Count > 0)
                                {
                                    OnRecognizedText?.Invoke(matches[0]);
                                }
                            }

                            // Unsubscribes and clears the flag whatever the result code, so a
                            // cancelled result also ends the session after a single activity round
                            // trip.
                            mainActivity.ActivityResult -= MainActivity_ActivityResult;
                            IsRecognizing = false;
                        }
                    }
                }
            }
        }
    }
}
