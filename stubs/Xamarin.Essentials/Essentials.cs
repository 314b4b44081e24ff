// Stand-in for Xamarin.Essentials: only the members the app calls, written from its callers.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Disabled,
        Granted,
        Restricted
    }

    public static class TextToSpeech
    {
        /// <summary>The phone has no speaker here: what would be spoken is written out.</summary>
        public static Task SpeakAsync(string text)
        {
            Console.WriteLine($"(speech) {text}");
            return Task.CompletedTask;
        }
    }
}
