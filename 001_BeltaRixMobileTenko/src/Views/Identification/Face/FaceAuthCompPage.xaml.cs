/*
 * Xamarin.Forms page with no logic; its layout comes entirely from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.Identification.Face
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FaceAuthCompPage : ContentPage
	{
		public FaceAuthCompPage ()
		{
			// Must run before any XAML-named element is accessed.
			InitializeComponent ();
		}
	}
}
