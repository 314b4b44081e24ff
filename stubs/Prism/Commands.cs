// Stand-in for Prism's commands (Prism.Commands): an ICommand that runs its action and can always execute.
using System;
using System.Windows.Input;

namespace Prism.Commands
{
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> action;

        public DelegateCommand(Action<T> action)
        {
            this.action = action;
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        /// <summary>
        /// This stub always returns true; Prism asks the command's canExecute delegate.
        /// </summary>
        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => action((T)parameter);
    }

    public class DelegateCommand : DelegateCommand<object>
    {
        public DelegateCommand(Action action)
            : base(_ => action())
        {
        }

        public void Execute() => Execute(null);
    }
}
