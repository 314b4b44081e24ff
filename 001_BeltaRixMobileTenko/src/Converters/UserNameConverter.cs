/*
 * A one-way converter from a User to its Name. A null value, or anything that is not a User, gives
 * null, and ConvertBack always throws NotSupportedException, so only OneWay bindings can use it.
 */
using System;
using System.Globalization;
using BeltaRix.MobileTenko.Models;
using Xamarin.Forms;

namespace BeltaRix.MobileTenko.Converters
{
    /// <summary>
    /// ユーザーをその氏名にする
    /// </summary>
    public class UserNameConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => (value as User)?.Name;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
