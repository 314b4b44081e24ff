/*
 * Code-behind of the camera selection dialog view, a Frame that only loads its XAML. App pairs it
 * with CameraSelectDialogViewModel.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Dialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CameraSelectDialog : Frame
    {
        public CameraSelectDialog()
        {
            InitializeComponent();
        }
    }
}
