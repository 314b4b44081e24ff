/*
 * Base template chooser whose SelectTemplate returns null unless a subclass overrides it.
 */
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Selectors
{
    public class DataTemplateSelector
    {
        public virtual DataTemplate SelectTemplate(object item, BindableObject container, int? index = null)
        {
            return null;
        }
    }
}
