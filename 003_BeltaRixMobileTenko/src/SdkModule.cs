/*
 * Registers TenkoManager and ActivityManager as singletons with the Prism container, so each
 * resolve gets one shared instance; OnInitialized does nothing.
 */
using BeltaRix.MobileTenko.Core;
using Prism.Ioc;
using Prism.Modularity;

namespace BeltaRix.MobileTenko
{
    public class SdkModule : IModule
    {
        public void OnInitialized(IContainerProvider containerProvider)
        {
        }

        public void RegisterTypes(IContainerRegistry containerRegistry)
        {
            containerRegistry.RegisterSingleton<ITenkoManager, TenkoManager>();
            containerRegistry.RegisterSingleton<IActivityManager, ActivityManager>();
        }
    }
}
