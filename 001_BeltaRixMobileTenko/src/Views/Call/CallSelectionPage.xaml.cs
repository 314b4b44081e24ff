/*
 * Code-behind for a Xamarin.Forms page whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.Call
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CallSelectionPage : ContentPage
    {
        public CallSelectionPage()
        {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
