// Stand-in for Prism's page navigation (Prism.Navigation), written from the app's callers: absolute paths replace
// the application's page tree, a single name pushes onto the caller's NavigationPage, GoBackAsync pops it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Prism.Common;
using Prism.Mvvm;
using Xamarin.Forms;

namespace Prism.Navigation
{
    public interface INavigationResult
    {
        bool Success { get; }

        Exception Exception { get; }
    }

    public interface INavigationParameters : IParameters
    {
    }

    public class NavigationParameters : ParametersBase, INavigationParameters
    {
    }

    public interface IInitialize
    {
        void Initialize(INavigationParameters parameters);
    }

    public interface INavigationAware
    {
        void OnNavigatedFrom(INavigationParameters parameters);

        void OnNavigatedTo(INavigationParameters parameters);
    }

    public interface IDestructible
    {
        void Destroy();
    }

    public interface INavigationService
    {
        Task<INavigationResult> NavigateAsync(string name);

        Task<INavigationResult> NavigateAsync(string name, INavigationParameters parameters);

        Task<INavigationResult> GoBackAsync(INavigationParameters parameters);
    }

    /// <summary>Navigation from one page (or from none: the application's current page).</summary>
    public class PageNavigationService : INavigationService
    {
        /// <summary>The page this service navigates from; null for the application's own service.</summary>
        public Page Page { get; set; }

        public Task<INavigationResult> NavigateAsync(string name) => NavigateAsync(name, new NavigationParameters());

        /// <summary>
        /// This stub looks up a relative name whole, with no query string and no splitting, so a
        /// relative path of several segments fails here; Prism pushes one page per segment and
        /// reads parameters from the query.
        /// </summary>
        public Task<INavigationResult> NavigateAsync(string name, INavigationParameters parameters)
            => Run(() => name.StartsWith("/") ? ReplaceAsync(name, parameters ?? new NavigationParameters()) : PushAsync(name, parameters ?? new NavigationParameters()));

        public Task<INavigationResult> GoBackAsync(INavigationParameters parameters) => Run(() => PopAsync(parameters ?? new NavigationParameters()));

        /// <summary>Calls the action on the page's view model, where it implements T.</summary>
        internal static void Invoke<T>(Page page, Action<T> action)
        {
            // A page without a view model of its own inherits its parent's binding context; that one is not its own.
            if (page?.BindingContext is T viewModel && !ReferenceEquals(viewModel, page.Parent?.BindingContext))
            {
                // This stub calls only the view model; Prism also calls the page itself when the
                // page implements the interface.
                action(viewModel);
            }
        }

        /// <summary>The page the user sees: inside a FlyoutPage its Detail, inside a NavigationPage its top page.</summary>
        internal static Page Visible(Page page)
        {
            // This stub does not look into a TabbedPage, unlike Prism, which takes a tabbed page's
            // current tab as the visible page.
            switch (page)
            {
                case FlyoutPage flyout:
                    return Visible(flyout.Detail);
                case NavigationPage navigation when navigation.CurrentPage != null:
                    return Visible(navigation.CurrentPage);
                default:
                    return page;
            }
        }

        /// <summary>Set while GoBackAsync pops, so that the pop is not taken for the back key.</summary>
        private static bool goingBack;

        private static async Task<INavigationResult> Run(Func<Task> navigation)
        {
            try
            {
                await navigation();
                return new NavigationResult();
            }
            catch (Exception e)
            {
                return new NavigationResult { Exception = e is TargetInvocationException { InnerException: { } inner } ? inner : e };
            }
        }

        private static Page Create(string name)
        {
            if (!ViewModelLocator.Views.TryGetValue(name, out var type))
            {
                throw new ArgumentException($"No page is registered for navigation as '{name}'.");
            }

            var page = (Page)Activator.CreateInstance(type);
            if (ViewModelLocator.GetAutowireViewModel(page) == null)
            {
                ViewModelLocator.SetAutowireViewModel(page, true);
            }

            return page;
        }

        private static IEnumerable<Page> Tree(Page page)
        {
            var children = page is FlyoutPage flyout ? new[] { flyout.Flyout, flyout.Detail }
                : page is NavigationPage navigation ? navigation.Navigation.NavigationStack.ToArray()
                : new Page[0];
            return new[] { page }.Concat(children.Where(c => c != null).SelectMany(Tree));
        }

        private static async Task ReplaceAsync(string path, INavigationParameters parameters)
        {
            var application = Application.Current;
            var old = application.MainPage;
            var pages = path.Split('/').Where(s => s.Length > 0).Select(Create).ToList();
            Invoke<INavigationAware>(Visible(old), p => p.OnNavigatedFrom(parameters));
            pages.ForEach(page => Invoke<IInitialize>(page, p => p.Initialize(parameters)));
            for (var i = pages.Count - 2; i >= 0; i--)
            {
                if (pages[i] is NavigationPage navigation)
                {
                    await navigation.PushAsync(pages[i + 1], false);
                }
                else if (pages[i] is FlyoutPage flyout)
                {
                    flyout.Detail = pages[i + 1];
                }
                else
                {
                    throw new ArgumentException($"'{path}': only a NavigationPage or a FlyoutPage can hold another page.");
                }
            }

            pages.OfType<NavigationPage>().ToList().ForEach(navigation => navigation.Popped += OnSystemGoBack);
            application.MainPage = pages[0];
            pages.ForEach(page => Invoke<INavigationAware>(page, p => p.OnNavigatedTo(parameters)));
            if (old != null)
            {
                Tree(old).ToList().ForEach(page => Invoke<IDestructible>(page, p => p.Destroy()));
            }
        }

        /// <summary>The NavigationPage holding this service's page, or, if that page is gone, the visible one.</summary>
        private NavigationPage Holder(out Page from)
        {
            from = Page?.Parent is NavigationPage ? Page : Visible(Application.Current.MainPage);
            // This stub throws where the page has no NavigationPage above it; Prism instead pushes
            // or pops such a page modally.
            return from?.Parent as NavigationPage ?? throw new InvalidOperationException("The current page is not inside a NavigationPage.");
        }

        private async Task PushAsync(string name, INavigationParameters parameters)
        {
            var navigation = Holder(out var from);
            var page = Create(name);
            // This stub asks no IConfirmNavigation before leaving, unlike Prism, which lets the
            // current view model refuse the navigation.
            Invoke<INavigationAware>(from, p => p.OnNavigatedFrom(parameters));
            Invoke<IInitialize>(page, p => p.Initialize(parameters));
            await navigation.PushAsync(page, false);
            Invoke<INavigationAware>(page, p => p.OnNavigatedTo(parameters));
        }

        private async Task PopAsync(INavigationParameters parameters)
        {
            var navigation = Holder(out _);
            if (navigation.Navigation.NavigationStack.Count < 2)
            {
                throw new InvalidOperationException("There is no page to go back to.");
            }

            Page popped;
            goingBack = true;
            try
            {
                popped = await navigation.PopAsync(false);
            }
            finally
            {
                goingBack = false;
            }
            GoneBack(navigation, popped, parameters);
        }

        /// <summary>The back key (or the navigation bar's back arrow) pops the page: the same calls as GoBackAsync.</summary>
        private static void OnSystemGoBack(object sender, NavigationEventArgs e)
        {
            if (!goingBack)
            {
                GoneBack((NavigationPage)sender, e.Page, new NavigationParameters());
            }
        }

        private static void GoneBack(NavigationPage navigation, Page popped, INavigationParameters parameters)
        {
            Invoke<INavigationAware>(popped, p => p.OnNavigatedFrom(parameters));
            Invoke<INavigationAware>(navigation.CurrentPage, p => p.OnNavigatedTo(parameters));
            Invoke<IDestructible>(popped, p => p.Destroy());
        }

        private class NavigationResult : INavigationResult
        {
            public bool Success => Exception == null;

            public Exception Exception { get; set; }
        }
    }
}
