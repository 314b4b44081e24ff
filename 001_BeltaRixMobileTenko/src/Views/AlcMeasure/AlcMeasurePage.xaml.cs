/*
 * Code-behind for a Xamarin.Forms page whose content is declared in XAML.
 */
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Views.AlcMeasure
{
	public partial class AlcMeasurePage : ContentPage
	{
		public AlcMeasurePage()
		{
			// Loads the controls declared in the page's XAML markup.
			InitializeComponent();
		}
	}
}
