/*
 * Static helpers for splitting delimited text, matching and cutting strings, reading a worksheet's
 * row count and selecting items in OwnComboBox controls. The splitters differ in how they treat a
 * qualifier. SplitQuoted2, SplitCsv and SplitCsvObj walk the text one character at a time, drop
 * the enclosing quotes and turn a doubled quote inside a field into one. SplitWithQualifier uses a
 * lookahead regex instead, and the two Split overloads track quote state by position, then
 * optionally strip qualifiers through the integer Substring overload, which the string-based
 * Substring also relies on for clamping. The combo helpers scan Items in order and set
 * SelectedIndex, falling back to the first item when nothing matches and items exist.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using Telerik.Windows.Controls;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Model
{
    public static partial class Utils
    {
        /// <summary>
        /// Splits on every separator outside quotes and never keeps the quote characters
        /// themselves, except that a quote directly after a closing quote is kept as one literal
        /// quote. With ',' and '"' the text "a""b",c gives a"b and c. Passing (char)0 as quotechar
        /// turns quoting off. Empty input gives one empty element, and a trailing separator gives a
        /// trailing empty element.
        /// </summary>
        public static string[] SplitQuoted2(this string input, char separator, char quotechar)
        {
            var elements = new List<string>();
            var currentElement = new StringBuilder();

            // inQuote flips at each quote character, while inQuotedElement is true only on the
            // step right after a closing quote, so the next character can decide whether that
            // quote was literal.
            var inQuote = false;
            var inQuotedElement = false;
            for (int t = 0; t < input.Length; t++)
            {
                var c = input[t];
                if (c.Equals(separator) && !inQuote)
                {
                    elements.Add(currentElement.ToString());
                    currentElement.Clear();
                    inQuotedElement = false;

                    continue;
                }

                // A character following a closing quote shows that quote was literal text, so it
                // is written before the character: "ab"c yields ab"c. A separator ending the field
                // is caught above first, so no quote is written then.
                if (inQuotedElement)
                    currentElement.Append(quotechar);

                if (c.Equals(separator) && inQuote)
                {
                    currentElement.Append(c);
                    inQuotedElement = false;
                    continue;
                }

                // Taking inQuote before the flip marks whether this quote closed a quoted run,
                // which the next pass reads.
                if (quotechar != (char)0 && c.Equals(quotechar))
                {
                    inQuotedElement = inQuote;
                    inQuote = !inQuote;
                    continue;
                }

                currentElement.Append(c);
                inQuotedElement = false;
            }

            // The last field is added after the loop, so n unquoted separators always give n + 1
            // elements, and an unclosed quote simply runs to the end of the text.
            elements.Add(currentElement.ToString());

            return elements.ToArray();
        }

        /// <summary>
        /// Applies the same qualifier rules as SplitCsv but returns objects. Every field except the
        /// last goes through the ToString helper before being added, while the last is added as a
        /// plain string. Only the first character of delimiter and qualifier is used, an empty
        /// qualifier turns quoting off, and a non-empty line needs at least one delimiter
        /// character.
        /// </summary>
        public static List<object> SplitCsvObj(string line, string delimiter, string qualifier)
        {
            var returnResult = new StringBuilder();
            var result = new List<object>();

            result.Clear();
            returnResult.Clear();

            var isInsideQuote = false;
            var quotes = false;

            for (int i = 0; i < line.Length; i++)
            {
                if (qualifier.Length > 0 && line[i] == qualifier[0])
                {
                    // A closing qualifier is appended provisionally and flagged in quotes. If
                    // another qualifier follows at once, it reopens the field and the appended one
                    // stays as a literal. Otherwise a following delimiter or the end of the line
                    // removes it.
                    if (isInsideQuote)
                    {
                        returnResult.Append(line[i]);
                        quotes = true;

                    }
                    isInsideQuote = !isInsideQuote;
                    continue;
                }
                else if (line[i] == delimiter[0])
                {
                    // Removes the provisional closing qualifier that was appended just before this
                    // delimiter.
                    if (quotes)
                        returnResult.Remove(returnResult.Length - 1, 1);
                    quotes = false;
                    if (!isInsideQuote)
                    {
                        result.Add(ToString(returnResult));
                        returnResult.Clear();
                        continue;
                    }
                    else
                    {
                        returnResult.Append(line[i]);
                        continue;
                    }
                }
                returnResult.Append(line[i]);
                // An ordinary character confirms the provisional qualifier as text, as in "ab"c
                // giving ab"c.
                quotes = false;
            }

            // A line ending on a closing qualifier drops it here, the same way a delimiter would.
            if (quotes)
                returnResult.Remove(returnResult.Length - 1, 1);

            result.Add(returnResult.ToString());
            returnResult.Clear();

            returnResult = null;
            return result;
        }

        /// <summary>
        /// Character-by-character split returning strings. With ',' and '"' the line "a""b",c gives
        /// a"b and c, and an empty line gives a single empty field.
        /// </summary>
        public static List<string> SplitCsv(string line, string delimiter, string qualifier)
        {
            var result = new StringBuilder();
            var list = new List<string>();
            list.Clear();
            result.Clear();

            var isInsideQuote = false;
            var quotes = false;

            for (int i = 0; i < line.Length; i++)
            {
                if (qualifier.Length > 0 && line[i] == qualifier[0])
                {
                    // The closing qualifier is kept for now with quotes set. A second qualifier
                    // straight after reopens the field and leaves that character as one literal
                    // qualifier.
                    if (isInsideQuote)
                    {
                        result.Append(line[i]);
                        quotes = true;

                    }
                    isInsideQuote = !isInsideQuote;
                    continue;
                }
                else if (line[i] == delimiter[0])
                {
                    if (quotes)
                        result.Remove(result.Length - 1, 1);
                    quotes = false;
                    if (!isInsideQuote)
                    {
                        list.Add(result.ToString());
                        result.Clear();
                        continue;
                    }
                    else
                    {
                        result.Append(line[i]);
                        continue;
                    }
                }
                result.Append(line[i]);
                quotes = false;
            }

            // Strips a closing qualifier that ends the line, since no delimiter follows to remove
            // it.
            if (quotes)
                result.Remove(result.Length - 1, 1);

            list.Add(result.ToString());
            result.Clear();

            return list.ToList();
        }

        /// <summary>
        /// Extension that splits text only at delimiters lying outside qualifier pairs. With a null
        /// or empty qualifier it falls back to string.Split on the first character of delimiter
        /// alone.
        /// </summary>
        public static string[] SplitWithQualifier(this string text, string delimiter, string qualifier, bool stripQualifierFromResult)
        {
            string regexPattern;
            if (string.IsNullOrEmpty(qualifier))
            {
                return text.Split(delimiter[0]);
            }
            else
            {
                // The lookahead accepts a delimiter only when the text after it holds an even
                // number of qualifiers, which means the delimiter is not inside an open quote. For
                // a,"b,c",d with ',' and '"' the first comma sees two qualifiers after it and
                // splits, the inner one sees one and does not, and the last sees none and splits,
                // giving a, "b,c" and d.
                regexPattern = string.Format("{0}(?=(?:[^{1}]*{1}[^{1}]*{1})*(?![^{1}]*{1}))", Regex.Escape(delimiter.ToString()), Regex.Escape(qualifier.ToString()));

                var returnValue = Regex.Split(text, regexPattern);
                // Takes the qualifier off both ends of a field and turns a doubled qualifier inside it into one.
                string StripQualifier(string x) => x.Length >= 2 * qualifier.Length && x.StartsWith(qualifier) && x.EndsWith(qualifier) ? x.Substring(qualifier.Length, x.Length - 2 * qualifier.Length).Replace(qualifier + qualifier, qualifier) : x;

                // Each field that starts and ends with the qualifier loses both and has doubled
                // qualifiers collapsed, so "b,c" becomes b,c; other fields are returned unchanged.
                if (stripQualifierFromResult)
                {
                    return returnValue.Select(x => StripQualifier(x)).ToArray();
                }

                return returnValue;
            }
        }

        /// <summary>
        /// Split honouring a qualifier, optionally removing it from the values
        /// </summary>
        public static string[] Split(string expression, string delimiter, string qualifier, bool ignoreCase, bool removeQualifer)
        {
            // get split values
            string[] values = Split(expression, delimiter, qualifier, ignoreCase);

            // Values come from the four-argument Split with qualifiers still attached. A pair is
            // removed only when the field both starts and ends with the qualifier, compared
            // case-insensitively if ignoreCase is set. Doubled qualifiers inside a field stay
            // doubled, unlike in SplitWithQualifier.
            if (removeQualifer)
            {
                // check for qualifier
                if (!String.IsNullOrEmpty(qualifier))
                {
                    // remove leading and trailing qualifier
                    for (int index = 0; index < values.Length; index++)
                    {
                        // get item
                        string item = values[index];

                        // ensure item has both leading and trailing qualifier
                        if (item.Length >= (qualifier.Length * 2))
                        {
                            // starts with qualifier
                            bool startsWith = (String.Compare(item.Substring(0, qualifier.Length), qualifier, ignoreCase) == 0);

                            // ends with qualifier
                            bool endsWith = (String.Compare(item.Substring((item.Length - qualifier.Length), qualifier.Length), qualifier, ignoreCase) == 0);

                            // check for both leading and trailing qualifiers
                            if (startsWith && endsWith)
                            {
                                // strip trailing and leading qualifiers
                                item = Substring(item, qualifier.Length, (item.Length - (qualifier.Length * 2)));

                                // set item in list
                                values[index] = item;
                            }
                        }
                    }
                }
            }

            // return values
            return values;
        }

        /// <summary>
        /// Split honouring a qualifier
        /// </summary>
        public static string[] Split(string expression, string delimiter, string qualifier, bool ignoreCase)
        {
            // whether or not in quote
            bool inQuote = false;

            // array of strings
            ArrayList array = new ArrayList();

            // value position (start to end of current value)
            int startIndex = 0;

            // loop through expression string
            for (int index = 0; index < expression.Length; index++)
            {
                // check for qualifier
                if (!string.IsNullOrEmpty(qualifier) && (string.Compare(expression, index, qualifier, 0, qualifier.Length, ignoreCase) == 0))
                {
                    // Every position is examined, including the final character.
                    inQuote = !inQuote;
                }
                // check for ending delimiter
                else if (inQuote == false && delimiter != null && string.Compare(expression, index, delimiter, 0, delimiter.Length, ignoreCase) == 0)
                {
                    // add in quote value
                    array.Add(expression.Substring(startIndex, index - startIndex));

                    // move start index
                    startIndex = index + 1;
                }
            }

            // add remaining value
            if (startIndex < expression.Length || array.Count > 0)
            {
                // This adds the text after the last delimiter found, which is empty after a
                // trailing delimiter. For empty input nothing is added and the result is an
                // empty array.
                array.Add(expression.Substring(startIndex, (expression.Length - startIndex)));
            }

            // setup return
            string[] rtn = new string[array.Count];

            // copy in quotes
            array.CopyTo(rtn);

            // return
            return rtn;
        }

        /// <summary>
        /// Returns the count of the sheet's Rows range, which covers the whole grid rather than
        /// only the used part, or AddInModel.maxRowExcel2 when no sheet is given. Any exception is
        /// swallowed and reported as 0, so a 0 result means the lookup failed.
        /// </summary>
        public static long MaxRow(Worksheet sheet = null)
        {
            try
            {
                if (sheet == null) return AddInModel.maxRowExcel2;
                return sheet.Rows.CountLarge;
            }
            catch (Exception e)
            {
                return 0;
            }
        }

        /// <summary>
        /// Compares current string with mask.
        /// </summary>
        /// <param name="str"></param>
        /// <param name="mask">String mask</param>
        /// <returns>True if current string conforms to mask.</returns>
        /// <remarks>
        /// Mask can contain special characters display next:
        /// # - any digit
        /// ' ' (space) - any character
        /// _ - exactly one space
        /// ? - any character but a space
        /// @ - any letter
        /// & - any letter or digit
        /// Any other character must match exactly
        /// </remarks> 
        public static bool EqualsMask(string str, string mask)
        {
            // Each mask character stands for exactly one character of str, so the lengths must
            // match: mask "##_@@" accepts "12 ab" but not "12ab".
            if (mask.Length != str.Length)
                return false;

            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                switch (mask[i])
                {
                    // Digit expected
                    case '#':
                        // char.IsNumber also accepts non-ASCII numeric characters such as digits
                        // of other scripts and fractions, not only 0-9.
                        if (!char.IsNumber(c))
                            return false;
                        break;
                    // Any character
                    case ' ':
                        continue;
                    // Explicit space expected
                    case '_':
                        if (c == ' ')
                            continue;
                        else
                            return false;
                    // Anything but a space
                    case '?':
                        if (c == ' ')
                            return false;
                        continue;
                    // Letter expected
                    case '@':
                        if (!char.IsLetter(c))
                            return false;
                        break;
                    // Letter or digit expected
                    case '&':
                        if (!char.IsLetter(c) && !char.IsNumber(c))
                            return false;
                        break;
                    // Same character expected
                    default:
                        // Wildcard characters always act as wildcards, so a mask cannot require a
                        // literal #, _, ?, @ or &.
                        if (c != mask[i])
                            return false;
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the trimmed text between the first occurrence of start and the first occurrence
        /// of end, or everything after start when end is empty. Both searches run from the
        /// beginning of str. For "Name: Bob;" with "Name:" and ";" the cut starts at 5 with length
        /// 9 - 0 - 5 = 4, giving " Bob", which is trimmed to "Bob".
        /// </summary>
        public static string Substring(string str, string start, string end = "")
        {
            int startIndex, endIndex;

            startIndex = str.IndexOf(start);

            // Passing str.Length as the length is enough, because the integer overload clamps it
            // to what remains.
            if (string.IsNullOrEmpty(end))
                return Substring(str, startIndex + start.Length, str.Length).Trim();

            endIndex = str.IndexOf(end);

            return Substring(str, startIndex + start.Length, endIndex - startIndex - start.Length).Trim();
        }

        /// <summary>
        /// Returns at most lenght characters from start, stopping at the end of str, and returns an
        /// empty string when start is at or past the end. For "abcdef" with start 4 and lenght 10
        /// it takes Math.Min(2, 10) = 2 characters, "ef".
        /// </summary>
        public static string Substring(string str, int start, int lenght)
        {
            string returnValue;
            int subLength;

            if (str.Length <= start)
            {
                returnValue = string.Empty;
            }
            else
            {
                subLength = Math.Min(str.Length - start, lenght);
                return str.Substring(start, subLength);
            }

            return returnValue;
        }

        /// <summary>
        /// Reads the int of a boxed KeyValuePair&lt;string, int&gt;. Any other item, including
        /// null, gives -1.
        /// </summary>
        public static int GetEnumValue(object item)
        {
            if (item is KeyValuePair<string, int>)
            {
                var kv = (KeyValuePair<string, int>)item;
                return kv.Value;
            }
            else
                return -1;
        }

        /// <summary>
        /// Selects the first item whose text equals value's text ignoring case, with both sides
        /// passed through the ToString helper and ToUpper. With no match the first item is
        /// selected, and an empty Items leaves the selection unchanged. Invalidate runs in every
        /// case.
        /// </summary>
        public static void SetValueCombo(OwnComboBox cb, object value)
        {
            int i;
            bool ok;

            i = 0;
            ok = false;
            foreach (object o in cb.Items)
            {
                if (ToString(o).ToUpper() == ToString(value).ToUpper())
                {
                    ok = true;
                    break;
                }
                // i counts every item, so on a match it equals that item's position in Items.
                i++;
            }
            if (ok)
                cb.SelectedIndex = i;
            else if (cb.Items.Count > 0)
                cb.SelectedIndex = 0;
            cb.Invalidate();
        }

        /// <summary>
        /// Selects the item whose KeyValuePair&lt;string, int&gt; value equals i and falls back to
        /// the first item. An empty list returns without touching the selection.
        /// </summary>
        public static void SetEnumValue(OwnComboBox cb, int i)
        {
            int inx;
            bool ok;

            if (cb.Items.Count == 0)
                return;
            inx = 0;
            ok = false;
            foreach (object item in cb.Items)
            {
                if (item is KeyValuePair<string, int>)
                {
                    KeyValuePair<string, int> kv = (KeyValuePair<string, int>)item;
                    if (kv.Value == i)
                    {
                        ok = true;
                        break;
                    }
                    // inx advances only over KeyValuePair items, so it equals the Items position
                    // when every item is such a pair.
                    inx++;
                }
            }
            if (ok)
                cb.SelectedIndex = inx;
            else
                cb.SelectedIndex = 0;
        }

        /// <summary>
        /// Selects the CustomColumn whose ID equals ID by Equals, skipping items of other types,
        /// and returns at once when Items is empty.
        /// </summary>
        public static void SetCustomColumnValue(OwnComboBox cb, string ID)
        {
            int i;
            bool ok;

            if (cb.Items.Count == 0)
            {
                return;
            }
            i = 0;
            ok = false;
            foreach (object o in cb.Items)
            {
                CustomColumn cc = o as CustomColumn;
                // continue skips i++, so i counts only CustomColumn items and matches the Items
                // position only when every item is a CustomColumn.
                if (cc == null) continue;
                if (cc.ID.Equals(ID))
                {
                    ok = true;
                    break;
                }

                i++;
            }
            if (ok)
                cb.SelectedIndex = i;
            else
            {
                // Text is assigned after SelectedIndex, so ID is the last value written to the
                // box's text even though no item matched.
                cb.SelectedIndex = 0;
                cb.Text = ID;
            }
        }
    }
}
