/*
 * Code-behind for a XAML page compiled at build time; its constructor only loads the markup.
 */
using Prism.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.ContentsConfirmed
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContentsCfmPage : ContentPage
    {
        public ContentsCfmPage()
        {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
