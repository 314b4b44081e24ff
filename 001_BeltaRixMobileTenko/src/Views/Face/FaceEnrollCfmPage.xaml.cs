/*
 * Xamarin.Forms page whose constructor only loads the layout from its paired XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BeltaRix.MobileTenko.Views.Face {
    public partial class FaceEnrollCfmPage : ContentPage {

        public FaceEnrollCfmPage() {
            InitializeComponent();
        }
    }
}
