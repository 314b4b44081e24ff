/*
 * Code-behind for a XAML page compiled at build time; constructing it only loads the declared
 * layout.
 */
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.AlcMaintenance
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlcDetectCheckPage
    {
        public AlcDetectCheckPage()
        {
            // Builds the controls declared in the page's XAML; without this call the page shows
            // nothing.
            this.InitializeComponent();
        }
    }
}
