/*
 * Switches the attached element's colours between its own colours and a configured over-range pair
 * whenever the bindable flag IsOverRange changes. On attachment it captures the element's
 * background colour, plus the text colour if it is a Label or Entry, and applies the current state
 * at once. Changes to IsOverRange or to either over-range colour all go through ChengeColor, which
 * picks the over-range or the captured colours from the flag.
 */
using Prism.Behaviors;
using Prism.Ioc;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Behaviors
{
    /// <summary>
    /// 異常値判定用の色定義を行うビヘイビアです。
    /// </summary>
    public class OverRangeBehavior : BehaviorBase<VisualElement>
    {
        /// <summary>
        /// <see cref="BindableProperty"/> の識別子です。
        /// </summary>
        public static readonly BindableProperty IsOverRangeProperty =
            BindableProperty.Create(nameof(IsOverRange), typeof(bool), typeof(OverRangeBehavior), false, BindingMode.TwoWay, propertyChanged: OnIsOverRangeChanged);

        /// <summary>
        /// <see cref="BindableProperty"/> の識別子です。
        /// </summary>
        public static readonly BindableProperty OverRangeBackColorProperty =
            BindableProperty.Create(nameof(OverRangeBackColor), typeof(Color), typeof(OverRangeBehavior), Color.Default, propertyChanged: (b, o, n) => (b as OverRangeBehavior)?.OnOverRangeBackColorChanged(o, n));

        /// <summary>
        /// <see cref="BindableProperty"/> の識別子です。
        /// </summary>
        public static readonly BindableProperty OverRangeForeColorProperty =
            BindableProperty.Create(nameof(OverRangeForeColor), typeof(Color), typeof(OverRangeBehavior), Color.Default, propertyChanged: (b, o, n) => (b as OverRangeBehavior)?.OnOverRangeForeColorChanged(o, n));

        /// <summary>
        /// 範囲外?
        /// </summary>
        public bool IsOverRange
        {
            get { return (bool)GetValue(IsOverRangeProperty); }
            set { SetValue(IsOverRangeProperty, value); }
        }

        /// <summary>
        /// 通常時の前景色
        /// </summary>
        private Color NormalForeColor { get; set; }

        /// <summary>
        /// 通常時背景色
        /// </summary>
        private Color NormalBackColor { get; set; }

        /// <summary>
        /// バインド中のContorolに異常状態時の背景色を設定。
        /// </summary>
        public Color OverRangeBackColor
        {
            get { return (Color)GetValue(OverRangeBackColorProperty); }
            set { SetValue(OverRangeBackColorProperty, value); }
        }

        /// <summary>
        /// バインド中のContorolに異常状態時の前景色を設定。
        /// </summary>
        public Color OverRangeForeColor
        {
            get { return (Color)GetValue(OverRangeForeColorProperty); }
            set { SetValue(OverRangeForeColorProperty, value); }
        }

        /// <inheritdoc/>
        protected override void OnAttachedTo(VisualElement bindable)
        {
            // The base call comes first because ChengeColor at the end of this method reads
            // AssociatedObject, which the Prism base class sets here.
            base.OnAttachedTo(bindable);

            // Only Label and Entry have a text colour captured; for any other element
            // NormalForeColor keeps its default and only the background is switched.
            switch (bindable)
            {
                case Label view:
                    NormalForeColor = view.TextColor;
                    break;

                case Entry box:
                    NormalForeColor = box.TextColor;
                    break;

                default:
                    break;
            }
            // The background is captured for every element type. These captured values are what
            // the normal branch restores, so a colour set on the element after attachment is
            // replaced by the captured one the next time IsOverRange is false.
            NormalBackColor = bindable.BackgroundColor;
            // While there is no attached element, ChengeColor finds AssociatedObject null and
            // changes nothing, so a flag set from XAML before attachment only takes effect through
            // this call.
            ChengeColor(IsOverRange);
        }

        /// <inheritdoc/>
        protected override void OnDetachingFrom(VisualElement bindable)
        {
            base.OnDetachingFrom(bindable);
        }

        /// <summary>
        /// <see cref="IsOverRange"/> プロパティ変更時に呼び出されます。
        /// </summary>
        private static void OnIsOverRangeChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // The callback is static and shared by every instance, so the pattern match both
            // filters and gives access to the instance whose flag changed.
            if (bindable is OverRangeBehavior behavior)
            {
                var value = (bool)newValue;
                behavior.ChengeColor(value);

            }
        }

        /// <summary>
        /// 背景色変更
        /// </summary>
        /// <param name="oldValue">old</param>
        /// <param name="newValue">new</param>
        private void OnOverRangeBackColorChanged(object oldValue, object newValue)
        {
            // Reapplying the current state makes a new colour show at once while over range; while
            // normal, the call only reapplies the captured colours.
            ChengeColor(IsOverRange);
        }

        /// <summary>
        /// 前景色変更
        /// </summary>
        /// <param name="oldValue">old</param>
        /// <param name="newValue">new</param>
        private void OnOverRangeForeColorChanged(object oldValue, object newValue)
        {
            ChengeColor(IsOverRange);
        }

        /// <summary>
        /// 色を変更する
        /// </summary>
        /// <param name="isOverRange">範囲外?</param>
        private void ChengeColor(bool isOverRange)
        {
            // 異常?
            if (isOverRange)
            {
                // The text colour is resolved as Label first, then Entry; for other types, such as
                // a BoxView, only BackgroundColor changes.
                Label lbl = AssociatedObject as Label;
                if (lbl != null)
                {
                    lbl.TextColor = OverRangeForeColor;
                }
                else
                {
                    Entry ent = AssociatedObject as Entry;
                    if (ent != null)
                    {
                        ent.TextColor = OverRangeForeColor;
                    }
                }
                // Guards the background write when nothing is attached.
                if (AssociatedObject != null)
                {
                    AssociatedObject.BackgroundColor = OverRangeBackColor;
                }

            }
            else
            {
                // This branch mirrors the over-range one, using the colours captured in
                // OnAttachedTo instead of the configured pair.
                Label lbl = AssociatedObject as Label;
                if (lbl != null)
                {
                    lbl.TextColor = NormalForeColor;
                }
                else
                {
                    Entry ent = AssociatedObject as Entry;
                    if (ent != null)
                    {
                        ent.TextColor = NormalForeColor;
                    }
                }
                if (AssociatedObject != null)
                {
                    AssociatedObject.BackgroundColor = NormalBackColor;
                }
            }
        }

    }
}
