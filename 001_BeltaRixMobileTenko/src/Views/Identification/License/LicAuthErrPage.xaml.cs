/*
 * Code-behind for a Xamarin.Forms page whose layout and content come entirely from its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.Identification.License
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LicAuthErrPage : ContentPage
    {
        public LicAuthErrPage()
        {
            // Builds the controls declared in the compiled XAML.
            InitializeComponent();
        }
    }
}
