using Prism.Mvvm;

namespace BeltaRix.MobileTenko.Models
{
    /// <summary>
    /// Bindable option row. Each setter raises PropertyChanged only when the value actually
    /// changes.
    /// </summary>
    public class RadioItem : BindableBase
    {
        private string code;
        private string name;
        private bool isChecked;

        public string Code
        {
            get { return code; }
            set { SetProperty(ref code, value); }
        }

        public string Name
        {
            get { return name; }
            set { SetProperty(ref name, value); }
        }

        public bool IsChecked
        {
            get { return isChecked; }
            set { SetProperty(ref isChecked, value); }
        }

        /// <summary>
        /// The code: a RadioButton bound to an item takes the item as its Value, and its group checks the button
        /// whose Value gives the same text as the selected one.
        /// </summary>
        public override string ToString() => Code;
    }
}
