/*
 * Displays a Xamarin.Forms page whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Prism.Mvvm;
using Prism.Navigation;
using Prism;

namespace BeltaRix.MobileTenko.Views.PasswordAuth
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UserAuthPage : ContentPage
    {
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public UserAuthPage()
        {
            // Builds the controls declared in the XAML; without this call the page stays empty.
            InitializeComponent();
        }
	}
}
