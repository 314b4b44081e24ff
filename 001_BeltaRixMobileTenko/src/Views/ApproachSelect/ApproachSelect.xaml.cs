/*
 * Xamarin.Forms page whose UI comes entirely from its XAML markup.
 */
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Views.ApproachSelect
{
    public partial class ApproachSelect : ContentPage
    {
        public ApproachSelect()
        {
            // Named XAML elements stay null until this call builds them.
            InitializeComponent();
        }
    }
}
