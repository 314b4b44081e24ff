/*
 * Code-behind for a Xamarin.Forms page whose layout is declared in XAML.
 */
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Views.AlcMaintenance
{
    public partial class AlcMaintenancePage : ContentPage
    {
        public AlcMaintenancePage()
        {
            // Builds the page content from its XAML markup.
            InitializeComponent();
        }
    }
}
