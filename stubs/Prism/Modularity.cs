// Stand-in for Prism's modules (Prism.Modularity): a catalogue of modules that the application initialises.
using System;
using System.Collections.Generic;
using Prism.Ioc;

namespace Prism.Modularity
{
    public interface IModule
    {
        void RegisterTypes(IContainerRegistry containerRegistry);

        void OnInitialized(IContainerProvider containerProvider);
    }

    public interface IModuleCatalog
    {
        IModuleCatalog AddModule<T>() where T : IModule;
    }

    public class ModuleCatalog : IModuleCatalog
    {
        public List<Type> Modules { get; } = new List<Type>();

        public IModuleCatalog AddModule<T>() where T : IModule
        {
            // This stub takes no InitializationMode argument, unlike Prism's AddModule.
            Modules.Add(typeof(T));
            return this;
        }
    }
}
