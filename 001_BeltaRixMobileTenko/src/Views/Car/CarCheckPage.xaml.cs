/*
 * Xamarin.Forms page whose layout comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.Car {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CarCheckPage : ContentPage{
		public CarCheckPage() {
			// Builds the XAML controls before anything else touches them.
			InitializeComponent();
		}
	}
}
