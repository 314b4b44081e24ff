/*
 * A two-way converter that negates a bool in both directions, for example to bind IsEnabled to the
 * opposite of a busy flag. The value must be a boxed bool, because unboxing null or any other type
 * throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Converters
{
    /// <summary>
    /// bool値を反転する
    /// </summary>
    public class BooleanNegativeConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(bool)value;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => !(bool)value;
    }
}
