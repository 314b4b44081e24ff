/*
 * Code-behind for a Xamarin.Forms page with build-time compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.Setting
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AdminSettingPage : ContentPage
    {
        public AdminSettingPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
