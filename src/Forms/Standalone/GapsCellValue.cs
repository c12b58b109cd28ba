/*
 * Orders cell values by their text part, then by number, then by full value as a tie-breaker, so
 * that ("A", 7) sorts before ("A", 12). The prefix and suffix are stored but play no part in
 * ordering.
 */
using System;

namespace TeamMateVSTO.Forms.Standalone
{
    public class GapsCellValue : IComparable
    {
        public long Number { get; set; }
        public string FullValue { get; set; }
        public string Prefex { get; set; }
        public string Suffix { get; set; }
        public string StringPart { get; set; }

        public GapsCellValue(long number, string fullValue, string prefex, string suffix, string stringPart)
        {
            Number = number;
            FullValue = fullValue;
            Prefex = prefex;
            Suffix = suffix;
            StringPart = stringPart;
        }

        public int CompareTo(object obj)
        {
            // The argument must be a non-null GapsCellValue, or the cast or member access throws.
            GapsCellValue y = (GapsCellValue)obj;
            int comparison = CompareByRequiredInfo(y);

            if (comparison != 0)
                return comparison;

            return FullValue.CompareTo(y.FullValue);
        }

        public int CompareByRequiredInfo(GapsCellValue y)
        {
            // The text comparison is culture-sensitive, and numbers are compared only when the
            // texts tie.
            int result = StringPart.CompareTo(y.StringPart);
            if (result == 0)
                return Number.CompareTo(y.Number);

            return result;
        }
    }
}
