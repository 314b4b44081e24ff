/*
 * Code-behind for a Xamarin.Forms page whose layout is XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Prism.Mvvm;

namespace BeltaRix.MobileTenko.Views.CorpAuth
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CorpAuth : ContentPage
    {
        public CorpAuth()
        {
            // Builds the XAML-declared controls, so it must run before anything touches them.
            InitializeComponent();
        }
    }
}
