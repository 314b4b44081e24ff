/*
 * Maps the integers 1 to 50 to single characters and back through three contiguous character-code
 * ranges: 1–20, 21–35 and 36–50. Each range starts at a fixed base code. ConvertToString and
 * ConvertToNumber are inverses over that range.
 */
using System;
using System.Linq;

namespace BeltaRix.MobileTenko.Utils
{
    public static class CircledNumbers
    {
        private static readonly int One = 9312;
        private static readonly int Twenty = 9331;
        private static readonly int TwentyOne = 12881;
        private static readonly int ThirtyFive = 12895;
        private static readonly int ThirtySix = 12977;
        private static readonly int Fifty = 12991;

        public static string ConvertToString(int number)
        {
            if (!Enumerable.Range(1, 50).Contains(number))
                throw new ArgumentOutOfRangeException("number");


            // Each result is an offset from the base of its range. For example, 25 falls in 21–35
            // and gives code 12881 + (25 − 21) = 12885.
            if (Enumerable.Range(1, 20).Contains(number))
                return Convert.ToChar(One + (number - 1)).ToString();
            else if (Enumerable.Range(21, 15).Contains(number))
                return Convert.ToChar(TwentyOne + (number - 21)).ToString();
            else
                return Convert.ToChar(ThirtySix + (number - 36)).ToString();
        }

        public static int ConvertToNumber(string numberString)
        {
            // Exactly one char is accepted. A null string fails here with NullReferenceException.
            if (numberString.Length != 1)
                throw new ArgumentException("文字列の長さが不正です。");

            int code = Convert.ToInt32(numberString[0]);

            // Codes in the gaps between ranges throw. For example, 9332, one past Twenty, matches
            // no branch and falls through to ArgumentOutOfRangeException.
            if (code >= One && code <= Twenty)
                return (code - One) + 1;
            else if (code >= TwentyOne && code <= ThirtyFive)
                return (code - TwentyOne) + 21;
            else if (code >= ThirtySix && code <= Fifty)
                return (code - ThirtySix) + 36;

            throw new ArgumentOutOfRangeException("numberString");
        }
    }
}
