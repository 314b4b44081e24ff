/*
 * Code-behind for a compiled XAML content page whose constructor just loads the markup-defined
 * layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using NLog;
using Prism.Mvvm;

namespace BeltaRix.MobileTenko.Views.PhysicalCondition
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhysCondRestPage : ContentPage
    {
        public PhysCondRestPage()
        {
            // Builds the controls declared in the XAML; without this call the page shows nothing.
            this.InitializeComponent();
        }
    }
}
