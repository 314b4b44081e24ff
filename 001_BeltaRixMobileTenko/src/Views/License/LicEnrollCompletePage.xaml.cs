/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.License
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LicEnrollCompletePage : ContentPage
    {
        public LicEnrollCompletePage()
        {
            // Builds the controls declared in XAML; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
