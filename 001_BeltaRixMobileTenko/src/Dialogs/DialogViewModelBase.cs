/*
 * Base class for Prism dialog view models. It raises change notifications for Title through
 * BindableBase, always lets the dialog close, and disposes everything added to Disposable when the
 * dialog closes. Subclasses must declare RequestClose and raise it to close the dialog.
 */
using System;
using System.Reactive.Disposables;
using Prism.Mvvm;
using Prism.Services.Dialogs;

namespace BeltaRix.MobileTenko.Dialogs
{
    /// <summary>
    /// ダイアログのViewModelの基底クラス
    /// </summary>
    public abstract class DialogViewModelBase : BindableBase, IDialogAware
    {
        private string title;

        public abstract event Action<IDialogParameters> RequestClose;

        public string Title
        {
            get => title;
            set => SetProperty(ref title, value);
        }

        /// <summary>
        /// ダイアログが閉じたときに破棄するもの
        /// </summary>
        protected CompositeDisposable Disposable { get; } = new CompositeDisposable();

        /// <summary>
        /// Always true here, so a dialog can only refuse to close if a subclass overrides this.
        /// </summary>
        public virtual bool CanCloseDialog() => true;

        public virtual void OnDialogClosed()
        {
            // Overrides must call base, or the subscriptions in Disposable stay alive. Once the
            // CompositeDisposable is disposed, anything added to it later is disposed right away.
            Disposable.Dispose();
        }

        public virtual void OnDialogOpened(IDialogParameters parameters)
        {
        }
    }
}
