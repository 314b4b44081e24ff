/*
 * Xamarin.Forms page whose content comes entirely from its compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.License
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LicCheckPage : ContentPage
    {
        public LicCheckPage()
        {
            // Builds the XAML-declared controls before anything can use them.
            InitializeComponent();
        }
    }
}
