/*
 * Code-behind for a Xamarin.Forms page whose layout comes from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.WorkContact
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WorkContactPage : ContentPage
    {
        public WorkContactPage()
        {
            // Builds the XAML-defined controls, so it must run before any named element is used.
            this.InitializeComponent();
        }
    }
}
