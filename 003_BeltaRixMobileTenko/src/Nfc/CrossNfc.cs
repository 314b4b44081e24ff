/*
 * Gives shared, lazily created access to the platform NFC implementation that is registered with
 * Xamarin.Forms DependencyService. IsSupported reports whether one was found, and Current returns
 * it or throws when none exists.
 */
using System;
using System.Threading;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Nfc
{
    public static class CrossNfc
    {
        /// <summary>
        /// PublicationOnly lets concurrent first callers each run CreateNFC while keeping a single
        /// result. A null result is cached like any other value, so a registration made after the
        /// first access is not picked up.
        /// </summary>
        private static Lazy<INfc> implementation = new Lazy<INfc>(() => CreateNFC(), LazyThreadSafetyMode.PublicationOnly);

        public static bool IsSupported
        {
            get
            {
                return (implementation.Value == null) ? false : true;
            }
        }

        public static INfc Current
        {
            get
            {
                var ret = implementation.Value;
                if (ret == null)
                {
                    throw new NotImplementedException("This functionality is not implemented in the portable version of this assembly.  You should reference the NuGet package from your main application project in order to reference the platform-specific implementation.");
                }
                return ret;
            }
        }
        private static INfc CreateNFC()
        {
            return DependencyService.Get<INfc>();
        }
    }
}
