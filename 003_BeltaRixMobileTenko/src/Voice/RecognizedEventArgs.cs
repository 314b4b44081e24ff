/*
 * Carries the text of one recognized speech result to subscribers of a Recognized event.
 */
using System;

namespace BeltaRix.MobileTenko.Voice
{
    public class RecognizedEventArgs : EventArgs
    {
        public RecognizedEventArgs(string recognizedText)
        {
            RecognizedText = recognizedText;
        }

        public string RecognizedText { get; }
    }
}
