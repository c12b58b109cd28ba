/*
 * Describes one part of a date pattern, such as a day, month, year, day name or run of separator
 * characters, and matches text against it. Each part holds a table from the text it accepts to a
 * number. Matching works on a list of candidates, each pairing the lengths of the parts read so
 * far with the text still unread. FindCandidates or FindCandidates2 reads one more part off every
 * candidate and returns the new ones, so calling them part after part walks a whole string. Once a
 * candidate's lengths are known, GetText finds a part's slice by summing the earlier lengths,
 * GetResultPart turns it into its number and Check tests it against a date.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
namespace TeamMateVSTO.Forms.Standalone
{
    /// <summary>
    /// Base of every part. A subclass sets Mask and Values in its constructor, and for
    /// FindCandidates2 also minLenght and maxLenght. Type reports which date component the part's
    /// number stands for.
    /// </summary>
    public abstract class FixDateFormat
    {
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dictionary<string, int> values;
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mask;
        /// <summary>
        /// Longest prefix FindCandidates2 tries. If it is below minLenght, the loop there does not
        /// run and no candidate comes out.
        /// </summary>
        protected int maxLenght;
        /// <summary>
        /// Shortest prefix FindCandidates2 tries. The day-name part sets neither this nor
        /// maxLenght, so both stay 0; FindCandidates2 then tries only the empty prefix, which never
        /// parses, and yields nothing for it.
        /// </summary>
        public int minLenght;
        public abstract FixDateFormatType Type { get; }

        /// <summary>
        /// Accepted text mapped to the part's number. Keys are looked up exactly and
        /// case-sensitively, by the dictionary's default string comparer.
        /// </summary>
        protected Dictionary<string, int> Values
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return values;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                values = value;
            }
        }
        public string Mask
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return mask;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            protected set
            {
                mask = value;
            }
        }
        /// <summary>
        /// Numeric reading: for each candidate, takes the longest prefix from maxLenght down to
        /// minLenght that int.TryParse accepts, and keeps it only if it is a key of Values, so each
        /// candidate gives at most one new one. For "d" on "5/3/2020", "5/" fails, then "5" parses
        /// and is a key, giving lengths plus 1 with "/3/2020" left. For "dd", the same text gives
        /// nothing, because only "5/" is tried.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual List<KeyValuePair<List<int>, string>> FindCandidates2(List<KeyValuePair<List<int>,
                                                                             string>> texts)
        {
            List<KeyValuePair<List<int>, string>> list = new List<KeyValuePair<List<int>, string>>();
            foreach (var pair in texts)
            {
                var text = string.Empty;
                int valNumber;
                bool num = false;
                for (int i = maxLenght, loopTo = minLenght; i >= loopTo; i += -1)
                {
                    // Math.Min keeps Substring in range when fewer characters remain than i; the
                    // same short prefix is then tried again on the later steps.
                    text = pair.Value.Substring(0, Math.Min(pair.Value.Length, i));
                    if (int.TryParse(text, out valNumber))
                    {
                        num = true;
                        break;
                    }
                }

                // A prefix that parses but is no key drops the candidate without trying shorter
                // ones. For a day on "32/1", the loop stops at "32", and "3" is never tried.
                if (num && Values.ContainsKey(text))
                {
                    var temp = Values[text];
                    // Copies the earlier lengths, so the incoming candidate's list is left
                    // unchanged, then appends this part's length.
                    var tempLengths = new List<int>(pair.Key) { text.Length };
                    list.Add(new KeyValuePair<List<int>, string>(tempLengths, pair.Value.Substring(text.Length)));
                }
            }

            return list;
        }
        /// <summary>
        /// Prefix reading: each key of Values that the remaining text starts with makes its own
        /// candidate, so one input can branch. For "M" on "12/5", both "1" (leaving "2/5") and "12"
        /// (leaving "/5") match. Text that starts with no key drops the candidate.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual List<KeyValuePair<List<int>, string>> FindCandidates(List<KeyValuePair<List<int>, string>> texts)
        {
            List<KeyValuePair<List<int>, string>> list = new List<KeyValuePair<List<int>, string>>();
            foreach (var pair in texts)
            {
                foreach (var kv in Values)
                {
                    // StartsWith with a string argument compares by the current culture, unlike
                    // the exact key lookups in GetResultPart.
                    if (pair.Value.StartsWith(kv.Key))
                    {
                        var tempLengths = new List<int>(pair.Key) { kv.Key.Length };
                        list.Add(new KeyValuePair<List<int>, string>(tempLengths, pair.Value.Substring(kv.Key.Length)));
                    }
                }
            }

            return list;
        }
        /// <summary>
        /// Returns the number of the part at formatIndex of a candidate. The slice must be a key of
        /// Values, or the indexer throws KeyNotFoundException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetResultPart(string wholeText, List<int> lengths, int formatIndex)
        {
            string text = GetText(formatIndex, lengths, wholeText);
            return Values[text];
        }
        /// <summary>
        /// Accepts every date unless overridden; the day-name part overrides it to compare its text
        /// with the date.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool Check(DateTime dateTime, string wholeText, List<int> lengths, int formatIndex) => true;
        /// <summary>
        /// The start is the sum of the lengths before formatIndex. With lengths [2, 1, 2, 1, 4] and
        /// formatIndex 2, start is 3 and 2 characters are taken from there. lengths needs at least
        /// formatIndex + 1 entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected static string GetText(int formatIndex, List<int> lengths, string wholeText)
        {
            int start = 0;
            for (int i = 0, loopTo = formatIndex; i < loopTo; i++)
                start += lengths[i];
            return wholeText.Substring(start, lengths[formatIndex]);
        }

        /// <summary>
        /// Values of a numeric part: each number from first to last, written with at least
        /// digits digits, mapped to the number (or to what map makes of it).
        /// </summary>
        protected static Dictionary<string, int> NumberValues(int first, int last, int digits, Func<int, int> map = null)
        {
            var values = new Dictionary<string, int>();
            // A custom format of digits zeros pads to that width without cutting longer numbers.
            // With digits 2, 5 gives "05" and 12 gives "12"; with digits 1, they give "5" and
            // "12".
            for (int i = first; i <= last; i++)
                values[i.ToString(new string('0', digits))] = map == null ? i : map(i);
            return values;
        }

        /// <summary>
        /// Values of a named part: each non-empty name of the current culture mapped to its
        /// position plus one.
        /// </summary>
        protected static Dictionary<string, int> NameValues(string[] names)
        {
            var values = new Dictionary<string, int>();
            for (int i = 0; i < names.Length; i++)
                if (!string.IsNullOrEmpty(names[i]))
                    values[names[i]] = i + 1;
            return values;
        }
    }

    internal class FixDateFormatDayNumber : FixDateFormat
    {
        public override FixDateFormatType Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return FixDateFormatType.Day;
            }
        }

        // "d" (1 to 31) when short, else "dd" (01 to 31).
        public FixDateFormatDayNumber(bool isShort)
        {
            Mask = isShort ? "d" : "dd";
            minLenght = isShort ? 1 : 2;
            maxLenght = 2;
            // When short, the keys are "1" to "31"; otherwise they are "01" to "31".
            // FindCandidates2 tries two characters, then one when short.
            Values = NumberValues(1, 31, minLenght);
        }
    }

    /// <summary>
    /// Day-name part. It reports Type None, and its reading is tested through Check against the
    /// date.
    /// </summary>
    internal class FixDateFormatDayOfWeek : FixDateFormat
    {
        public override FixDateFormatType Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return FixDateFormatType.None;
            }
        }

        /// <summary>
        /// Kept so that Check formats the date at the same width the name was read with.
        /// </summary>
        private readonly string dayFormat;

        // The day name: "ddd" (abbreviated) when short, else "dddd".
        public FixDateFormatDayOfWeek(bool isShort)
        {
            Mask = dayFormat = isShort ? "ddd" : "dddd";
            var format = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            Values = NameValues(isShort ? format.AbbreviatedDayNames : format.DayNames);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool Check(DateTime dateTime, string wholeText, List<int> lengths, int formatIndex)
        {
            string text = GetText(formatIndex, lengths, wholeText);
            // Formatting uses the current culture, as the names in Values do, so the text must
            // equal the date's own day name exactly. In an English culture, for example, "Mon"
            // passes only for a Monday.
            string day = dateTime.ToString(dayFormat);
            return day == text;
        }
    }

    internal class FixDateFormatMonth : FixDateFormat
    {
        public override FixDateFormatType Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return FixDateFormatType.Months;
            }
        }

        // "MMMM" month name, "MMM" abbreviated name, "MM" 01 to 12, "M" 1 to 12.
        public FixDateFormatMonth(int width)
        {
            Mask = new string('M', width);
            var format = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            // For names, a minLenght of 3 or 4 is above maxLenght 2, so only FindCandidates reads
            // them. For "M", prefixes of two then one character are tried; for "MM", only two.
            minLenght = width;
            maxLenght = 2;
            if (width == 4)
                Values = NameValues(format.MonthNames);
            else if (width == 3)
                Values = NameValues(format.AbbreviatedMonthNames);
            else
                Values = NumberValues(1, 12, width);
        }
    }

    internal class FixDateFormatYear : FixDateFormat
    {
        public override FixDateFormatType Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return FixDateFormatType.Year;
            }
        }

        // "yyyy" (1900 to 2099) or "yy" (00 to 99, read as the calendar's four-digit year).
        public FixDateFormatYear(int width)
        {
            Mask = new string('y', width);
            minLenght = maxLenght = width;
            // Four digits accept only 1900 to 2099. Two digits go through
            // Calendar.ToFourDigitYear, so "24" becomes whatever four-digit year the current
            // culture's calendar window gives.
            Values = width == 4
                ? NumberValues(1900, 2099, 4)
                : NumberValues(0, 99, 2, System.Globalization.CultureInfo.CurrentCulture.Calendar.ToFourDigitYear);
        }
    }

    /// <summary>
    /// Fixed-width separator part. Its Values stays empty, which the base FindCandidates could
    /// never match.
    /// </summary>
    internal class FixDateFormatDelimiter : FixDateFormat
    {
        [CompilerGenerated]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string delimiters;

        public FixDateFormatDelimiter(string delimiters)
        {
            Mask = this.delimiters = delimiters;
            Values = new Dictionary<string, int>();
        }
        public string Delimiters
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return delimiters;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                delimiters = value;
            }
        }
        public override FixDateFormatType Type
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return FixDateFormatType.None;
            }
        }
        /// <summary>
        /// Consumes exactly Delimiters.Length characters from each candidate without comparing them
        /// with Delimiters, so with "/" a "-" passes too. With "/", "/3/2020" leaves "3/2020". A
        /// candidate with too little text left is dropped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override List<KeyValuePair<List<int>, string>> FindCandidates(List<KeyValuePair<List<int>, string>> texts)
        {
            List<KeyValuePair<List<int>, string>> list = new List<KeyValuePair<List<int>, string>>();
            foreach (var pair in texts)
            {
                if (pair.Value.Length >= Delimiters.Length)
                {
                    var tempLengths = new List<int>(pair.Key) { Delimiters.Length };
                    list.Add(new KeyValuePair<List<int>, string>(tempLengths, pair.Value.Substring(Delimiters.Length)));
                }
            }

            return list;
        }

        /// <summary>
        /// Same as FindCandidates, so both reading styles step over a separator alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override List<KeyValuePair<List<int>, string>> FindCandidates2(List<KeyValuePair<List<int>, string>> texts)
        {
            List<KeyValuePair<List<int>, string>> list = new List<KeyValuePair<List<int>, string>>();
            foreach (var pair in texts)
            {
                if (pair.Value.Length >= Delimiters.Length)
                {
                    var tempLengths = new List<int>(pair.Key) { Delimiters.Length };
                    list.Add(new KeyValuePair<List<int>, string>(tempLengths, pair.Value.Substring(Delimiters.Length)));
                }
            }

            return list;
        }
    }
}
