/*
 * Finds the enum member whose EnumExtensions.GetCode value equals the given code, and throws when
 * none matches. A Try variant reports the same failure as false.
 */
using System;
using System.Linq;
using BeltaRix.MobileTenko.Extensions;

namespace BeltaRix.MobileTenko.Utils
{
    public static class EnumHelper
    {
        public static TEnum GetEnumValue<TEnum>(string code) where TEnum : struct, IComparable, IConvertible, IFormattable
        {
            if (!typeof(TEnum).IsEnum)
                throw new System.ComponentModel.InvalidEnumArgumentException();

            // Every declared value is scanned. If several share a code, the first in
            // Enum.GetValues order wins, and that order follows the underlying values.
            var values = Enum.GetValues(typeof(TEnum)).OfType<TEnum>().Where(ev => EnumExtensions.GetCode(ev) == code);
            if (values.Any())
                return values.First();

            throw new System.ComponentModel.InvalidEnumArgumentException();
        }

        public static bool TryGetEnumValue<TEnum>(string code, out TEnum result) where TEnum : struct, IComparable, IConvertible, IFormattable
        {
            result = default(TEnum);

            // Any exception becomes false, including one raised inside GetCode, and result stays
            // at default.
            try
            {
                result = GetEnumValue<TEnum>(code);
                return true;
            }
            catch
            {
            }

            return false;
        }
    }
}
