// Stand-in for Excel's Range (Microsoft.Office.Interop.Excel.Range): reads and writes the cells of its worksheet's grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    internal struct Area
    {
        internal int R1, C1, R2, C2;
        internal Area(int r1, int c1, int r2, int c2) { R1 = r1; C1 = c1; R2 = r2; C2 = c2; }
        internal int Rows { get { return R2 - R1 + 1; } }
        internal int Cols { get { return C2 - C1 + 1; } }
        internal bool Contains(int r, int c) { return r >= R1 && r <= R2 && c >= C1 && c <= C2; }
    }

    public class Range : _Range, IEnumerable
    {
        internal readonly Worksheet sheet;
        internal readonly List<Area> areas;
        internal readonly int mode; // 0 cells, 1 rows, 2 columns

        internal Range(Worksheet sheet, int r1, int c1, int r2, int c2, int mode = 0)
            : this(sheet, new List<Area> { new Area(Math.Min(r1, r2), Math.Min(c1, c2), Math.Max(r1, r2), Math.Max(c1, c2)) }, mode) { }

        internal Range(Worksheet sheet, List<Area> areas, int mode = 0)
        {
            this.sheet = sheet; this.areas = areas; this.mode = mode;
        }

        internal Area A { get { return areas[0]; } }

        // ---- identity ----
        public Application Application { get { return sheet.Application; } }
        public dynamic Parent { get { return sheet; } }
        public Worksheet Worksheet { get { return sheet; } }
        public int Row { get { return A.R1; } }
        public int Column { get { return A.C1; } }
        public int Count
        {
            get
            {
                if (mode == 1) return areas.Sum(a => a.Rows);
                if (mode == 2) return areas.Sum(a => a.Cols);
                long n = CountLarge; return n > int.MaxValue ? int.MaxValue : (int)n;
            }
        }
        public long CountLarge { get { return areas.Sum(a => (long)a.Rows * a.Cols); } }

        public Range Cells { get { return new Range(sheet, areas, 0); } }
        public Range Rows { get { return new Range(sheet, areas, 1); } }
        public Range Columns { get { return new Range(sheet, areas, 2); } }
        public Range EntireRow { get { return new Range(sheet, areas.Select(a => new Area(a.R1, 1, a.R2, A1.MaxColumns)).ToList(), 1); } }
        public Range EntireColumn { get { return new Range(sheet, areas.Select(a => new Area(1, a.C1, A1.MaxRows, a.C2)).ToList(), 2); } }
        public Areas Areas { get { return new Areas(this); } }
        public dynamic Name
        {
            get { return sheet.Book.Names.Find(this); }
            set { sheet.Book.Names.Add(Convert.ToString(value), "=" + RefersTo()); }
        }

        internal string RefersTo()
        {
            return A1.QuoteSheet(sheet.Name) + "!" + AddressOf(true, true, false);
        }

        // ---- indexers ----
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public dynamic this[object RowIndex, object ColumnIndex = null]
        {
            get { return Item(RowIndex, ColumnIndex); }
            set { Item(RowIndex, ColumnIndex).Value = value; }
        }

        public dynamic get_Item(object RowIndex, object ColumnIndex = null) { return Item(RowIndex, ColumnIndex); }

        internal Range Item(object rowIndex, object columnIndex)
        {
            Area a = A;
            if (rowIndex is string rs)
            {
                int r1, c1, r2, c2;
                if (mode == 2 && A1.ParseArea(rs.Contains(":") ? rs : rs + ":" + rs, out r1, out c1, out r2, out c2))
                    return new Range(sheet, a.R1, a.C1 + c1 - 1, a.R2, a.C1 + c2 - 1, 2);
                if (mode == 1 && A1.ParseArea(rs.Contains(":") ? rs : rs + ":" + rs, out r1, out c1, out r2, out c2))
                    return new Range(sheet, a.R1 + r1 - 1, a.C1, a.R1 + r2 - 1, a.C2, 1);
                return sheet.GetRange(rs, null);
            }
            int i = Convert.ToInt32(rowIndex, CultureInfo.InvariantCulture);
            if (!A1.Missing(columnIndex))
            {
                int j = columnIndex is string cs ? A1.ColumnNumber(cs) : Convert.ToInt32(columnIndex, CultureInfo.InvariantCulture);
                return new Range(sheet, a.R1 + i - 1, a.C1 + j - 1, a.R1 + i - 1, a.C1 + j - 1);
            }
            if (mode == 1) return new Range(sheet, a.R1 + i - 1, a.C1, a.R1 + i - 1, a.C2, 1);
            if (mode == 2) return new Range(sheet, a.R1, a.C1 + i - 1, a.R2, a.C1 + i - 1, 2);
            int w = a.Cols;
            int r = a.R1 + (i - 1) / w, c = a.C1 + (i - 1) % w;
            return new Range(sheet, r, c, r, c);
        }

        public IEnumerator GetEnumerator()
        {
            foreach (Area full in areas)
            {
                Area a = sheet.Clip(full);
                if (mode == 1) { for (int r = a.R1; r <= a.R2; r++) yield return new Range(sheet, r, full.C1, r, full.C2, 1); }
                else if (mode == 2) { for (int c = a.C1; c <= a.C2; c++) yield return new Range(sheet, full.R1, c, full.R2, c, 2); }
                else for (int r = a.R1; r <= a.R2; r++) for (int c = a.C1; c <= a.C2; c++) yield return new Range(sheet, r, c, r, c);
            }
        }

        // ---- values ----
        public dynamic Value { get { return get_Value(); } set { set_Value(null, value); } }
        public dynamic Value2 { get { return Read(CellValues.GetValue2); } set { Write(value); } }

        /// <summary>
        /// RangeValueDataType is ignored in this stub, so every call reads the plain values; in
        /// Excel some of its values ask for the range as XML instead.
        /// </summary>
        public dynamic get_Value(object RangeValueDataType = null) { return Read(CellValues.GetValue); }
        public void set_Value(object RangeValueDataType, object value) { Write(value); }

        public dynamic Formula { get { return Read(c => CellValues.GetFormula(c)); } set { Write(value); } }
        /// <summary>
        /// FormulaLocal, FormulaR1C1 and FormulaArray all read and write the same text as Formula
        /// in this stub; in Excel, FormulaLocal uses the user's language, FormulaR1C1 uses R1C1
        /// references, and setting FormulaArray enters one array formula over the range.
        /// </summary>
        public dynamic FormulaLocal { get { return Formula; } set { Formula = value; } }
        public dynamic FormulaR1C1 { get { return Formula; } set { Formula = value; } }
        public dynamic FormulaArray { get { return Formula; } set { Formula = value; } }
        public dynamic HasFormula
        {
            get
            {
                bool any = false, all = true;
                sheet.ForEachCell(A, (r, c, cell) => { if (cell != null && cell.Formula != null) any = true; else all = false; });
                return any && all ? (object)true : any ? null : (object)false;
            }
        }

        public dynamic Text
        {
            get
            {
                if (A.Rows == 1 && A.Cols == 1) return CellValues.GetText(sheet.GetCell(A.R1, A.C1));
                string first = null; bool same = true;
                sheet.ForEachCell(A, (r, c, cell) => { string t = CellValues.GetText(cell); if (first == null) first = t; else if (t != first) same = false; });
                return same ? first : null;
            }
        }

        public dynamic NumberFormat
        {
            get
            {
                string first = null; bool same = true, seen = false;
                Area a = sheet.ClipRows(A);
                for (int r = a.R1; r <= a.R2 && same; r++)
                    for (int c = a.C1; c <= a.C2; c++)
                    {
                        CellData cell = sheet.GetCell(r, c);
                        string nf = cell?.NumberFormat ?? sheet.ColumnFormat(c) ?? "General";
                        if (!seen) { first = nf; seen = true; } else if (nf != first) { same = false; break; }
                    }
                return same ? (first ?? "General") : null;
            }
            set
            {
                string nf = Convert.ToString(value, CultureInfo.InvariantCulture);
                if (nf == "General") nf = null;
                foreach (Area a in areas)
                {
                    if (a.R1 == 1 && a.R2 == A1.MaxRows) for (int c = a.C1; c <= a.C2; c++) sheet.SetColumnFormat(c, nf);
                    sheet.ForEachCell(a, (r, c, cell) => sheet.Cell(r, c).NumberFormat = nf, (a.R1 == 1 && a.R2 == A1.MaxRows) || (a.C1 == 1 && a.C2 == A1.MaxColumns) ? 1 : 2);
                }
            }
        }
        public dynamic NumberFormatLocal { get { return NumberFormat; } set { NumberFormat = value; } }

        object Read(Func<CellData, object> get)
        {
            Area a = A;
            if (a.Rows == 1 && a.Cols == 1) return get(sheet.GetCell(a.R1, a.C1));
            var arr = (object[,])Array.CreateInstance(typeof(object), new[] { a.Rows, a.Cols }, new[] { 1, 1 });
            Area used = sheet.Clip(a);
            for (int r = used.R1; r <= used.R2; r++)
                for (int c = used.C1; c <= used.C2; c++)
                {
                    CellData cell = sheet.GetCell(r, c);
                    if (cell != null) arr[r - a.R1 + 1, c - a.C1 + 1] = get(cell);
                }
            if (get != CellValues.GetValue && get != CellValues.GetValue2)
                for (int r = 1; r <= a.Rows; r++) for (int c = 1; c <= a.Cols; c++) if (arr[r, c] == null) arr[r, c] = "";
            return arr;
        }

        internal void Write(object value)
        {
            foreach (Area a in areas)
            {
                if (value is Array arr && !(value is string))
                {
                    if (arr.Rank == 2)
                    {
                        int lr = arr.GetLowerBound(0), lc = arr.GetLowerBound(1);
                        int rows = Math.Min(a.Rows, arr.GetLength(0)), cols = Math.Min(a.Cols, arr.GetLength(1));
                        for (int r = 0; r < rows; r++) for (int c = 0; c < cols; c++) sheet.SetValue(a.R1 + r, a.C1 + c, arr.GetValue(lr + r, lc + c));
                    }
                    else
                    {
                        int l = arr.GetLowerBound(0), n = Math.Min(a.Cols, arr.GetLength(0));
                        for (int r = a.R1; r <= a.R2; r++) for (int c = 0; c < n; c++) sheet.SetValue(r, a.C1 + c, arr.GetValue(l + c));
                    }
                }
                else if (value is Range src) Write(src.Value2);
                else if ((long)a.Rows * a.Cols > 1 && (value == null || value is string s && s.Length == 0)) sheet.ClearArea(a, false);
                else for (int r = a.R1; r <= a.R2; r++) for (int c = a.C1; c <= a.C2; c++) sheet.SetValue(r, c, value);
            }
            sheet.Application.RaiseSheetChange(sheet, this);
        }

        // ---- navigation ----
        public OffsetAccessor Offset { get { return new OffsetAccessor(this); } }
        public Range get_Offset(object RowOffset = null, object ColumnOffset = null)
        {
            int dr = A1.Missing(RowOffset) ? 0 : Convert.ToInt32(RowOffset, CultureInfo.InvariantCulture);
            int dc = A1.Missing(ColumnOffset) ? 0 : Convert.ToInt32(ColumnOffset, CultureInfo.InvariantCulture);
            return new Range(sheet, areas.Select(a => new Area(a.R1 + dr, a.C1 + dc, a.R2 + dr, a.C2 + dc)).ToList(), mode);
        }

        public ResizeAccessor Resize { get { return new ResizeAccessor(this); } }
        public Range get_Resize(object RowSize = null, object ColumnSize = null)
        {
            int rows = A1.Missing(RowSize) ? A.Rows : Convert.ToInt32(RowSize, CultureInfo.InvariantCulture);
            int cols = A1.Missing(ColumnSize) ? A.Cols : Convert.ToInt32(ColumnSize, CultureInfo.InvariantCulture);
            return new Range(sheet, A.R1, A.C1, A.R1 + rows - 1, A.C1 + cols - 1, mode);
        }

        public EndAccessor End { get { return new EndAccessor(this); } }
        public Range get_End(XlDirection Direction)
        {
            int r = A.R1, c = A.C1, dr = 0, dc = 0;
            switch (Direction)
            {
                case XlDirection.xlUp: dr = -1; break;
                case XlDirection.xlDown: dr = 1; break;
                case XlDirection.xlToLeft: dc = -1; break;
                default: dc = 1; break;
            }
            Func<int, int, bool> filled = (rr, cc) => sheet.HasContent(rr, cc);
            Func<int, int, bool> inside = (rr, cc) => rr >= 1 && rr <= A1.MaxRows && cc >= 1 && cc <= A1.MaxColumns;
            if (!inside(r + dr, c + dc)) return new Range(sheet, r, c, r, c);
            if (filled(r, c) && filled(r + dr, c + dc))
            {
                while (inside(r + dr, c + dc) && filled(r + dr, c + dc)) { r += dr; c += dc; }
                return new Range(sheet, r, c, r, c);
            }
            // jump to the next filled cell, or to the edge of the sheet
            int limitR = dr < 0 ? 1 : dr > 0 ? A1.MaxRows : r, limitC = dc < 0 ? 1 : dc > 0 ? A1.MaxColumns : c;
            int? next = dr != 0 ? sheet.NextFilledInColumn(c, r, dr) : sheet.NextFilledInRow(r, c, dc);
            if (next == null) return new Range(sheet, limitR, limitC, limitR, limitC);
            return dr != 0 ? new Range(sheet, next.Value, c, next.Value, c) : new Range(sheet, r, next.Value, r, next.Value);
        }

        public Range CurrentRegion
        {
            get
            {
                Area a = A;
                bool grown = true;
                while (grown)
                {
                    grown = false;
                    int r1 = Math.Max(1, a.R1 - 1), r2 = Math.Min(A1.MaxRows, a.R2 + 1), c1 = Math.Max(1, a.C1 - 1), c2 = Math.Min(A1.MaxColumns, a.C2 + 1);
                    if (a.R1 > 1 && sheet.AnyContent(new Area(r1, c1, r1, c2))) { a.R1--; grown = true; }
                    if (a.R2 < A1.MaxRows && sheet.AnyContent(new Area(r2, c1, r2, c2))) { a.R2++; grown = true; }
                    if (a.C1 > 1 && sheet.AnyContent(new Area(r1, c1, r2, c1))) { a.C1--; grown = true; }
                    if (a.C2 < A1.MaxColumns && sheet.AnyContent(new Area(r1, c2, r2, c2))) { a.C2++; grown = true; }
                }
                return new Range(sheet, a.R1, a.C1, a.R2, a.C2);
            }
        }

        // ---- addresses ----
        public AddressAccessor Address { get { return new AddressAccessor(this, false); } }
        public AddressAccessor AddressLocal { get { return new AddressAccessor(this, true); } }

        /// <summary>
        /// RelativeTo is ignored in this stub; in Excel it is the cell that relative R1C1
        /// references are counted from.
        /// </summary>
        public string get_Address(object RowAbsolute = null, object ColumnAbsolute = null, XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null)
        {
            bool ext = A1.Flag(External, false);
            string s;
            if (ReferenceStyle == XlReferenceStyle.xlR1C1) s = string.Join(",", areas.Select(a => A1.R1C1(a.R1, a.C1, a.R2, a.C2)));
            else s = AddressOf(A1.Flag(RowAbsolute, true), A1.Flag(ColumnAbsolute, true), false);
            return ext ? "[" + sheet.Book.Name + "]" + A1.QuoteSheet(sheet.Name) + "!" + s : s;
        }

        /// <summary>
        /// Gives the same text as get_Address in this stub; Excel builds this one in the user's
        /// language.
        /// </summary>
        public string get_AddressLocal(object RowAbsolute = null, object ColumnAbsolute = null, XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null)
        {
            return get_Address(RowAbsolute, ColumnAbsolute, ReferenceStyle, External, RelativeTo);
        }

        internal string AddressOf(bool rowAbs, bool colAbs, bool withSheet)
        {
            string s = string.Join(",", areas.Select(a => A1.Area(a.R1, a.C1, a.R2, a.C2, rowAbs, colAbs)));
            return withSheet ? A1.QuoteSheet(sheet.Name) + "!" + s : s;
        }

        public override string ToString() { return AddressOf(true, true, false); }

        // ---- search ----
        public Range Find(object What, object After = null, object LookIn = null, object LookAt = null, object SearchOrder = null,
            object SearchDirection = null, object MatchCase = null, object MatchByte = null, object SearchFormat = null)
        {
            // Missing LookIn, LookAt and SearchOrder fall back to fixed defaults in this stub, and
            // MatchByte is ignored; Excel instead reuses the settings saved by the previous Find
            // or Replace.
            var f = new FindState
            {
                Scope = this, What = Convert.ToString(What, CultureInfo.CurrentCulture),
                LookIn = A1.Missing(LookIn) ? -4123 : Convert.ToInt32(LookIn), LookAt = A1.Missing(LookAt) ? 2 : Convert.ToInt32(LookAt),
                ByColumns = !A1.Missing(SearchOrder) && Convert.ToInt32(SearchOrder) == 2, MatchCase = A1.Flag(MatchCase, false),
                Merged = A1.Flag(SearchFormat, false) && sheet.Application.FindFormat.MergeCells is bool m && m
            };
            sheet.Application.LastFind = f;
            bool previous = !A1.Missing(SearchDirection) && Convert.ToInt32(SearchDirection) == 2;
            return f.Next(After as Range, previous);
        }

        public Range FindNext(object After = null)
        {
            FindState f = sheet.Application.LastFind;
            return f == null ? null : f.Next(After as Range, false);
        }

        public Range FindPrevious(object After = null)
        {
            FindState f = sheet.Application.LastFind;
            return f == null ? null : f.Next(After as Range, true);
        }

        public bool Replace(object What, object Replacement, object LookAt = null, object SearchOrder = null, object MatchCase = null,
            object MatchByte = null, object SearchFormat = null, object ReplaceFormat = null)
        {
            // SearchOrder, MatchByte, SearchFormat and ReplaceFormat are ignored in this stub, and
            // a missing LookAt always means a match on part of the text, where Excel would reuse
            // its saved setting.
            string what = Convert.ToString(What, CultureInfo.CurrentCulture), with = Convert.ToString(Replacement, CultureInfo.CurrentCulture) ?? "";
            bool whole = !A1.Missing(LookAt) && Convert.ToInt32(LookAt) == 1, mc = A1.Flag(MatchCase, false);
            Regex rx = FindState.Pattern(what, whole, mc);
            foreach (Area a in areas)
                foreach (var kv in sheet.CellsIn(a).ToList())
                {
                    string text = CellValues.GetFormula(kv.Value);
                    if (!rx.IsMatch(text)) continue;
                    string result = whole ? with : rx.Replace(text, with.Replace("$", "$$"));
                    sheet.SetValue(kv.Key.Item1, kv.Key.Item2, result);
                }
            return true;
        }

        // ---- editing ----
        public dynamic Insert(object Shift = null, object CopyOrigin = null)
        {
            // CopyOrigin is ignored in this stub; Excel by default gives the inserted cells the
            // formatting of the cells beside them.
            foreach (Area a in areas.OrderByDescending(x => x.R1).ThenByDescending(x => x.C1))
            {
                bool right = mode == 2 || (a.R1 == 1 && a.R2 == A1.MaxRows) || (!A1.Missing(Shift) && Convert.ToInt32(Shift) == (int)XlInsertShiftDirection.xlShiftToRight);
                if (mode == 1 || (a.C1 == 1 && a.C2 == A1.MaxColumns)) right = false;
                if (right) sheet.ShiftColumns(a.R1, a.R2, a.C1, a.Cols);
                else sheet.ShiftRows(a.C1, a.C2, a.R1, a.Rows);
            }
            return true;
        }

        public dynamic Delete(object Shift = null)
        {
            foreach (Area a in areas.OrderByDescending(x => x.R1).ThenByDescending(x => x.C1))
            {
                bool left = mode == 2 || (a.R1 == 1 && a.R2 == A1.MaxRows) || (!A1.Missing(Shift) && Convert.ToInt32(Shift) == (int)XlDeleteShiftDirection.xlShiftToLeft);
                if (mode == 1 || (a.C1 == 1 && a.C2 == A1.MaxColumns)) left = false;
                if (left) sheet.ShiftColumns(a.R1, a.R2, a.C1, -a.Cols);
                else if (sheet.Filter != null && sheet.Filter.FilterMode && (mode == 1 || (a.C1 == 1 && a.C2 == A1.MaxColumns)))
                {
                    // Under an AutoFilter whole rows go only where they show, as in Excel: the rows it hides stay.
                    Area f = sheet.Filter.Area;
                    for (int r = a.R2; r >= a.R1; r--)
                    {
                        if (sheet.HiddenRows.Contains(r) && f.Contains(r, f.C1)) continue;
                        int end = r;
                        while (r > a.R1 && !(sheet.HiddenRows.Contains(r - 1) && f.Contains(r - 1, f.C1))) r--;
                        sheet.ShiftRows(a.C1, a.C2, r, r - end - 1);
                    }
                }
                else sheet.ShiftRows(a.C1, a.C2, a.R1, -a.Rows);
            }
            return true;
        }

        public dynamic Copy(object Destination = null)
        {
            if (A1.Missing(Destination)) { sheet.Application.Clipboard = Snapshot(true); sheet.Application.ClipboardCut = null; return true; }
            Range dest = (Range)Destination;
            dest.sheet.Paste(Snapshot(true), dest.A.R1, dest.A.C1, XlPasteType.xlPasteAll, false, false);
            return true;
        }

        public dynamic Cut(object Destination = null)
        {
            if (A1.Missing(Destination)) { sheet.Application.Clipboard = Snapshot(); sheet.Application.ClipboardCut = this; return true; }
            var snap = Snapshot();
            sheet.ClearArea(A, true);
            Range dest = (Range)Destination;
            dest.sheet.Paste(snap, dest.A.R1, dest.A.C1, XlPasteType.xlPasteAll, false, false);
            return true;
        }

        public dynamic PasteSpecial(XlPasteType Paste = XlPasteType.xlPasteAll, XlPasteSpecialOperation Operation = XlPasteSpecialOperation.xlPasteSpecialOperationNone,
            object SkipBlanks = null, object Transpose = null)
        {
            // The Operation argument is ignored in this stub, so pasted values replace the cells;
            // in Excel it can add, subtract, multiply or divide them into the values already
            // there.
            Clip snap = sheet.Application.Clipboard;
            if (snap == null) return false;
            sheet.Paste(snap, A.R1, A.C1, Paste, A1.Flag(SkipBlanks, false), A1.Flag(Transpose, false));
            // Values pasted over a pivot table's cells leave static data there: the pivot table is gone, as in Excel.
            if (Paste == XlPasteType.xlPasteValues || Paste == XlPasteType.xlPasteValuesAndNumberFormats) PivotTables.DropWithin(sheet, A.R1, A.C1, A.R1 + snap.Rows - 1, A.C1 + snap.Cols - 1);
            if (sheet.Application.ClipboardCut != null) { Range cut = sheet.Application.ClipboardCut; cut.sheet.ClearArea(cut.A, true); sheet.Application.ClipboardCut = null; sheet.Application.Clipboard = null; }
            return true;
        }

        internal Clip Snapshot(bool shown = false)
        {
            Area a = A;
            // Areas over the same columns (as the visible cells give) are copied as one block whose rows between them close up, as in Excel.
            bool stacked = areas.Count > 1 && areas.All(x => x.C1 == A.C1 && x.C2 == A.C2);
            if (stacked) a = new Area(areas.Min(x => x.R1), A.C1, areas.Max(x => x.R2), A.C2);
            // A copy under an AutoFilter takes only the rows it shows, as in Excel: the rows below close up.
            var gone = !shown || sheet.Filter == null || !sheet.Filter.FilterMode ? new List<int>()
                : sheet.HiddenRows.Where(r => r >= a.R1 && r <= a.R2 && sheet.Filter.Area.Contains(r, sheet.Filter.Area.C1)).OrderBy(r => r).ToList();
            if (stacked) gone = gone.Union(Enumerable.Range(a.R1, a.Rows).Where(r => !areas.Any(x => r >= x.R1 && r <= x.R2))).OrderBy(r => r).ToList();
            var clip = new Clip { Rows = a.Rows - gone.Count, Cols = a.Cols };
            foreach (var kv in sheet.CellsIn(a))
            {
                int up = gone.BinarySearch(kv.Key.Item1);
                if (up < 0) clip.Cells[Tuple.Create(kv.Key.Item1 - a.R1 - ~up, kv.Key.Item2 - a.C1)] = kv.Value.Clone();
            }
            return clip;
        }

        public dynamic Clear() { foreach (Area a in areas) sheet.ClearArea(a, true); sheet.ClearFormats(this); return true; }
        public dynamic ClearContents() { foreach (Area a in areas) sheet.ClearArea(a, false); sheet.Application.RaiseSheetChange(sheet, this); return true; }
        public dynamic ClearFormats() { foreach (Area a in areas) sheet.ForEachCell(a, (r, c, cell) => { if (cell != null) cell.NumberFormat = null; }, 1); sheet.ClearFormats(this); return true; }

        public dynamic Select()
        {
            sheet.Activate();
            sheet.Selected = this;
            sheet.Application.RaiseSheetSelectionChange(sheet, this);
            return true;
        }

        public dynamic Activate()
        {
            sheet.Activate();
            if (sheet.Selected == null || !sheet.Selected.areas.Any(a => a.Contains(A.R1, A.C1))) sheet.Selected = this;
            sheet.ActiveCellRange = new Range(sheet, A.R1, A.C1, A.R1, A.C1);
            return true;
        }

        /// <summary>
        /// Does nothing in this stub; Excel scrolls the active window so that the range is in view.
        /// </summary>
        public dynamic Show() { return true; }

        // ---- sorting and filtering ----
        public dynamic Sort(object Key1 = null, XlSortOrder Order1 = XlSortOrder.xlAscending, object Key2 = null, object Type = null,
            XlSortOrder Order2 = XlSortOrder.xlAscending, object Key3 = null, XlSortOrder Order3 = XlSortOrder.xlAscending,
            XlYesNoGuess Header = XlYesNoGuess.xlNo, object OrderCustom = null, object MatchCase = null,
            XlSortOrientation Orientation = XlSortOrientation.xlSortColumns, XlSortMethod SortMethod = XlSortMethod.xlPinYin,
            XlSortDataOption DataOption1 = XlSortDataOption.xlSortNormal, XlSortDataOption DataOption2 = XlSortDataOption.xlSortNormal,
            XlSortDataOption DataOption3 = XlSortDataOption.xlSortNormal)
        {
            // Type, OrderCustom, SortMethod and DataOption1 to DataOption3 are ignored in this
            // stub, unlike Excel, where OrderCustom picks a custom list order and the DataOption
            // values decide whether numbers stored as text sort as numbers.
            var keys = new List<Tuple<int, bool>>();
            foreach (var k in new[] { Tuple.Create(Key1, Order1), Tuple.Create(Key2, Order2), Tuple.Create(Key3, Order3) })
            {
                if (A1.Missing(k.Item1)) continue;
                Range kr = k.Item1 as Range ?? HeaderKey(Convert.ToString(k.Item1), Header) ?? sheet.GetRange(Convert.ToString(k.Item1), null);
                keys.Add(Tuple.Create(Orientation == XlSortOrientation.xlSortRows ? kr.Row : kr.Column, k.Item2 == XlSortOrder.xlDescending));
            }
            sheet.SortArea(A, keys, Header, A1.Flag(MatchCase, false), Orientation == XlSortOrientation.xlSortRows);
            return true;
        }

        // A sort key given as text names a column by its header when the sorted area has one (its first row).
        Range HeaderKey(string key, XlYesNoGuess header)
        {
            if (header != XlYesNoGuess.xlYes) return null;
            for (int c = A.C1; c <= A.C2 && c <= sheet.Clip(A).C2; c++)
                if (sheet.GetCell(A.R1, c) != null && Convert.ToString(CellValues.GetValue2(sheet.GetCell(A.R1, c))) == key) return new Range(sheet, A.R1, c, A.R1, c);
            return null;
        }

        public dynamic AutoFilter(object Field = null, object Criteria1 = null, XlAutoFilterOperator Operator = XlAutoFilterOperator.xlAnd,
            object Criteria2 = null, object VisibleDropDown = null)
        {
            // VisibleDropDown is not passed on in this stub; in Excel, false hides the filter's
            // drop-down arrow for the field.
            return sheet.ApplyAutoFilter(this, Field, Criteria1, Operator, Criteria2);
        }

        public dynamic RemoveDuplicates(object Columns = null, XlYesNoGuess Header = XlYesNoGuess.xlNo)
        {
            sheet.RemoveDuplicates(sheet.Clip(A), Columns, Header == XlYesNoGuess.xlYes);
            return true;
        }

        public Range SpecialCells(XlCellType Type, object Value = null)
        {
            // The Value argument is ignored in this stub, so no cell is left out because of its
            // value type; in Excel it narrows constants or formulas to numbers, text, logical
            // values or errors.
            var found = new List<Area>();
            foreach (Area full in areas)
            {
                Area a = (int)Type == 12 ? full : sheet.Clip(full);
                switch ((int)Type)
                {
                    case 11: { Area u = sheet.UsedArea(); return new Range(sheet, u.R2, u.C2, u.R2, u.C2); }
                    case 12:
                        {
                            int start = -1;
                            int last = Math.Min(a.R2, Math.Max(sheet.UsedArea().R2, a.R1));
                            for (int r = a.R1; r <= last + 1; r++)
                            {
                                bool vis = r <= last && !sheet.HiddenRows.Contains(r);
                                if (vis && start < 0) start = r;
                                if (!vis && start >= 0) { found.Add(new Area(start, a.C1, r - 1, a.C2)); start = -1; }
                            }
                            if (last < a.R2 && a.R2 > last) { if (found.Count > 0 && found[found.Count - 1].R2 == last) { var f = found[found.Count - 1]; f.R2 = a.R2; found[found.Count - 1] = f; } else found.Add(new Area(last + 1, a.C1, a.R2, a.C2)); }
                            break;
                        }
                    default:
                        for (int r = a.R1; r <= a.R2; r++)
                        {
                            int start = -1;
                            for (int c = a.C1; c <= a.C2 + 1; c++)
                            {
                                bool hit = false;
                                if (c <= a.C2)
                                {
                                    CellData cell = sheet.GetCell(r, c);
                                    bool content = cell != null && cell.HasContent;
                                    hit = (int)Type == 4 ? !content : (int)Type == -4123 ? content && cell.Formula != null : content && cell.Formula == null;
                                }
                                if (hit && start < 0) start = c;
                                if (!hit && start >= 0) { found.Add(new Area(r, start, r, c - 1)); start = -1; }
                            }
                        }
                        break;
                }
            }
            if (found.Count == 0) throw new COMException("No cells were found.", unchecked((int)0x800A03EC));
            return new Range(sheet, found);
        }

        // ---- merging ----
        public dynamic Merge(object Across = null) { sheet.Merged.RemoveAll(m => Overlap(m, A)); sheet.Merged.Add(A); return true; }
        public dynamic UnMerge() { sheet.Merged.RemoveAll(m => Overlap(m, A)); return true; }
        public dynamic MergeCells
        {
            get { return sheet.Merged.Any(m => Overlap(m, A)); }
            set { if (Convert.ToBoolean(value)) Merge(); else UnMerge(); }
        }
        public Range MergeArea
        {
            get
            {
                foreach (Area m in sheet.Merged) if (m.Contains(A.R1, A.C1)) return new Range(sheet, m.R1, m.C1, m.R2, m.C2);
                return new Range(sheet, A.R1, A.C1, A.R1, A.C1);
            }
        }
        static bool Overlap(Area x, Area y) { return x.R1 <= y.R2 && y.R1 <= x.R2 && x.C1 <= y.C2 && y.C1 <= x.C2; }

        // ---- layout kept as set ----
        public dynamic Hidden
        {
            get
            {
                if (mode == 2) return sheet.HiddenColumns.Contains(A.C1);
                return sheet.HiddenRows.Contains(A.R1);
            }
            set
            {
                bool h = Convert.ToBoolean(value);
                foreach (Area a in areas)
                {
                    if (mode == 2 || (a.R1 == 1 && a.R2 == A1.MaxRows && !(a.C1 == 1 && a.C2 == A1.MaxColumns)))
                        for (int c = a.C1; c <= a.C2; c++) { if (h) sheet.HiddenColumns.Add(c); else sheet.HiddenColumns.Remove(c); }
                    else for (int r = a.R1; r <= a.R2; r++) { if (h) sheet.HiddenRows.Add(r); else sheet.HiddenRows.Remove(r); }
                }
            }
        }

        public dynamic ColumnWidth
        {
            // For several columns this gives the first one's width; Excel returns null when the
            // columns' widths differ.
            get { double w; return sheet.ColumnWidths.TryGetValue(A.C1, out w) ? w : sheet.StandardWidth; }
            set { for (int c = A.C1; c <= A.C2; c++) sheet.ColumnWidths[c] = Convert.ToDouble(value); }
        }

        public dynamic RowHeight
        {
            // Gives the first row's height, and a fixed 15 points for a row never set, in this
            // stub; Excel returns null when the rows differ and otherwise a default height that
            // follows the standard font. The setter stops 100000 rows after the first, where Excel
            // sets every row.
            get { double h; return sheet.RowHeights.TryGetValue(A.R1, out h) ? h : 15.0; }
            set { for (int r = A.R1; r <= Math.Min(A.R2, A.R1 + 100000); r++) sheet.RowHeights[r] = Convert.ToDouble(value); }
        }

        /// <summary>
        /// Width, Height, Left and Top are estimates in this stub: column points come from a fixed
        /// formula, Width adds up at most 1001 columns, and every row counts as 15 points even when
        /// given a RowHeight, while Excel uses the actual column widths and row heights.
        /// </summary>
        public dynamic Width { get { double w = 0; for (int c = A.C1; c <= Math.Min(A.C2, A.C1 + 1000); c++) w += 5.25 * (sheet.ColumnWidths.TryGetValue(c, out double x) ? x : sheet.StandardWidth) + 5; return w; } }
        public dynamic Height { get { return 15.0 * A.Rows; } }
        public dynamic Left { get { double w = 0; for (int c = 1; c < A.C1; c++) w += 5.25 * (sheet.ColumnWidths.TryGetValue(c, out double x) ? x : sheet.StandardWidth) + 5; return w; } }
        public dynamic Top { get { return 15.0 * (A.R1 - 1); } }

        /// <summary>
        /// In this stub AutoFit sizes columns by the character count of each cell's text and only
        /// ever sets column widths, even when called on rows; Excel measures the displayed text and
        /// fits row heights when called on rows.
        /// </summary>
        public dynamic AutoFit()
        {
            for (int c = A.C1; c <= Math.Min(A.C2, A.C1 + A1.MaxColumns); c++)
            {
                int len = 0;
                foreach (var kv in sheet.CellsIn(new Area(1, c, A1.MaxRows, c))) len = Math.Max(len, CellValues.GetText(kv.Value).Length);
                sheet.ColumnWidths[c] = Math.Max(len + 1.0, 2.0);
                if (mode != 2 && !(A.R1 == 1 && A.R2 == A1.MaxRows)) break;
            }
            return true;
        }

        // ---- formats: kept, drawn nowhere ----
        public Font Font { get { return sheet.Keep<Font>("Font", this); } }
        public Interior Interior { get { return sheet.Keep<Interior>("Interior", this); } }
        public Borders Borders { get { return sheet.Keep<Borders>("Borders", this); } }
        public FormatConditions FormatConditions { get { return sheet.Keep<FormatConditions>("FormatConditions", this); } }
        public Validation Validation { get { return sheet.Keep<Validation>("Validation", this); } }
        public dynamic Style { get { return sheet.Props(this).Get("Style"); } set { sheet.Props(this).Set("Style", value); } }
        public dynamic HorizontalAlignment { get { return sheet.Props(this).Get("HorizontalAlignment", 1); } set { sheet.Props(this).Set("HorizontalAlignment", value); } }
        public dynamic VerticalAlignment { get { return sheet.Props(this).Get("VerticalAlignment", -4107); } set { sheet.Props(this).Set("VerticalAlignment", value); } }
        public dynamic WrapText { get { return sheet.Props(this).Get("WrapText", false); } set { sheet.Props(this).Set("WrapText", value); } }
        public dynamic Locked { get { return sheet.Props(this).Get("Locked", true); } set { sheet.Props(this).Set("Locked", value); } }
        public dynamic IndentLevel { get { return sheet.Props(this).Get("IndentLevel", 0); } set { sheet.Props(this).Set("IndentLevel", value); } }
        public dynamic Orientation { get { return sheet.Props(this).Get("Orientation", XlOrientation.xlHorizontal); } set { sheet.Props(this).Set("Orientation", value); } }
        public dynamic ShrinkToFit { get { return sheet.Props(this).Get("ShrinkToFit", false); } set { sheet.Props(this).Set("ShrinkToFit", value); } }

        public Comment Comment { get { return sheet.GetComment(this, false, null); } }
        public Comment AddComment(object Text = null) { return sheet.GetComment(this, true, Text); }
        public dynamic ClearComments() { sheet.RemoveComments(this); return true; }

        public Hyperlinks Hyperlinks { get { return new Hyperlinks(sheet, this); } }

        /// <summary>
        /// Does nothing in this stub; Excel recalculates the formulas in the range.
        /// </summary>
        public dynamic Calculate() { return true; }

        // ---- outline and pivot cells ----
        // The pivot stand-in may set these hooks (from PivotTable's static constructor) to act on pivot cells.
        internal static Action<Range> PivotShowDetail;
        internal static Func<Range, object, object, object, object, object> PivotGroup;
        internal static Func<Range, object> PivotUngroup;

        public PivotTable PivotTable
        {
            get
            {
                PivotTable pt = PivotTable.ByRange(this);
                if (pt == null) throw new COMException("Unable to get the PivotTable property of the Range class", unchecked((int)0x800A03EC));
                return pt;
            }
        }

        public PivotCell PivotCell { get { return new PivotCell { PivotTable = PivotTable }; } }

        public dynamic ShowDetail
        {
            get { return sheet.Props(this).Get("ShowDetail", true); }
            set
            {
                sheet.Props(this).Set("ShowDetail", value);
                if (Convert.ToBoolean(value) && PivotTable.ByRange(this) != null && PivotShowDetail != null) PivotShowDetail(this);
            }
        }

        public dynamic OutlineLevel
        {
            get { int l; return (mode == 2 ? sheet.ColumnLevels : sheet.RowLevels).TryGetValue(mode == 2 ? A.C1 : A.R1, out l) ? l : 1; }
            set { Outline(Convert.ToInt32(value) - 1, true); }
        }

        public dynamic Group(object Start = null, object End = null, object By = null, object Periods = null)
        {
            if (PivotGroup != null && PivotTable.ByRange(this) != null) return PivotGroup(this, Start, End, By, Periods);
            Outline(1, false);
            return true;
        }

        public dynamic Ungroup()
        {
            if (PivotUngroup != null && PivotTable.ByRange(this) != null) return PivotUngroup(this);
            Outline(-1, false);
            return true;
        }

        void Outline(int change, bool absolute)
        {
            bool cols = mode == 2 || (A.R1 == 1 && A.R2 == A1.MaxRows && !(A.C1 == 1 && A.C2 == A1.MaxColumns));
            var levels = cols ? sheet.ColumnLevels : sheet.RowLevels;
            int from = cols ? A.C1 : A.R1, to = cols ? A.C2 : A.R2;
            for (int i = from; i <= to; i++)
            {
                int l;
                if (!levels.TryGetValue(i, out l)) l = 1;
                l = Math.Max(1, Math.Min(8, absolute ? change + 1 : l + change));
                if (l == 1) levels.Remove(i); else levels[i] = l;
            }
        }
    }

    // range.Range[cell1, cell2]: a class cannot declare a member named like itself, so Range inherits it from here.
    public abstract class _Range
    {
        public RangeRangeAccessor Range { get { return new RangeRangeAccessor((Range)this); } }
    }

    // range.Range[cell1, cell2]: cells given as ranges span from one to the other; addresses count from the range's first cell.
    public sealed class RangeRangeAccessor
    {
        readonly Range range;
        internal RangeRangeAccessor(Range range) { this.range = range; }
        public Range this[object Cell1, object Cell2 = null]
        {
            get
            {
                Range r = range.sheet.GetRange(Cell1, Cell2);
                return Cell1 is Range ? r : r.get_Offset(range.Row - 1, range.Column - 1);
            }
        }
    }

    // range.Offset[r, c]
    public sealed class OffsetAccessor
    {
        readonly Range range;
        internal OffsetAccessor(Range range) { this.range = range; }
        public Range this[object RowOffset = null, object ColumnOffset = null] { get { return range.get_Offset(RowOffset, ColumnOffset); } }
    }

    // range.Resize[r, c]
    public sealed class ResizeAccessor
    {
        readonly Range range;
        internal ResizeAccessor(Range range) { this.range = range; }
        public Range this[object RowSize = null, object ColumnSize = null] { get { return range.get_Resize(RowSize, ColumnSize); } }
    }

    // range.End[direction]
    public sealed class EndAccessor
    {
        readonly Range range;
        internal EndAccessor(Range range) { this.range = range; }
        public Range this[XlDirection Direction] { get { return range.get_End(Direction); } }
    }

    // range.Address, read as text or as range.Address[rowAbsolute, columnAbsolute, ...]
    public sealed class AddressAccessor
    {
        readonly Range range;
        readonly bool local;
        internal AddressAccessor(Range range, bool local) { this.range = range; this.local = local; }
        public string this[object RowAbsolute = null, object ColumnAbsolute = null, XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null]
        {
            get { return range.get_Address(RowAbsolute, ColumnAbsolute, ReferenceStyle, External, RelativeTo); }
        }
        public override string ToString() { return range.get_Address(); }
        public static implicit operator string(AddressAccessor a) { return a?.ToString(); }
        public bool EndsWith(string value) { return ToString().EndsWith(value); }
        public bool StartsWith(string value) { return ToString().StartsWith(value); }
        public bool Contains(string value) { return ToString().Contains(value); }
        public string Replace(string oldValue, string newValue) { return ToString().Replace(oldValue, newValue); }
        public string[] Split(params char[] separator) { return ToString().Split(separator); }
        public int Length { get { return ToString().Length; } }
    }

    // A copied block of cells, as the clipboard holds it (or a copied shape).
    internal sealed class Clip
    {
        internal int Rows, Cols;
        internal Shape Shape;
        internal readonly Dictionary<Tuple<int, int>, CellData> Cells = new Dictionary<Tuple<int, int>, CellData>();
    }

    // The last Find, which FindNext and FindPrevious repeat.
    internal sealed class FindState
    {
        internal Range Scope;
        internal string What;
        internal int LookIn, LookAt;
        internal bool ByColumns, MatchCase;
        internal bool Merged; // a format search for merged cells: the first cell of each merged area met

        internal static Regex Pattern(string what, bool whole, bool matchCase)
        {
            var sb = new System.Text.StringBuilder();
            for (int i = 0; i < what.Length; i++)
            {
                char ch = what[i];
                if (ch == '~' && i + 1 < what.Length) { sb.Append(Regex.Escape(what[++i].ToString())); }
                else if (ch == '*') sb.Append(".*");
                else if (ch == '?') sb.Append('.');
                else sb.Append(Regex.Escape(ch.ToString()));
            }
            string p = whole ? "^" + sb + "$" : sb.ToString();
            return new Regex(p, RegexOptions.Singleline | (matchCase ? RegexOptions.None : RegexOptions.IgnoreCase | RegexOptions.CultureInvariant));
        }

        internal Range Next(Range after, bool previous)
        {
            Worksheet sheet = Scope.sheet;
            Regex rx = Pattern(What ?? "", LookAt == 1, MatchCase);
            var hits = new List<Tuple<int, int>>();
            foreach (Area a in Scope.areas)
                foreach (Area m in Merged ? sheet.Merged : new List<Area>())
                {
                    if (!a.Contains(m.R1, m.C1)) continue;
                    CellData cell = sheet.GetCell(m.R1, m.C1);
                    string text = cell == null ? "" : LookIn == -4163 ? CellValues.GetText(cell) : CellValues.GetFormula(cell);
                    if ((What ?? "").Length == 0 || rx.IsMatch(text)) hits.Add(Tuple.Create(m.R1, m.C1));
                }
            foreach (Area a in Merged ? new List<Area>() : Scope.areas)
                foreach (var kv in sheet.CellsIn(a))
                {
                    string text = LookIn == -4163 ? CellValues.GetText(kv.Value) : CellValues.GetFormula(kv.Value);
                    // An empty cell (one that only keeps a format) is never found, as in Excel.
                    if (text.Length > 0 && ((What ?? "").Length == 0 || rx.IsMatch(text))) hits.Add(kv.Key);
                }
            if (hits.Count == 0) return null;
            Comparison<Tuple<int, int>> cmp = ByColumns
                ? (x, y) => x.Item2 != y.Item2 ? x.Item2.CompareTo(y.Item2) : x.Item1.CompareTo(y.Item1)
                : (Comparison<Tuple<int, int>>)((x, y) => x.Item1 != y.Item1 ? x.Item1.CompareTo(y.Item1) : x.Item2.CompareTo(y.Item2));
            hits.Sort(cmp);
            var start = after != null ? Tuple.Create(after.Row, after.Column) : Tuple.Create(Scope.A.R1, Scope.A.C1);
            Tuple<int, int> pick;
            if (!previous) pick = hits.FirstOrDefault(h => cmp(h, start) > 0) ?? hits[0];
            else pick = hits.LastOrDefault(h => cmp(h, start) < 0) ?? hits[hits.Count - 1];
            return new Range(sheet, pick.Item1, pick.Item2, pick.Item1, pick.Item2);
        }
    }
}
