/*
 * Code-behind for a Xamarin.Forms page whose layout comes from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.WorkContact
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WorkContactErrorPage : ContentPage
    {
        public WorkContactErrorPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}
