/*
 * Code-behind for a Xamarin.Forms page whose layout comes from XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace BeltaRix.MobileTenko.Views.Identification.License
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class LicAuthCfmPage : ContentPage
	{
		public LicAuthCfmPage ()
		{
			// Builds the controls from the XAML; named elements are null until this runs.
			InitializeComponent ();
		}
	}
}
