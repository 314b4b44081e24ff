/*
 * Provides a base for view models that holds the Prism navigation service and the tenko manager
 * and passes that service to the manager. It also collects subscriptions in a CompositeDisposable.
 * When Prism calls Destroy as the page closes, the dispose pattern disposes that collection once,
 * and the finalizer path leaves it alone.
 */
using Prism.Mvvm;
using Prism.Navigation;
using BeltaRix.MobileTenko.Core;
using System;
using System.Reactive.Disposables;
using Tenko = BeltaRix.MobileTenko.Core;

namespace BeltaRix.MobileTenko.ViewModels
{
    public class ViewModelBase : BindableBase, IInitialize, INavigationAware, IDestructible, IDisposable
    {
        protected CompositeDisposable Disposable { get; } = new CompositeDisposable();

        private bool disposed;

        private string title;

        public ViewModelBase(INavigationService navigationService, Tenko.ITenkoManager tenkoManager)
        {
            TenkoManager = tenkoManager;
            NavigationService = navigationService;
            // If one manager instance is injected into several view models, the view model
            // constructed last supplies the navigation service it uses.
            TenkoManager.NavigationService = NavigationService;
        }

        ~ViewModelBase()
        {
            Dispose(false);
        }

        public string Title
        {
            get => title;
            set => SetProperty(ref title, value);
        }

        protected INavigationService NavigationService { get; private set; }

        protected Tenko.ITenkoManager TenkoManager { get; private set; }

        public virtual void Initialize(INavigationParameters parameters)
        {
        }

        public virtual void OnNavigatedFrom(INavigationParameters parameters)
        {
        }

        public virtual void OnNavigatedTo(INavigationParameters parameters)
        {
        }

        public virtual void Destroy()  /// ページが閉じたとき
        {
            Dispose();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Later calls stop here, so Destroy followed by Dispose disposes the collection only
            // once.
            if (disposed)
            {
                return;
            }

            // From the finalizer, disposing is false and the managed collection is not touched.
            if (disposing)
            {
                Disposable.Dispose();
            }

            disposed = true;
        }
    }
}
