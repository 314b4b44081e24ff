/*
 * A Xamarin.Forms content page whose layout comes from its XAML, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Prism.Mvvm;

namespace BeltaRix.MobileTenko.Views.Identification.Password
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PasswordAuthPage : ContentPage
    {
        public PasswordAuthPage()
        {
            // Builds the XAML-defined elements; they do not exist before this call.
            InitializeComponent();
        }
    }
}
