/*
 * Holds a license's issuance and expiration dates as raw strings and checks or converts them only
 * when asked. All parsing goes through one private helper that accepts exact yyyyMMdd text.
 * ToDateTime throws when that helper fails, FormatDate builds on ToDateTime to re-render a date
 * with the Format pattern, and IsValid reports whether both dates parse. The properties are
 * get-only, so Clone simply builds a new instance from the same two strings.
 */
using System;

namespace BeltaRix.MobileTenko.Models
{
    /// <summary>
    /// 運転免許証情報
    /// </summary>
    [Serializable]
    public class DriversLicense
    {
        /// <summary>
        /// 運転免許証の期限有効日付の規定フォーマット
        /// </summary>
        const string Format = "yyyy年MM月dd日";

        /// <summary>
        /// 初期化
        /// </summary>
        /// <param name="issuanceDate">交付年月日</param>
        /// <param name="expirationDate">有効期限</param>
        public DriversLicense(string issuanceDate, string expirationDate)
        {
            // Nothing is validated here, so null or malformed strings are stored as given and only
            // show up through IsValid or a later conversion.
            IssuanceDate = issuanceDate;
            ExpirationDate = expirationDate;
        }

        /// <summary>
        /// 交付年月日
        /// </summary>
        public string IssuanceDate { get; }
        /// <summary>
        /// 有効期限
        /// </summary>
        public string ExpirationDate { get; }

        /// <summary>
        /// 文字列型のdatetimeをdatetime型に変換する
        /// </summary>
        /// <returns>変換されたdatetime</returns>
        /// <exception cref="FormatException">日付がyyyyMMdd出ない時も含む</exception>
        public static DateTime ToDateTime(string dateString)
        {
            if (TryParse(dateString, out DateTime result))
            {
                return result;
            }
            // Null input, text with separators, or a value that is not a real calendar date all
            // end here.
            throw new FormatException("日付の形式ではありません。");
        }

        /// <summary>
        /// 指定日付をformat形式の文字列に変換する
        /// </summary>
        /// <returns>変換された日付文字列</returns>
        /// <exception cref="FormatException">日付がyyyyMMdd出ない時も含む</exception>
        public static string FormatDate(string dateValue, string format = Format)
        {
            DateTime date = ToDateTime(dateValue);
            return date.ToString(format);
        }

        /// <summary>
        /// 運転免許証情報が正常かを判定する。
        /// </summary>
        /// <returns>true:正常、false:異常</returns>
        public bool IsValid()
        {
            // Only checks that each string parses; the two dates are not compared with each other
            // or with the current date.
            if (TryParse(IssuanceDate, out DateTime issuanceDate) &&
                TryParse(ExpirationDate, out DateTime expirationDate))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 運転免許証情報の文字列型のdatetimeをdatetimeに変換する
        /// </summary>
        /// <param name="dateString">変換する文字列型のdatetime</param>
        /// <param name="result">変換されたdatetime</param>
        /// <returns>result：変換の成功かどうか</returns>
        private static bool TryParse(string dateString, out DateTime result)
        {
            // A null provider makes TryParseExact use the current culture's format information.
            IFormatProvider provider = null;
            // The match is exact with no styles, so surrounding spaces, separators or a length
            // other than eight digits fail, and null returns false instead of throwing.
            return DateTime.TryParseExact(dateString, "yyyyMMdd", provider, System.Globalization.DateTimeStyles.None, out result);
        }

        /// <summary>
        /// コピーを返却する
        /// </summary>
        public DriversLicense Clone() {
            return new DriversLicense(IssuanceDate, ExpirationDate);
        }
    }
}
