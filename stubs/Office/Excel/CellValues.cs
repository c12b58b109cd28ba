// Stand-in helper for how Excel (Microsoft.Office.Interop.Excel) stores, converts and displays cell values.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    internal sealed class CellData
    {
        internal object Value;          // double, string, bool, DateTime or null
        internal string Formula;        // "=..." kept as text, not computed
        internal string NumberFormat;   // null means "General"

        internal CellData Clone() { return (CellData)MemberwiseClone(); }
        internal bool IsEmpty { get { return Value == null && Formula == null && NumberFormat == null; } }
        internal bool HasContent { get { return Formula != null || (Value != null && !(Value is string s && s.Length == 0)); } }
    }

    internal static class CellValues
    {
        static readonly string[] DateFormats = { "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-ddTHH:mm:ss" };

        // What a cell holds after something is written to it (as Excel converts typed input).
        internal static void Assign(CellData cell, object value)
        {
            cell.Formula = null;
            if (value == null || value is DBNull || value is System.Reflection.Missing) { cell.Value = null; return; }
            if (value is string s)
            {
                if (s.Length == 0) { cell.Value = null; return; }
                if (cell.NumberFormat == "@") { cell.Value = s; return; }
                if (s.StartsWith("'")) { cell.Value = s.Substring(1); return; }
                // The value becomes the formula text itself, so Value, Text, sorting and filtering
                // all see that text, where Excel holds the computed result.
                if (s.Length > 1 && s[0] == '=') { cell.Formula = s; cell.Value = s; return; }
                cell.Value = Parse(s, cell);
                return;
            }
            cell.Value = Normalize(value);
        }

        internal static object Normalize(object value)
        {
            switch (value)
            {
                case null: return null;
                case DBNull _: return null;
                case string _: return value;
                case bool _: return value;
                case DateTime _: return value;
                case TimeSpan t: return t.TotalDays;
                case char ch: return ch.ToString();
                case Enum e: return Convert.ToDouble(e, CultureInfo.InvariantCulture);
                case IConvertible c:
                    try { return c.ToDouble(CultureInfo.InvariantCulture); } catch { return value.ToString(); }
                default: return value.ToString();
            }
        }

        // Text typed into a cell: numbers become numbers, dates (ISO, or as the current culture writes them) become
        // dates, the rest stays text.
        internal static object Parse(string s, CellData cell)
        {
            string t = s.Trim();
            double d;
            // Only text starting with a digit, sign, point or comma is tried as a number or date,
            // so entries such as "$5" or "Jan 5" stay text here, where Excel reads them as a
            // currency number and a date.
            if (t.Length > 0 && (char.IsDigit(t[0]) || t[0] == '-' || t[0] == '+' || t[0] == '.' || t[0] == ',') )
            {
                if (double.TryParse(t, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out d)) return d;
                if (t.EndsWith("%") && double.TryParse(t.TrimEnd('%'), NumberStyles.Float, CultureInfo.CurrentCulture, out d))
                {
                    // Any typed percentage gets the format "0%", where Excel keeps the typed
                    // decimals, giving "0.00%" for "12.5%".
                    if (cell != null && cell.NumberFormat == null) cell.NumberFormat = "0%";
                    return d / 100.0;
                }
                DateTime dt;
                if (DateTime.TryParseExact(t, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)
                    || DateTime.TryParseExact(t, CultureDateFormats(), CultureInfo.CurrentCulture, DateTimeStyles.None, out dt))
                {
                    // The format set is "m/d/yyyy" or "m/d/yyyy h:mm" whatever the culture, where
                    // Excel picks the system's short date form.
                    if (cell != null && cell.NumberFormat == null) cell.NumberFormat = dt.TimeOfDay.Ticks == 0 ? "m/d/yyyy" : "m/d/yyyy h:mm";
                    return dt;
                }
            }
            if (string.Equals(t, "TRUE", StringComparison.OrdinalIgnoreCase)) return true;
            if (string.Equals(t, "FALSE", StringComparison.OrdinalIgnoreCase)) return false;
            return s;
        }

        // The forms in which Excel reads typed text as a date: day, month and year in the order of the culture's short
        // date, parted by "/", "-" or the culture's date separator, the year of four or two digits; or d-mmm-yyyy; each
        // with a time after it or none.
        static string[] CultureDateFormats()
        {
            DateTimeFormatInfo culture = CultureInfo.CurrentCulture.DateTimeFormat;
            var order = culture.ShortDatePattern.Where(ch => ch == 'd' || ch == 'M' || ch == 'y').Distinct().ToList();
            var dates = new List<string> { "d-MMM-yyyy", "d-MMM-yy", "d MMM yyyy", "d MMM yy" };
            foreach (string separator in new[] { "/", "-", culture.DateSeparator }.Distinct())
                foreach (string year in new[] { "yyyy", "yy" })
                    dates.Add(string.Join(separator, order.Select(ch => ch == 'd' ? "d" : ch == 'M' ? "M" : year)));
            return dates.SelectMany(d => new[] { d, d + " H:mm", d + " H:mm:ss" }).ToArray();
        }

        internal static bool IsDateFormat(string nf)
        {
            if (string.IsNullOrEmpty(nf) || nf == "General" || nf == "@") return false;
            string f = StripLiterals(nf).ToLowerInvariant();
            if (f.Contains("0") || f.Contains("#")) return false;
            return f.Contains("d") || f.Contains("y") || f.Contains("m") || f.Contains("h") || f.Contains("s");
        }

        static string StripLiterals(string nf)
        {
            var sb = new StringBuilder();
            bool q = false;
            for (int i = 0; i < nf.Length; i++)
            {
                char ch = nf[i];
                if (ch == '"') { q = !q; continue; }
                if (q) continue;
                if (ch == '\\' || ch == '_' || ch == '*') { i++; continue; }
                if (ch == '[') { int e = nf.IndexOf(']', i); if (e > i) { i = e; continue; } }
                sb.Append(ch);
            }
            return sb.ToString();
        }

        // Range.Value: dates as DateTime.
        internal static object GetValue(CellData cell)
        {
            if (cell == null) return null;
            // Excel's Value also returns a currency-formatted number as a decimal; here such a
            // number stays a double.
            if (cell.Value is double d && IsDateFormat(cell.NumberFormat) && d > -657435 && d < 2958466) return DateTime.FromOADate(d);
            return cell.Value;
        }

        // Range.Value2: dates as serial numbers.
        internal static object GetValue2(CellData cell)
        {
            if (cell == null) return null;
            if (cell.Value is DateTime dt) return dt.ToOADate();
            return cell.Value;
        }

        internal static string GetFormula(CellData cell)
        {
            if (cell == null) return "";
            if (cell.Formula != null) return cell.Formula;
            object v = GetValue2(cell);
            if (v == null) return "";
            if (v is double d) return d.ToString("R", CultureInfo.InvariantCulture);
            if (v is bool b) return b ? "TRUE" : "FALSE";
            return v.ToString();
        }

        // Range.Text: the value as the cell's number format shows it.
        internal static string GetText(CellData cell)
        {
            // Column width is ignored: Excel's Text gives hashes when the formatted value does not
            // fit the column, and this never does.
            if (cell == null || cell.Value == null) return "";
            return Format(cell.Value, cell.NumberFormat);
        }

        internal static string Format(object v, string nf)
        {
            if (v == null) return "";
            if (v is string s) return s;
            if (v is bool b) return b ? "TRUE" : "FALSE";
            bool general = string.IsNullOrEmpty(nf) || nf == "General" || nf == "@";
            if (v is DateTime dt)
            {
                if (general) return dt.TimeOfDay.Ticks == 0 ? dt.ToString("d", CultureInfo.CurrentCulture) : dt.ToString("g", CultureInfo.CurrentCulture);
                if (!IsDateFormat(nf)) v = dt.ToOADate();
                else return FormatDate(dt, nf);
            }
            double d = Convert.ToDouble(v, CultureInfo.InvariantCulture);
            if (general)
            {
                if (Math.Abs(d) >= 1e11 || (d != 0 && Math.Abs(d) < 1e-9)) return d.ToString("0.#####E+00", CultureInfo.CurrentCulture);
                return Math.Round(d, 10).ToString("G10", CultureInfo.CurrentCulture);
            }
            if (IsDateFormat(nf))
            {
                // Negative serials within DateTime's range still format as dates here, where Excel
                // shows hashes for negative dates. Out-of-range serials give a fixed eight hashes,
                // where Excel fills the column width. DateTime.FromOADate also puts serials below
                // 61 one day off Excel, which counts a 29 February 1900.
                if (d < -657435 || d > 2958465) return new string('#', 8);
                return FormatDate(DateTime.FromOADate(d), nf);
            }
            try { return d.ToString(NetNumberFormat(nf), CultureInfo.CurrentCulture); }
            catch (FormatException) { return d.ToString(CultureInfo.CurrentCulture); }
        }

        static string NetNumberFormat(string nf)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < nf.Length; i++)
            {
                char ch = nf[i];
                if (ch == '_' || ch == '*') { i++; continue; }
                if (ch == '[') { int e = nf.IndexOf(']', i); if (e > i) { i = e; continue; } }
                if (ch == '"') { int e = nf.IndexOf('"', i + 1); if (e > i) { sb.Append('\'').Append(nf, i + 1, e - i - 1).Append('\''); i = e; continue; } }
                sb.Append(ch);
            }
            return sb.ToString();
        }

        static string FormatDate(DateTime dt, string nf)
        {
            string f = StripLiterals(nf);
            var sb = new StringBuilder();
            bool hasHour = f.IndexOf('h') >= 0 || f.IndexOf('H') >= 0;
            bool ampm = f.IndexOf("AM/PM", StringComparison.OrdinalIgnoreCase) >= 0;
            for (int i = 0; i < f.Length; i++)
            {
                char ch = f[i];
                int n = 1;
                while (i + n < f.Length && char.ToLowerInvariant(f[i + n]) == char.ToLowerInvariant(ch)) n++;
                char lc = char.ToLowerInvariant(ch);
                if (lc == 'a' && string.Compare(f, i, "AM/PM", 0, 5, StringComparison.OrdinalIgnoreCase) == 0) { sb.Append("tt"); i += 4; continue; }
                if (lc == 'y') sb.Append(n <= 2 ? "yy" : "yyyy");
                else if (lc == 'd') sb.Append(new string('d', Math.Min(n, 4)));
                else if (lc == 'h') sb.Append(new string(ampm ? 'h' : 'H', Math.Min(n, 2)));
                else if (lc == 's') sb.Append(new string('s', Math.Min(n, 2)));
                else if (lc == 'm')
                {
                    string before = sb.ToString().TrimEnd(':', ' ', '\\');
                    string after = f.Substring(i + n).TrimStart(':', ' ');
                    bool minutes = n <= 2 && hasHour && (before.EndsWith("H") || before.EndsWith("h") || after.StartsWith("s", StringComparison.OrdinalIgnoreCase));
                    sb.Append(minutes ? new string('m', n) : new string('M', Math.Min(n, 4)));
                }
                else if (char.IsLetter(ch)) { sb.Append('\'').Append(f, i, n).Append('\''); }
                else if (ch == '/' || ch == ':' || ch == '\\' || ch == '%') sb.Append('\\').Append(ch);
                else sb.Append(ch, n);
                i += n - 1;
            }
            try { return dt.ToString(sb.ToString(), CultureInfo.CurrentCulture); }
            catch (FormatException) { return dt.ToString(CultureInfo.CurrentCulture); }
        }

        // Excel's sort order: numbers, text, logicals; blanks always last (handled by the caller).
        internal static int Compare(object a, object b, bool matchCase)
        {
            int ra = Rank(a), rb = Rank(b);
            if (ra != rb) return ra.CompareTo(rb);
            switch (ra)
            {
                case 0: return Convert.ToDouble(a is DateTime da ? da.ToOADate() : a, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(b is DateTime db ? db.ToOADate() : b, CultureInfo.InvariantCulture));
                case 1: return string.Compare((string)a, (string)b, CultureInfo.CurrentCulture, matchCase ? CompareOptions.None : CompareOptions.IgnoreCase);
                default: return ((bool)a).CompareTo((bool)b);
            }
        }

        static int Rank(object v)
        {
            if (v is string) return 1;
            if (v is bool) return 2;
            return 0;
        }

        internal static bool IsBlank(object v)
        {
            return v == null || (v is string s && s.Length == 0);
        }

        internal static double? AsNumber(object v)
        {
            if (v is double d) return d;
            if (v is DateTime dt) return dt.ToOADate();
            if (v == null || v is string || v is bool) return null;
            try { return Convert.ToDouble(v, CultureInfo.InvariantCulture); } catch { return null; }
        }
    }
}
