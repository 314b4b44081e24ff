/*
 * Xamarin.Forms page whose constructor only loads the layout from its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.License
{
    public partial class LicEnrollPage : ContentPage
    {
        public LicEnrollPage()
        {
            InitializeComponent();
        }
    }
}
