/*
 * Code-behind for a Xamarin.Forms page whose layout is defined in compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.Setting
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CorporationSettingPage : ContentPage
    {
        public CorporationSettingPage()
        {
            // Builds the XAML-defined layout, so it must run before any named elements are used.
            InitializeComponent();
        }
    }
}
