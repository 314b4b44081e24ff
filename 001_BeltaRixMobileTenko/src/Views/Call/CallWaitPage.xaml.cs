/*
 * A Xamarin.Forms page whose content comes entirely from its compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.Call
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CallWaitPage : ContentPage
	{
		public CallWaitPage ()
		{
			// Builds the layout declared in XAML; without this call the page stays blank.
			InitializeComponent ();
		}
	}
}
