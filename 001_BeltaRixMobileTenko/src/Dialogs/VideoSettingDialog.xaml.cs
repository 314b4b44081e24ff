/*
 * Code-behind for a Frame whose content is declared in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Dialogs
{

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class VideoSettingDialog : Frame
    {

        public VideoSettingDialog()
        {
            // Builds the XAML-declared content; without it the frame stays empty.
            InitializeComponent();
        }
    }
}
