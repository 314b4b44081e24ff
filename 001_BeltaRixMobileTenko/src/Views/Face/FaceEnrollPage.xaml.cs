/*
 * Xamarin.Forms content page whose constructor only builds its XAML-declared layout.
 */
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Views.Face{
    public partial class FaceEnrollPage: ContentPage {
        public FaceEnrollPage() {
            // Named XAML elements stay null until this generated call runs.
            InitializeComponent();
        }
    }
}
