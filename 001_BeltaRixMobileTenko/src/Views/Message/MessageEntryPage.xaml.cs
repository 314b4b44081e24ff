/*
 * Code-behind for a Xamarin.Forms page whose content comes from compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.Message
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class MessageEntryPage : ContentPage
	{
		public MessageEntryPage()
		{
			InitializeComponent();
		}
	}
}
