/*
 * Reads attribute text attached to enum members through reflection: GetDescription returns the
 * DescriptionAttribute text and GetCode returns the CodeAttribute code. Both look up the field
 * whose name matches the value's ToString text. They return null when no field matches and an
 * empty string when the field lacks the attribute.
 */
using System;
using System.Reflection;
using System.ComponentModel;
using BeltaRix.MobileTenko.Enums;

namespace BeltaRix.MobileTenko.Extensions
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Descriptionを取得
        /// </summary>
        /// <typeparam name="T">列挙子</typeparam>
        /// <param name="value">列挙型の値</param>
        /// <returns>Description属性の値</returns>
        public static string GetDescription<T>(this T value)
            where T : struct, System.IComparable, System.IFormattable, System.IConvertible
        {
            // The struct and interface constraints also admit non-enum types such as int, so the
            // enum check has to happen at run time.
            if (!typeof(T).IsEnum)
            {
                throw new InvalidEnumArgumentException();
            }
            // An undefined number cast to the enum formats as digits that name no field, so fi
            // comes back null.
            FieldInfo fi = value.GetType().GetField(value.ToString());
            if (fi == null)
            {
                return null;
            }

            var atts = (DescriptionAttribute)fi.GetCustomAttribute(typeof(DescriptionAttribute));
            if (atts == null)
            {
                return string.Empty;
            }
            return atts.Description;
        }

        public static string GetCode<T>(this T value)
            where T : struct, System.IComparable, System.IFormattable, System.IConvertible
        {
            // Same run-time enum check as GetDescription, for the same reason.
            if (!typeof(T).IsEnum)
            {
                throw new InvalidEnumArgumentException();
            }
            FieldInfo fi = value.GetType().GetField(value.ToString());
            if (fi == null)
            {
                return null;
            }

            var atts = (CodeAttribute)fi.GetCustomAttribute(typeof(CodeAttribute));
            if (atts == null)
            {
                return string.Empty;
            }
            return atts.Code;
        }

    }
}
