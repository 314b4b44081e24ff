/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled at build time.
 */
using Prism.Mvvm;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace  BeltaRix.MobileTenko.Views.PhysicalCondition
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PhysCondSleepPage : ContentPage
    {
        public PhysCondSleepPage()
        {
            // Builds the XAML-declared controls; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}
