/*
 * Code-behind for a XAML content page that is compiled at build time; the constructor only loads
 * the layout declared in markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.Car
{
    /// <summary>
    /// 車輌番号入力画面
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CarNumEntryPage : ContentPage
    {
        /// <summary>
        /// 車輌番号入力画面
        /// </summary>
        public CarNumEntryPage()
        {
            // Builds the controls from the paired XAML; without this call the page has no content.
            InitializeComponent();
        }
    }
}
