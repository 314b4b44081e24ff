// Stand-in for Prism's view-model location (Prism.Mvvm.ViewModelLocator): a view gets the view model named after it
// (...Views.A.BPage -> ...ViewModels.A.BPageViewModel), built by the container with a navigation service of its page.
using System;
using System.Collections.Generic;
using Prism.DryIoc;
using Prism.Navigation;
using Xamarin.Forms;

namespace Prism.Mvvm
{
    public static class ViewModelLocator
    {
        public static readonly BindableProperty AutowireViewModelProperty =
            BindableProperty.CreateAttached("AutowireViewModel", typeof(bool?), typeof(ViewModelLocator), null, propertyChanged: OnAutowireViewModelChanged);

        /// <summary>Views registered for navigation and dialogs, by name.</summary>
        internal static Dictionary<string, Type> Views { get; } = new Dictionary<string, Type>();

        /// <summary>View models registered with their view, where the name convention is not used.</summary>
        internal static Dictionary<Type, Type> ViewModels { get; } = new Dictionary<Type, Type>();

        public static bool? GetAutowireViewModel(BindableObject bindable) => (bool?)bindable.GetValue(AutowireViewModelProperty);

        public static void SetAutowireViewModel(BindableObject bindable, bool? value) => bindable.SetValue(AutowireViewModelProperty, value);

        internal static Type ViewModelType(Type viewType)
        {
            if (ViewModels.TryGetValue(viewType, out var type))
            {
                return type;
            }

            var name = viewType.FullName.Replace(".Views.", ".ViewModels.") + (viewType.Name.EndsWith("View") ? "Model" : "ViewModel");
            return viewType.Assembly.GetType(name);
        }

        private static void OnAutowireViewModelChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var type = (bool?)newValue == true ? ViewModelType(bindable.GetType()) : null;
            if (type != null)
            {
                var service = new PageNavigationService { Page = bindable as Page };
                bindable.BindingContext = ((PrismApplication)Application.Current).ContainerExtension.Resolve(type, service);
            }
        }
    }
}
