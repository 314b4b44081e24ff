// Stand-in for Prism's container abstraction (Prism.Ioc); the work is handed on to the Unity container.
using System;
using Prism.Mvvm;
using Prism.Navigation;
using Unity;
using Unity.Lifetime;
using Unity.Resolution;

namespace Prism.Ioc
{
    public interface IContainerProvider
    {
        object Resolve(Type type);
    }

    public interface IContainerRegistry
    {
        IContainerRegistry RegisterSingleton(Type from, Type to);

        IContainerRegistry RegisterInstance(Type type, object instance);
    }

    public static class ContainerExtensions
    {
        public static T Resolve<T>(this IContainerProvider provider) => (T)provider.Resolve(typeof(T));

        public static IContainerRegistry RegisterSingleton<TFrom, TTo>(this IContainerRegistry registry) where TTo : TFrom
            => registry.RegisterSingleton(typeof(TFrom), typeof(TTo));

        /// <summary>Registers a page for navigation under its class name.</summary>
        public static IContainerRegistry RegisterForNavigation<TView>(this IContainerRegistry registry)
        {
            ViewModelLocator.Views[typeof(TView).Name] = typeof(TView);
            return registry;
        }

        public static IContainerRegistry RegisterForNavigation<TView, TViewModel>(this IContainerRegistry registry)
        {
            ViewModelLocator.ViewModels[typeof(TView)] = typeof(TViewModel);
            return registry.RegisterForNavigation<TView>();
        }

        /// <summary>Registers a dialog view and its view model under the view's class name.</summary>
        public static IContainerRegistry RegisterDialog<TView, TViewModel>(this IContainerRegistry registry)
            => registry.RegisterForNavigation<TView, TViewModel>();
    }

    /// <summary>Both sides of the container, on one Unity container.</summary>
    public class UnityContainerExtension : IContainerProvider, IContainerRegistry
    {
        public IUnityContainer Instance { get; } = new UnityContainer();

        public object Resolve(Type type) => Instance.Resolve(type);

        /// <summary>Builds a view model, handing it the navigation service of its own page.</summary>
        public object Resolve(Type type, INavigationService navigationService)
            => Instance.Resolve(type, new DependencyOverride(typeof(INavigationService), navigationService));

        public IContainerRegistry RegisterSingleton(Type from, Type to)
        {
            Instance.RegisterType(from, to, new ContainerControlledLifetimeManager());
            return this;
        }

        public IContainerRegistry RegisterInstance(Type type, object instance)
        {
            Instance.RegisterInstance(type, instance);
            return this;
        }
    }
}
