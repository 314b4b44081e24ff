/*
 * Code-behind for a content page whose XAML is compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.Common
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FlyoutMenuPage : Xamarin.Forms.ContentPage
    {
        public FlyoutMenuPage()
        {
            // Builds the page's controls from that XAML; without it the page stays empty.
            InitializeComponent();
        }
    }
}
