/*
 * Builds the alcohol concentration measurement result page from its XAML markup, with no logic
 * here beyond loading that markup.
 */
using System.Runtime.CompilerServices;

using Xamarin.Forms;
using Prism;
using Prism.Navigation;

using Reactive.Bindings;
using Reactive.Bindings.Extensions;
using System.Reactive.Linq;
using Prism.Services;
using Prism.Behaviors;

namespace BeltaRix.MobileTenko.Views.AlcMeasure
{
    /// <summary>
    /// アルコール濃度測定画面 結果
    /// </summary>
    public partial class AlcMeasureResultPage : ContentPage
    {
        public AlcMeasureResultPage()
        {
            // Loads the page's XAML and creates its named elements, so it must run before any code
            // touches them.
            InitializeComponent();
        }
    }
}
