// Stand-in for Excel's AutoFilter, Filters and Filter (Microsoft.Office.Interop.Excel): hides the rows that fail the criteria.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    public class AutoFilter
    {
        readonly Worksheet sheet;
        internal Area Area;
        internal readonly SortedDictionary<int, Filter> Criteria = new SortedDictionary<int, Filter>();

        internal AutoFilter(Worksheet sheet, Area area) { this.sheet = sheet; Area = area; }

        public Application Application { get { return sheet.Application; } }
        public dynamic Parent { get { return sheet; } }
        public Range Range { get { return new Range(sheet, Area.R1, Area.C1, Area.R2, Area.C2); } }
        public bool FilterMode { get { return Criteria.Count > 0; } }
        public Filters Filters { get { return new Filters(this); } }
        Sort sort;
        public Sort Sort { get { return sort ?? (sort = new Sort(sheet) { Target = Range }); } }

        public void ShowAllData() { Criteria.Clear(); sheet.HiddenRows.Clear(); }
        public void ApplyFilter() { Apply(); }

        internal void Set(int field, object c1, XlAutoFilterOperator op, object c2)
        {
            if (A1.Missing(c1) && A1.Missing(c2)) Criteria.Remove(field);
            else Criteria[field] = new Filter(c1, op, c2);
            Apply();
        }

        void Apply()
        {
            Area used = sheet.Clip(Area);
            Area = new Area(Area.R1, Area.C1, Math.Max(Area.R2, used.R2), Area.C2);
            for (int r = Area.R1 + 1; r <= used.R2; r++)
            {
                bool show = Criteria.All(kv => kv.Value.Matches(sheet.GetCell(r, Area.C1 + kv.Key - 1)));
                if (show) sheet.HiddenRows.Remove(r); else sheet.HiddenRows.Add(r);
            }
        }
    }

    public class Filters : IEnumerable
    {
        readonly AutoFilter filter;
        internal Filters(AutoFilter filter) { this.filter = filter; }
        public int Count { get { return filter.Area.Cols; } }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public Filter this[int Index] { get { return Item(Index); } }
        public Filter Item(int Index) { Filter f; return filter.Criteria.TryGetValue(Index, out f) ? f : new Filter(null, XlAutoFilterOperator.xlAnd, null); }
        public IEnumerator GetEnumerator() { return Enumerable.Range(1, Count).Select(Item).ToList().GetEnumerator(); }
    }

    public class Filter
    {
        internal Filter(object c1, XlAutoFilterOperator op, object c2) { Criteria1 = c1; Operator = op; Criteria2 = c2; }

        public dynamic Criteria1 { get; private set; }
        public dynamic Criteria2 { get; private set; }
        public XlAutoFilterOperator Operator { get; private set; }
        public bool On { get { return !A1.Missing((object)Criteria1); } }

        internal bool Matches(CellData cell)
        {
            object c1 = Criteria1, c2 = Criteria2;
            if ((int)Operator == 7 || c1 is Array)   // xlFilterValues: one of the listed texts
            {
                string text = CellValues.GetText(cell);
                var list = c1 is Array arr ? arr.Cast<object>().Select(o => Convert.ToString(o, CultureInfo.CurrentCulture)) : new[] { Convert.ToString(c1, CultureInfo.CurrentCulture) };
                return list.Any(x => string.Equals(x.TrimStart('='), text, StringComparison.CurrentCultureIgnoreCase));
            }
            bool m1 = One(c1, cell);
            if (A1.Missing(c2)) return m1;
            bool m2 = One(c2, cell);
            // Operators other than xlOr and xlFilterValues, such as xlTop10Items, are treated here
            // as xlAnd over plain comparisons, where Excel ranks or otherwise selects rows by that
            // operator.
            return (int)Operator == 2 ? m1 || m2 : m1 && m2;   // xlOr = 2, otherwise xlAnd
        }

        static bool One(object criteria, CellData cell)
        {
            if (A1.Missing(criteria)) return true;
            string c = Convert.ToString(criteria, CultureInfo.CurrentCulture);
            string op = "=";
            foreach (string o in new[] { "<>", ">=", "<=", "=", ">", "<" })
                if (c.StartsWith(o)) { op = o; c = c.Substring(o.Length); break; }
            // A formula cell's value here is its formula text, so criteria are tested against that
            // text, where Excel filters on the computed result.
            object value = cell?.Value;
            string text = CellValues.GetText(cell);
            double want, have;
            bool numeric = double.TryParse(c, NumberStyles.Float, CultureInfo.CurrentCulture, out want);
            double? hv = CellValues.AsNumber(value);
            if (op != "=" && op != "<>")
            {
                if (!numeric || hv == null) return false;
                have = hv.Value;
                switch (op) { case ">": return have > want; case "<": return have < want; case ">=": return have >= want; default: return have <= want; }
            }
            bool eq;
            if (c.Length == 0) eq = CellValues.IsBlank(value);
            else if (numeric && hv != null) eq = hv.Value == want;
            else eq = FindState.Pattern(c, true, false).IsMatch(text);
            return op == "=" ? eq : !eq;
        }
    }
}
