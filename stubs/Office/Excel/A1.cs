// Stand-in helper for Excel's A1 addressing (Microsoft.Office.Interop.Excel): parses and writes cell addresses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    internal static class A1
    {
        internal const int MaxRows = 1048576;
        internal const int MaxColumns = 16384;

        internal static string ColumnName(int column)
        {
            var sb = new StringBuilder();
            while (column > 0)
            {
                int m = (column - 1) % 26;
                sb.Insert(0, (char)('A' + m));
                column = (column - 1) / 26;
            }
            return sb.ToString();
        }

        internal static int ColumnNumber(string letters)
        {
            int n = 0;
            foreach (char ch in letters.ToUpperInvariant())
                n = n * 26 + (ch - 'A' + 1);
            return n;
        }

        // One part such as "$A$1", "A", "1"; returns false if it is not an address part.
        static bool ParsePart(string s, out int row, out int col)
        {
            row = 0; col = 0;
            s = s.Replace("$", "").Trim();
            int i = 0;
            while (i < s.Length && char.IsLetter(s[i])) i++;
            string letters = s.Substring(0, i), digits = s.Substring(i);
            if (letters.Length > 3) return false;
            foreach (char ch in letters) if (ch > 'z') return false;
            if (digits.Length > 0 && !int.TryParse(digits, NumberStyles.None, CultureInfo.InvariantCulture, out row)) return false;
            if (letters.Length == 0 && digits.Length == 0) return false;
            if (letters.Length > 0) col = ColumnNumber(letters);
            return true;
        }

        // One area such as "A1", "A1:B2", "A:C", "2:5".
        internal static bool ParseArea(string s, out int r1, out int c1, out int r2, out int c2)
        {
            r1 = c1 = r2 = c2 = 0;
            string[] parts = s.Split(':');
            if (parts.Length > 2) return false;
            int ra, ca, rb, cb;
            if (!ParsePart(parts[0], out ra, out ca)) return false;
            if (parts.Length == 2) { if (!ParsePart(parts[1], out rb, out cb)) return false; }
            else { rb = ra; cb = ca; if (ra == 0 || ca == 0) return false; }
            if (ra == 0 && rb == 0) { ra = 1; rb = MaxRows; }        // whole columns
            if (ca == 0 && cb == 0) { ca = 1; cb = MaxColumns; }     // whole rows
            if (ra == 0 || rb == 0 || ca == 0 || cb == 0) return false;
            r1 = Math.Min(ra, rb); r2 = Math.Max(ra, rb); c1 = Math.Min(ca, cb); c2 = Math.Max(ca, cb);
            return r2 <= MaxRows && c2 <= MaxColumns;
        }

        // Splits "Sheet1!A1" or "'My sheet'!A1" into sheet name and address.
        internal static string SplitSheet(string s, out string sheet)
        {
            sheet = null;
            int bang = s.LastIndexOf('!');
            if (bang < 0) return s;
            sheet = s.Substring(0, bang).Trim();
            if (sheet.StartsWith("'") && sheet.EndsWith("'") && sheet.Length >= 2) sheet = sheet.Substring(1, sheet.Length - 2).Replace("''", "'");
            int close = sheet.LastIndexOf(']');
            if (close >= 0) sheet = sheet.Substring(close + 1);
            return s.Substring(bang + 1);
        }

        internal static string Cell(int row, int col, bool rowAbs, bool colAbs)
        {
            return (colAbs ? "$" : "") + ColumnName(col) + (rowAbs ? "$" : "") + row.ToString(CultureInfo.InvariantCulture);
        }

        internal static string Area(int r1, int c1, int r2, int c2, bool rowAbs, bool colAbs)
        {
            if (r1 == 1 && r2 == MaxRows)
                return (colAbs ? "$" : "") + ColumnName(c1) + ":" + (colAbs ? "$" : "") + ColumnName(c2);
            if (c1 == 1 && c2 == MaxColumns)
                return (rowAbs ? "$" : "") + r1 + ":" + (rowAbs ? "$" : "") + r2;
            if (r1 == r2 && c1 == c2) return Cell(r1, c1, rowAbs, colAbs);
            return Cell(r1, c1, rowAbs, colAbs) + ":" + Cell(r2, c2, rowAbs, colAbs);
        }

        /// <summary>
        /// Excel writes whole rows and whole columns in R1C1 style as R2:R5 or C1:C3. This helper
        /// always writes both corners, so columns A to C come out as R1C1:R1048576C3.
        /// </summary>
        internal static string R1C1(int r1, int c1, int r2, int c2)
        {
            string a = "R" + r1 + "C" + c1;
            return (r1 == r2 && c1 == c2) ? a : a + ":R" + r2 + "C" + c2;
        }

        internal static bool Flag(object o, bool dflt)
        {
            if (Missing(o)) return dflt;
            return Convert.ToBoolean(o, CultureInfo.InvariantCulture);
        }

        internal static bool Missing(object o)
        {
            return o == null || o is System.Reflection.Missing;
        }

        /// <summary>
        /// Excel also quotes a sheet name that starts with a digit or reads as a cell address, such
        /// as 2020 or AB12. This quotes only names holding a character other than a letter, digit,
        /// underscore or dot, so 2020 stays bare.
        /// </summary>
        internal static string QuoteSheet(string name)
        {
            foreach (char ch in name)
                if (!char.IsLetterOrDigit(ch) && ch != '_' && ch != '.') return "'" + name.Replace("'", "''") + "'";
            return name;
        }
    }
}
