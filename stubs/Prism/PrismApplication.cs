// Stand-in for Prism's application base (Prism.DryIoc.PrismApplication); the container is Unity's.
using Prism.AppModel;
using Prism.Ioc;
using Prism.Modularity;
using Prism.Navigation;
using Prism.Services.Dialogs;
using Unity;
using Xamarin.Forms;

namespace Prism
{
    /// <summary>Registers a platform's own types before the application's.</summary>
    public interface IPlatformInitializer
    {
        void RegisterTypes(IContainerRegistry containerRegistry);
    }
}

namespace Prism.AppModel
{
    /// <summary>A page or view model told when the application goes to sleep and resumes while it is shown.</summary>
    public interface IApplicationLifecycleAware
    {
        void OnResume();

        void OnSleep();
    }
}

namespace Prism.DryIoc
{
    public abstract class PrismApplication : Application
    {
        private readonly UnityContainerExtension container = new UnityContainerExtension();

        protected PrismApplication(IPlatformInitializer platformInitializer = null)
        {
            container.RegisterInstance(typeof(IContainerProvider), container);
            container.Instance.RegisterType<INavigationService, PageNavigationService>();
            container.RegisterSingleton(typeof(IDialogService), typeof(DialogService));
            NavigationService = new PageNavigationService();
            platformInitializer?.RegisterTypes(container);
            RegisterTypes(container);
            var catalog = new ModuleCatalog();
            ConfigureModuleCatalog(catalog);
            // Every module in the catalog is resolved and initialized here during construction,
            // whatever its initialization mode; Prism itself leaves on-demand modules until they
            // are loaded.
            foreach (var type in catalog.Modules)
            {
                var module = (IModule)container.Resolve(type);
                module.RegisterTypes(container);
                module.OnInitialized(container);
            }

            OnInitialized();
        }

        public IContainerProvider Container => container;

        internal UnityContainerExtension ContainerExtension => container;

        protected INavigationService NavigationService { get; }

        protected abstract void RegisterTypes(IContainerRegistry containerRegistry);

        protected virtual void ConfigureModuleCatalog(IModuleCatalog moduleCatalog)
        {
        }

        protected abstract void OnInitialized();

        protected override void OnSleep() => PageNavigationService.Invoke<IApplicationLifecycleAware>(PageNavigationService.Visible(MainPage), p => p.OnSleep());

        protected override void OnResume() => PageNavigationService.Invoke<IApplicationLifecycleAware>(PageNavigationService.Visible(MainPage), p => p.OnResume());
    }
}
