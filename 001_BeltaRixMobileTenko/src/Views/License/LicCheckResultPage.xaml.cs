/*
 * Xamarin.Forms page whose constructor only builds its XAML-declared layout through
 * InitializeComponent.
 */
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Views.License
{
	public partial class LicCheckResultPage : ContentPage
	{
		public LicCheckResultPage ()
		{
			InitializeComponent ();
		}
	}
}
