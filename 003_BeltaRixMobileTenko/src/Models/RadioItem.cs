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
    }
}
