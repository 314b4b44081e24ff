/*
 * Prism platform initializer for Android whose RegisterTypes registers no types.
 */
using Prism.Ioc;
using Prism;

namespace BeltaRix.MobileTenko.Droid
{
    public class AndroidInitializer : IPlatformInitializer
    {
        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
        }
    }
}
