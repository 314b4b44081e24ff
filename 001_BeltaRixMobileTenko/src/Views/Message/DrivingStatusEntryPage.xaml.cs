/*
 * Code-behind for a Xamarin.Forms content page whose layout comes from XAML compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.Message
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DrivingStatusEntryPage : ContentPage
    {
        public DrivingStatusEntryPage()
        {
            // Builds the XAML-declared controls, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
