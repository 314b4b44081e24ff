// Stand-in for Prism's application base (Prism.DryIoc.PrismApplication); the container is Unity's.
using Prism.Ioc;
using Prism.Modularity;
using Xamarin.Forms;

namespace Prism.DryIoc
{
    public abstract class PrismApplication : Application
    {
        private readonly UnityContainerExtension container = new UnityContainerExtension();

        protected PrismApplication()
        {
            container.RegisterInstance(typeof(IContainerProvider), container);
            RegisterTypes(container);
            var catalog = new ModuleCatalog();
            ConfigureModuleCatalog(catalog);
            foreach (var type in catalog.Modules)
            {
                var module = (IModule)container.Resolve(type);
                module.RegisterTypes(container);
                module.OnInitialized(container);
            }

            OnInitialized();
        }

        public IContainerProvider Container => container;

        protected abstract void RegisterTypes(IContainerRegistry containerRegistry);

        protected virtual void ConfigureModuleCatalog(IModuleCatalog moduleCatalog)
        {
        }

        protected abstract void OnInitialized();
    }
}
