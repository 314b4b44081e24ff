/*
 * Turns an ImageButton into a toggle: each click flips Confirmed, and SetConfirmedImage shows
 * ConfirmedSource while Confirmed is true and DefaultSource otherwise. All three bindable
 * properties send their change callbacks into SetConfirmedImage, so a change to the flag or to
 * either image recomputes Source from the current combination. Confirmed binds two-way by default,
 * so the value flipped by a click flows back to the bound source.
 */
using System;
using Xamarin.Forms;
using static Xamarin.Forms.BindableProperty;
namespace BeltaRix.MobileTenko.Controls
{
    public class ConfirmButton : ImageButton
    {
        public static readonly BindableProperty ConfirmedProperty = Create(
            nameof(Confirmed),
            typeof(bool),
            typeof(ConfirmButton),
            default(bool),
            BindingMode.TwoWay,
            propertyChanged: (b, o, n) => (b as ConfirmButton)?.OnConfirmedPropertyChanged(o, n));

        public static readonly BindableProperty DefaultSourceProperty = Create(
            nameof(DefaultSource),
            typeof(ImageSource),
            typeof(ConfirmButton),
            default,
            BindingMode.TwoWay,
            propertyChanged: (b, o, n) => (b as ConfirmButton)?.OnDefaultSourcePropertyChanged(o, n));

        public static readonly BindableProperty ConfirmedSourceProperty = Create(
            nameof(ConfirmedSource),
            typeof(ImageSource),
            typeof(ConfirmButton),
            default,
            BindingMode.TwoWay,
            propertyChanged: (b, o, n) => (b as ConfirmButton)?.OnConfirmedSourcePropertyChanged(o, n));

        public ConfirmButton()
        {
            // A transparent background shows only the image, with no button fill behind it.
            this.BackgroundColor = Color.Transparent;

            this.Clicked += ConfirmButton_Clicked;
        }

        public bool Confirmed
        {
            get
            {
                return (bool)GetValue(ConfirmedProperty);
            }
            set
            {
                SetValue(ConfirmedProperty, value);
            }
        }

        public ImageSource DefaultSource
        {
            get
            {
                return (ImageSource)GetValue(DefaultSourceProperty);
            }
            set
            {
                SetValue(DefaultSourceProperty, value);
            }
        }

        public ImageSource ConfirmedSource
        {
            get
            {
                return (ImageSource)GetValue(ConfirmedSourceProperty);
            }
            set
            {
                SetValue(ConfirmedSourceProperty, value);
            }
        }

        private void OnConfirmedPropertyChanged(object oldValue, object newValue)
        {
            bool confirmed = (bool)newValue;

            SetConfirmedImage(confirmed, DefaultSource, ConfirmedSource);
        }

        private void OnDefaultSourcePropertyChanged(object oldValue, object newValue)
        {
            SetConfirmedImage(Confirmed, (ImageSource)newValue, ConfirmedSource);
        }

        private void OnConfirmedSourcePropertyChanged(object oldValue, object newValue)
        {
            SetConfirmedImage(Confirmed, DefaultSource, (ImageSource)newValue);
        }

        /// <summary>
        /// For example, with Confirmed false, DefaultSource A and ConfirmedSource B, Source is A; a
        /// click sets Confirmed to true and Source becomes B. A null image for the selected state
        /// clears Source.
        /// </summary>
        private void SetConfirmedImage(bool confirmed, ImageSource defaultImage, ImageSource confirmedImage)
        {
            if (confirmed)
            {
                this.Source = confirmedImage;
            }
            else
            {
                this.Source = defaultImage;
            }
        }

        private void ConfirmButton_Clicked(object sender, EventArgs e)
        {
            // Assigning the property rather than a backing field goes through SetValue, which
            // triggers OnConfirmedPropertyChanged and pushes the flipped value to a TwoWay
            // binding.
            Confirmed = !Confirmed;
        }
    }
}
