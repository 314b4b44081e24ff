/*
 * Code-behind for a compiled-XAML Xamarin.Forms page, whose construction only loads its declared
 * layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.Call
{
    /// <summary>
    /// 通話画面
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CallPage : ContentPage
    {
        /// <summary>
        /// 画面を初期化する
        /// </summary>
        public CallPage()
        {
            // Instantiates the page's XAML elements, whose named fields stay null before this
            // call.
            InitializeComponent();
        }
    }
}
