/*
 * A static utility class that gathers WinForms list helpers, text conversions, Excel interop
 * lookups, number formatting and parsing, and DPI scaling. Several methods lazily fill shared
 * static fields on first use and reuse them afterwards: an en-US culture, two letter-mapping
 * strings and the screen DPI. The DPI is cached by GetWindowsDPI, and Scale and DPIScaling both
 * depend on it. Until a non-null control has been passed to GetWindowsDPI, every caller gets 96.
 */
using info.lundin.math;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using Task = System.Threading.Tasks.Task;
using ListBox = System.Windows.Forms.ListBox;
using ComboBox = System.Windows.Forms.ComboBox;

namespace TeamMateVSTO.Model
{
    public static partial class Utils
    {
        /// <summary>
        /// Fills the combo with name-or-description / integer-value pairs for the enum, either for
        /// every member or only for the names in filterList, and keeps the previous selection when
        /// its value is still listed. For example, with enum {A = 0, [Description("Bee")] B = 1}
        /// and filter ["B"], the list becomes [("Bee", 1)].
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetEnumValues(ComboBox cxbx, Type typ, List<object> filterList = null)
        {
            using (var sup = new EventSuppressor(cxbx))
            {
                if (!typ.IsEnum)
                    throw new ArgumentException(Resources.Utils_InvalidEnumArgument);
                // The old selected value is read before DataSource is replaced, so it can be
                // matched against the new items. pos stays -1 if it is not found.
                var pol = GetEnumValue(cxbx.SelectedItem);
                var pos = -1;
                var lst = new List<KeyValuePair<string, int>>();
                var n = 0;
                if (filterList != null)
                {
                    // The outer loop runs over the filter, so the combo follows the filter's
                    // order, and a name repeated in the filter appears twice.
                    foreach (object filterStr in filterList)
                    {
                        foreach (int e in Enum.GetValues(typ))
                        {
                            var st = Enum.GetName(typ, e);
                            // Filter entries are matched against the member name, not its
                            // description.
                            if (ToString(filterStr) == st)
                            {
                                var enumField = typ.GetField(st);
                                var str = st;
                                var attr = (DescriptionAttribute[])enumField.GetCustomAttributes(typeof(DescriptionAttribute), false);
                                if (attr.Length > 0)
                                {
                                    var res = attr[0].Description;
                                    if (!string.IsNullOrEmpty(res))
                                        str = res;
                                }
                                lst.Add(new KeyValuePair<string, int>(str, e));
                                // n counts added items, so pos is an index into lst, not into the
                                // enum.
                                if (e == pol) pos = n;
                                n++;
                            }
                        }
                    }
                }
                else
                {
                    foreach (int e in Enum.GetValues(typ))
                    {
                        var st = Enum.GetName(typ, e);
                        var str = st;
                        var attr = (DescriptionAttribute[])typ.GetField(st).GetCustomAttributes(typeof(DescriptionAttribute), false);
                        if (attr.Length > 0)
                        {
                            var res = attr[0].Description;
                            if (!string.IsNullOrEmpty(res))
                                str = res;
                        }
                        lst.Add(new KeyValuePair<string, int>(str, e));
                        if (e == pol) pos = n;
                        n++;
                    }
                }
                // Key is the text the combo shows and Value is the enum's integer.
                cxbx.DisplayMember = "Key";
                cxbx.ValueMember = "Value";
                cxbx.DataSource = lst;
                // When the old value is absent, the selection is left to whatever the new binding
                // chooses.
                if (pos >= 0) cxbx.SelectedIndex = pos;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Space(int count)
        {
            return new string(' ', count);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetExtFile(string fileName)
        {
            return Path.GetExtension(fileName).ToLower();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Tab2Space(string textWithTabs)
        {
            // Each tab-separated segment is padded up to the next multiple of 8 columns, and the
            // last segment is padded too. For example, "ab\tc" gives "ab" plus 6 spaces, then "c"
            // plus 7 spaces. A segment that is exactly 8 long gets 8 more spaces.
            const int tabpos = 8;
            if (string.IsNullOrEmpty(textWithTabs))
                return textWithTabs;
            var tmp = string.Empty;
            var strs = textWithTabs.Split('\t');
            for (var i = 0; i < strs.Length; i++)
            {
                var s = strs[i];
                tmp += s + new string(' ', tabpos - (s.Length % tabpos));
            }
            return tmp;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DMY2ULC(string mask)
        {
            if (string.IsNullOrEmpty(mask))
                return string.Empty;
            // Both letter strings are loaded from resources once and cached. Index i of one pairs
            // with index i of the other, so the two strings must be the same length.
            if (string.IsNullOrEmpty(dmyLetters))
                dmyLetters = MessagesRes.Utils_dDmMyY;
            if (string.IsNullOrEmpty(ulcLetters))
                ulcLetters = MessagesRes.Utils_ULC_dDmMyY;
            var rm = ulcLetters;
            var m = dmyLetters;
            // Replacements run one after another on the updated mask, so a later pair can also
            // rewrite characters produced by an earlier one.
            for (int i = 0; i < rm.Length; i++)
                mask = mask.Replace(rm[i], m[i]);
            return mask;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ULC2DMY(string mask)
        {
            if (string.IsNullOrEmpty(dmyLetters))
                dmyLetters = MessagesRes.Utils_dDmMyY;
            if (string.IsNullOrEmpty(ulcLetters))
                ulcLetters = MessagesRes.Utils_ULC_dDmMyY;
            var rm = dmyLetters;
            var m = ulcLetters;
            // This is the reverse mapping of DMY2ULC, with the same sequential replace. Unlike
            // DMY2ULC, it does not check for an empty mask first.
            for (int i = 0; i < m.Length; i++)
                mask = mask.Replace(rm[i], m[i]);
            return mask;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetNameFile(string fileName)
        {
            return Path.GetFileNameWithoutExtension(fileName).ToLower();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetHelpTopic(string name)
        {
            try
            {
                // Help topics are always looked up in the en-US resources, whatever the UI culture
                // is. Any exception here yields an empty string.
                if (cultureUS == null)
                    cultureUS = CultureInfo.CreateSpecificCulture("en-US");
                return ToolbarsRes.ResourceManager.GetString(name, cultureUS);
            }
            catch (Exception) { return string.Empty; }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static object[,] Range2Array(Range range)
        {
            if (range == null) return null;
            var rows = range.Rows.Count;
            var cols = range.Columns.Count;
            var arr = new object[rows, cols];
            // Excel ranges are 1-based while the array is 0-based, hence the +1 offsets. Empty
            // cells stay null, and each cell costs one interop call.
            for (var i = 0; i < rows; i++)
                for (var j = 0; j < cols; j++)
                {
                    object itm = range[i + 1, j + 1].Value;
                    if (itm != null)
                        arr[i, j] = itm;
                }
            return arr;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Range GetRange(string rangetxt, AddInModel model)
        {
            Range range = null;
            try
            {
                if (string.IsNullOrEmpty(rangetxt))
                    return null;
                // "Sheet!Address" text, or a plain address on the active sheet, resolves to a range;
                // anything else, or any exception, yields null.
                var strs = rangetxt.Split('!');
                // Text with more than one '!' falls through to null, as does a sheet name that is
                // not found.
                if (strs.Length == 2)
                {
                    var ws = BookHelper.GetWorksheetByName(model, strs[0]);
                    if (ws != null)
                        range = ws.get_Range(strs[1]);
                    return range;
                }
                else if (strs.Length == 1)
                    return ((Worksheet)model.ExcelApplication.ActiveSheet).get_Range(strs[0]);
            }
            catch { }
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetListRangeNames(Worksheet sheet)
        {
            List<string> list;
            list = new List<string>();
            var wb = (Workbook)sheet.Parent;
            // Workbook names are 1-based. RefersTo looks like "=Sheet1!$A$1", or "='My
            // Sheet'!$A$1" when the sheet name needs quotes, so both forms of the prefix are
            // compared. Names with no '!' never match.
            for (var i = 1; i <= wb.Names.Count; i++)
            {
                var name = wb.Names.Item(i);
                var rn = (string)name.RefersTo;
                if (rn.IndexOf("!") >= 0)
                {
                    var sn = rn.Substring(0, rn.IndexOf("!"));
                    if (sn == "=" + sheet.Name || sn == "='" + sheet.Name + "'")
                        list.Add(name.Name);
                }
            }
            return list;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string DoubleToString(double d, CultureInfo cii = null)
        {
            if (cii == null)
            {
                if (cultureUS == null)
                    cultureUS = CultureInfo.CreateSpecificCulture("en-US");
                // Going through decimal formats without exponent notation and with '.' as the
                // separator, so 0.1 gives "0.1". The cast throws OverflowException for NaN,
                // infinities, or values beyond decimal's range.
                var val = (decimal)d;
                return val.ToString(cultureUS);
            }
            else
                return d.ToString(cii);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TryParseDecimal(string text, out decimal value)
        {
            try
            {
                if (string.IsNullOrEmpty(text))
                {
                    value = Decimal.Zero;
                    return false;
                }
                else
                    value = Decimal.Parse(text, System.Globalization.NumberStyles.AllowLeadingSign |
                                                System.Globalization.NumberStyles.AllowDecimalPoint, CultureInfo);
                return true;
            }
            catch (Exception e)
            {
                value = Decimal.Zero;
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Scale(Control ctrl)
        {
            // The factor is DPI over 96, so 144 DPI scales the control by 1.5 on both axes.
            ctrl.Scale(new SizeF((float)(GetWindowsDPI(ctrl) / 96), (float)(GetWindowsDPI(ctrl) / 96)));
        }
        /// <summary>
        /// DPIs the scaling.
        /// </summary>
        /// <param name="baseheight">The baseheight.</param>
        /// <param name="parent">The parent.</param>
        /// <param name="IsUserControl">if set to <c>true</c> [is user control].</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int DPIScaling(int baseheight, Control parent = null, bool IsUserControl = false)
        {
            // For ordinary callers the result is base times scale, rounded. For user controls,
            // (scale - 1) * 3 is subtracted and 2 is added at 96 DPI. For example, base 20 at 144
            // DPI gives 30 - 1.5 = 28.5, which Convert.ToInt32 rounds to even as 28; at 96 DPI the
            // result is 22.
            double Scale = GetWindowsDPI(parent) / 96.0;
            int Height = 0;
            if (IsUserControl)
            {
                Height = Convert.ToInt32(baseheight * Scale - (Scale - 1) * 3);
            }
            else
            {
                return Convert.ToInt32(baseheight * Scale);
            }
            if (Scale == 1) Height = Height + 2;
            return Height;
        }

        /// <summary>
        /// Gets the windows DPI.
        /// </summary>
        /// <param name="ctrl">The control.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double GetWindowsDPI(Control ctrl)
        {
            // The first DPI read from a control is cached for the rest of the process and reused
            // for every later control. A null control before that returns 96 without caching
            // anything. Only the horizontal DPI is read.
            if (windowsDpi == null)
            {
                if (ctrl != null)
                {
                    using (Graphics graphics = ctrl.CreateGraphics())
                    {

                        windowsDpi = graphics.DpiX;

                    }
                }
                else
                    return 96;
            }
            return (double)windowsDpi;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string StringToBase64(string value_)
        {
            // The raw UTF-16 code units are copied in memory order, two bytes per char, so "A"
            // becomes bytes 41 00 and then "QQA=".
            var bytes = new byte[value_.Length * sizeof(char)];
            Buffer.BlockCopy(value_.ToCharArray(), 0, bytes, 0, bytes.Length);
            return Convert.ToBase64String(bytes);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string Base64ToString(string str)
        {
            var bytes = Convert.FromBase64String(str);
            // The decoded bytes are expected to come in pairs, the reverse of StringToBase64.
            var chars = new char[bytes.Length / sizeof(char)];
            Buffer.BlockCopy(bytes, 0, chars, 0, bytes.Length);
            return new string(chars);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SortingListBox(ListBox lst)
        {
            bool FlagRedraw;
            int i;
            object o;
            using (DrawingChanges b = new DrawingChanges(lst))
            {
                if (lst.Items.Count > 1)
                {
                    // This is a bubble sort on the items' ToString text using culture-aware string
                    // comparison. Each pass walks from the bottom up and swaps adjacent items that
                    // are out of order. Sorting stops after a pass with no swap. Equal texts are
                    // never swapped, so their order is kept, and lists of zero or one item are
                    // left alone.
                    do
                    {
                        FlagRedraw = false;
                        for (i = lst.Items.Count - 1; i > 0; i--)
                        {
                            if (lst.Items[i].ToString().CompareTo(lst.Items[i - 1].ToString()) < 0)
                            {

                                o = lst.Items[i];
                                lst.Items[i] = lst.Items[i - 1];
                                lst.Items[i - 1] = o;
                                FlagRedraw = true;
                            }
                        }

                    } while (FlagRedraw);
                }
            }
        }



    }
}
