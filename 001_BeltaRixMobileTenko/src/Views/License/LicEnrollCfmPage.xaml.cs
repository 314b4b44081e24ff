/*
 * Xamarin.Forms page with no logic beyond loading its XAML layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.License
{
    public partial class LicEnrollCfmPage : ContentPage
    {
        public LicEnrollCfmPage()
        {
            // Builds the XAML-declared controls, which stay unset until this runs.
            InitializeComponent();
        }
    }
}
