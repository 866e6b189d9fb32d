/*
 * Compares strings the way people read them: runs of digits by their numeric value and the text
 * between them ignoring case, so "Notiz 2" comes before "Notiz 10" and "apfel" before "Birne".
 * Strings that still compare equal that way ("A" and "a", "01" and "1") fall back to an ordinal
 * comparison, so 0 is returned only for equal strings (a SortedList refuses two equal keys).
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace MyNaturalComparer
{
    public class NaturalComparer : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            if (x == null || y == null)
            {
                return string.CompareOrdinal(x, y);
            }

            int ix = 0, iy = 0;
            while (ix < x.Length && iy < y.Length)
            {
                bool isNumberX = IsDigit(x[ix]);
                bool isNumberY = IsDigit(y[iy]);
                string partX = ReadPart(x, ref ix, isNumberX);
                string partY = ReadPart(y, ref iy, isNumberY);

                int result = (isNumberX && isNumberY) ?
                    CompareNumbers(partX, partY) :
                    string.Compare(partX, partY, true, CultureInfo.CurrentCulture);
                if (result != 0)
                {
                    return result;
                }
            }

            // the string that ran out first is the shorter one
            if (ix < x.Length)
            {
                return 1;
            }
            if (iy < y.Length)
            {
                return -1;
            }
            return string.CompareOrdinal(x, y);
        }

        private static bool IsDigit(char c)
        {
            return c >= '0' && c <= '9';
        }

        /// <summary>
        /// Reads the run of digits or of other characters that starts at index and moves index past it.
        /// </summary>
        private static string ReadPart(string s, ref int index, bool digits)
        {
            int start = index;
            while (index < s.Length && IsDigit(s[index]) == digits)
            {
                index++;
            }
            return s.Substring(start, index - start);
        }

        /// <summary>
        /// Compares two runs of digits by value without parsing them, so any length works:
        /// without leading zeros the longer run is the larger number.
        /// </summary>
        private static int CompareNumbers(string a, string b)
        {
            a = a.TrimStart('0');
            b = b.TrimStart('0');
            if (a.Length != b.Length)
            {
                return a.Length < b.Length ? -1 : 1;
            }
            return string.CompareOrdinal(a, b);
        }
    }
}
