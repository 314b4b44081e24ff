/*
 * Code-behind for a Xamarin.Forms content page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using BeltaRix.MobileTenko.ViewModels.Identification.Face;

namespace BeltaRix.MobileTenko.Views.Identification.Face
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FaceAuthPage : ContentPage
    {
        public FaceAuthPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
