/*
 * Code-behind for a Xamarin.Forms content page whose layout comes from its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.AlcMaintenance
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlcMenteResultPage : ContentPage
    {
        public AlcMenteResultPage()
        {
            // Builds the controls declared in XAML; without this call the page stays empty.
            InitializeComponent();
        }
    }
}
