/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build time; it only loads that
 * markup.
 */
using Prism.Mvvm;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.PhysicalCondition
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhysCondPage : ContentPage
    {
        public PhysCondPage()
        {
            // Builds the controls declared in the XAML; named elements stay null until this call
            // runs.
            InitializeComponent();
        }
    }
}
