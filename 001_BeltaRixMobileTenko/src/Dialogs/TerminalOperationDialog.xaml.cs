/*
 * Code-behind for a Xamarin.Forms Frame whose content is defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Dialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TerminalOperationDialog : Frame
    {
        public TerminalOperationDialog()
        {
            // Loads the XAML-declared child views; without this call the frame stays empty.
            InitializeComponent();
        }
    }
}
