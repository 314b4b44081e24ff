/*
 * Code-behind of the roll-call FlyoutPage, which only loads its XAML. App registers it for
 * navigation under the key MainPage.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views
{
    /// <summary>
    /// 点呼中の画面: 点呼項目一覧をフライアウトに、各項目のページをDetailに表示する
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainPage : FlyoutPage
    {
        public MainPage()
        {
            InitializeComponent();
        }
    }
}
