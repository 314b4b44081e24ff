/*
 * A ViewCell that runs its bindable Command with a null parameter when it is tapped, but only if
 * the command says it can run.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Controls
{
    /// <summary>
    /// タップされるとCommandを実行するセル
    /// </summary>
    public class CustomCell : ViewCell
    {
        /// <summary>
        /// The property has no default, so Command stays null until a binding or setter gives it a
        /// value.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            nameof(Command), typeof(ICommand), typeof(CustomCell));

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        protected override void OnTapped()
        {
            // The base call comes first so the cell's own Tapped event still fires. With a null
            // Command or CanExecute(null) false, a tap does nothing more.
            base.OnTapped();
            if (Command?.CanExecute(null) == true)
            {
                Command.Execute(null);
            }
        }
    }
}
