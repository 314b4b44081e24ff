/*
 * Xamarin.Forms content page that only loads its compiled XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.Identification.License
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LicAuthDupPage : ContentPage
    {
        public LicAuthDupPage()
        {
            // Named XAML elements stay null until this call returns.
            InitializeComponent();
        }
    }
}
