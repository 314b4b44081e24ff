/*
 * Code-behind for a Xamarin.Forms page whose content comes entirely from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.Face
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FaceEnrollCompPage : ContentPage
    {
        public FaceEnrollCompPage()
        {
            // Builds the XAML-defined elements; they don't exist before this call.
            InitializeComponent();
        }
    }
}
