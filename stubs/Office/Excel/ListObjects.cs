// Stand-in for Excel's ListObjects and ListObject (Microsoft.Office.Interop.Excel): tables over a block of cells.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class ListObjects : IEnumerable
    {
        readonly Worksheet sheet;
        internal readonly List<ListObject> List = new List<ListObject>();
        internal ListObjects(Worksheet sheet) { this.sheet = sheet; }

        public Application Application { get { return sheet.Application; } }
        public dynamic Parent { get { return sheet; } }
        public int Count { get { return List.Count; } }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public ListObject this[object Index] { get { return Item(Index); } }

        public ListObject Item(object Index)
        {
            // An unknown name throws InvalidOperationException from First, where Excel raises a
            // COMException.
            if (Index is string s) return List.First(l => string.Equals(l.Name, s, StringComparison.OrdinalIgnoreCase));
            return List[Convert.ToInt32(Index) - 1];
        }

        public ListObject Add(XlListObjectSourceType SourceType = XlListObjectSourceType.xlSrcRange, object Source = null, object LinkSource = null,
            XlYesNoGuess XlListObjectHasHeaders = XlYesNoGuess.xlGuess, object Destination = null, object TableStyleName = null)
        {
            Range source = Source as Range ?? (Range)sheet.Application.Selection;
            Area a = source.A;
            // Only xlNo adds a header row; xlGuess counts as xlYes, where Excel guesses from the
            // first row. SourceType, LinkSource and Destination are ignored.
            if (XlListObjectHasHeaders == XlYesNoGuess.xlNo)
            {
                source.sheet.ShiftRows(a.C1, a.C2, a.R1, 1);
                for (int c = a.C1; c <= a.C2; c++) source.sheet.SetValue(a.R1, c, "Column" + (c - a.C1 + 1));
                a.R2++;
            }
            int n = 1;
            while (sheet.Book.SheetList.Any(s => s.ListObjects.List.Any(l => l.Name == "Table" + n))) n++;
            var lo = new ListObject(sheet, a) { Name = "Table" + n };
            if (!A1.Missing(TableStyleName)) lo.TableStyle = TableStyleName;
            List.Add(lo);
            return lo;
        }

        public ListObject AddEx(XlListObjectSourceType SourceType = XlListObjectSourceType.xlSrcRange, object Source = null, object LinkSource = null,
            XlYesNoGuess XlListObjectHasHeaders = XlYesNoGuess.xlGuess, object Destination = null, object TableStyleName = null)
        {
            return Add(SourceType, Source, LinkSource, XlListObjectHasHeaders, Destination, TableStyleName);
        }

        public IEnumerator GetEnumerator() { return List.ToList().GetEnumerator(); }
    }

    public class ListObject
    {
        readonly Worksheet sheet;
        internal Area Area;
        internal ListObject(Worksheet sheet, Area area) { this.sheet = sheet; Area = area; }

        public Application Application { get { return sheet.Application; } }
        public dynamic Parent { get { return sheet; } }
        public string Name { get; set; }
        public string DisplayName { get { return Name; } set { Name = value; } }
        public dynamic TableStyle { get; set; } = "TableStyleMedium2";
        public bool ShowAutoFilter { get; set; } = true;
        public bool ShowTotals { get; set; }
        public bool ShowHeaders { get; set; } = true;
        public bool ShowTableStyleRowStripes { get; set; } = true;
        public bool ShowTableStyleColumnStripes { get; set; }
        public bool ShowTableStyleFirstColumn { get; set; }
        public bool ShowTableStyleLastColumn { get; set; }
        public dynamic Comment { get; set; } = "";

        public Range Range { get { return new Range(sheet, Area.R1, Area.C1, Area.R2, Area.C2); } }
        public Range HeaderRowRange { get { return new Range(sheet, Area.R1, Area.C1, Area.R1, Area.C2); } }
        /// <summary>
        /// With ShowTotals set, the last row counts both as data and as the totals row, and setting
        /// ShowTotals adds no row, where Excel appends a totals row and leaves it out of
        /// DataBodyRange.
        /// </summary>
        public Range DataBodyRange { get { return Area.R2 > Area.R1 ? new Range(sheet, Area.R1 + 1, Area.C1, Area.R2, Area.C2) : null; } }
        public Range TotalsRowRange { get { return ShowTotals ? new Range(sheet, Area.R2, Area.C1, Area.R2, Area.C2) : null; } }

        QueryTable queryTable;
        public QueryTable QueryTable { get { return queryTable ?? (queryTable = new QueryTable(this)); } }
        // A table made from a range has no table object; one is made only for tables fed from a data model.
        public TableObject TableObject { get { return null; } }
        Sort sort;
        public Sort Sort { get { return sort ?? (sort = new Sort(sheet) { Target = Range, Header = XlYesNoGuess.xlYes }); } }

        public void Unlist() { sheet.ListObjects.List.Remove(this); }
        public void Delete() { sheet.ClearArea(Area, true); sheet.ListObjects.List.Remove(this); }
        public void Resize(Range Range) { Area = Range.A; }
    }
}
