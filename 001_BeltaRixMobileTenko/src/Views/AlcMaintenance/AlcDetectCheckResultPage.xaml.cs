namespace BeltaRix.MobileTenko.Views.AlcMaintenance {
    using Xamarin.Forms;
    
    
    public partial class AlcDetectCheckResultPage : ContentPage {
        public AlcDetectCheckResultPage() {
            InitializeComponent();
        }
    }
}
