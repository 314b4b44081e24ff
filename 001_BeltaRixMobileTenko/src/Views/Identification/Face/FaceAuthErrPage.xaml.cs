/*
 * Code-behind for a Xamarin.Forms page whose content is defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.Identification.Face
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FaceAuthErrPage : ContentPage
    {
        public FaceAuthErrPage()
        {
            // Builds that XAML content; without this call the page stays empty.
            InitializeComponent();
        }
    }
}
