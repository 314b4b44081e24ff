/*
 * A ContentView that shows one view per item. It attaches ItemsSource and ItemTemplate to a panel
 * through BindableLayout and makes that panel its Content. A change to any of the three bindable
 * properties calls Arrange again, so they can be set in any order, and each change rebuilds the
 * panel's bindings.
 */
using System.Collections;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Controls
{
    /// <summary>
    /// ItemsSourceの要素毎にItemTemplateのビューを作り、ItemsPanelに並べるコントロール
    /// </summary>
    public class ItemsControl : ContentView
    {
        /// <summary>
        /// If ItemsSource is an INotifyCollectionChanged, BindableLayout adds and removes child
        /// views as the collection changes, without another Arrange.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
            nameof(ItemsSource), typeof(IEnumerable), typeof(ItemsControl), null,
            propertyChanged: (b, o, n) => ((ItemsControl)b).Arrange());

        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
            nameof(ItemTemplate), typeof(DataTemplate), typeof(ItemsControl), null,
            propertyChanged: (b, o, n) => ((ItemsControl)b).Arrange());

        public static readonly BindableProperty ItemsPanelProperty = BindableProperty.Create(
            nameof(ItemsPanel), typeof(Layout<View>), typeof(ItemsControl), null,
            propertyChanged: (b, o, n) => ((ItemsControl)b).Arrange());

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        /// <summary>
        /// 要素を並べるレイアウト(既定はStackLayout)
        /// </summary>
        public Layout<View> ItemsPanel
        {
            get => (Layout<View>)GetValue(ItemsPanelProperty);
            set => SetValue(ItemsPanelProperty, value);
        }

        private void Arrange()
        {
            // Precedence gives ItemsPanel ?? (Content as Layout<View>) ?? new StackLayout(). An
            // explicit panel wins. Otherwise the panel made by an earlier Arrange is reused, so
            // later property changes do not build a new StackLayout each time. Only on the first
            // call without a panel is a new one created.
            var panel = ItemsPanel ?? Content as Layout<View> ?? new StackLayout();
            // The template is set before the source, so a fresh panel builds its children with the
            // template on the first pass.
            BindableLayout.SetItemTemplate(panel, ItemTemplate);
            BindableLayout.SetItemsSource(panel, ItemsSource);
            // When the panel was reused, this assigns the same object again.
            Content = panel;
        }
    }
}
