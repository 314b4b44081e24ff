/*
 * Code-behind for a Xamarin.Forms content page with compiled XAML; its constructor only builds the
 * page's XAML-declared controls.
 */
using BeltaRix.MobileTenko.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.SafetyInstructions
{
    //ページに「Xamarin.Forms.XamlCompilation(XamlCompilationOptions.Compile)」コンパイルといわれるプロファイルです
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SafetyInstructions : Xamarin.Forms.ContentPage
    {
        /// <summary>
        /// Controls named in the XAML stay null until InitializeComponent runs.
        /// </summary>
        public SafetyInstructions()
        {
            //コントロールの初期設定　XAML記入
            InitializeComponent();
        }
    }
}
