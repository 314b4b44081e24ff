/*
 * Backs a XAML-defined Xamarin.Forms page with no logic beyond loading its layout.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.Call
{
    /// <summary>
    /// 通話完了画面
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CallCompletePage : ContentPage
    {
        /// <summary>
        /// 画面を初期化する
        /// </summary>
        public CallCompletePage()
        {
            // Creates the controls declared in the XAML; they cannot be used until this runs.
            InitializeComponent();
        }
    }
}
