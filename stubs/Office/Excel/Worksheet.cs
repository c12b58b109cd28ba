// Stand-in for Excel's Worksheet and _Worksheet (Microsoft.Office.Interop.Excel): a named sheet holding a grid of cells.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using XRange = Microsoft.Office.Interop.Excel.Range;

namespace Microsoft.Office.Interop.Excel
{
    public class _Worksheet
    {
        internal Workbook Book;
        internal readonly Dictionary<long, CellData> Grid = new Dictionary<long, CellData>();
        internal readonly Dictionary<int, string> ColumnFormats = new Dictionary<int, string>();
        internal readonly HashSet<int> HiddenRows = new HashSet<int>();
        internal readonly HashSet<int> HiddenColumns = new HashSet<int>();
        internal readonly Dictionary<int, double> ColumnWidths = new Dictionary<int, double>();
        internal readonly Dictionary<int, double> RowHeights = new Dictionary<int, double>();
        internal readonly List<Area> Merged = new List<Area>();
        internal readonly Dictionary<int, int> RowLevels = new Dictionary<int, int>();
        internal readonly Dictionary<int, int> ColumnLevels = new Dictionary<int, int>();
        internal readonly Dictionary<string, object> Kept = new Dictionary<string, object>();
        internal readonly List<Comment> CommentList = new List<Comment>();
        internal XRange Selected;
        internal XRange ActiveCellRange;
        string name;
        int version;
        int usedVersion = -1;
        Area usedCache;

        internal Worksheet Me { get { return (Worksheet)this; } }
        static long Key(int r, int c) { return ((long)r << 15) | (uint)c; }
        static int KeyRow(long k) { return (int)(k >> 15); }
        static int KeyCol(long k) { return (int)(k & 0x7FFF); }

        // ---- identity ----
        public Application Application { get { return Book.Application; } }
        public dynamic Parent { get { return Book; } }
        public string Name
        {
            get { return name; }
            // Only a duplicate name is rejected here; Excel also throws for names longer than 31
            // characters or holding any of : \ / ? * [ ].
            set
            {
                string n = Convert.ToString(value, CultureInfo.InvariantCulture);
                if (Book != null && Book.SheetList.Any(s => s != this && string.Equals(s.Name, n, StringComparison.OrdinalIgnoreCase)))
                    throw new System.Runtime.InteropServices.COMException("That name is already taken. Try a different one.", unchecked((int)0x800A03EC));
                name = n;
            }
        }
        /// <summary>
        /// Returns the sheet's Name, whereas Excel's CodeName is a separate VBA identifier that
        /// renaming the sheet does not change.
        /// </summary>
        public string CodeName { get { return name; } }
        public int Index { get { return Book.SheetList.IndexOf(Me) + 1; } }
        public XlSheetVisibility Visible { get; set; } = XlSheetVisibility.xlSheetVisible;
        public dynamic Next { get { int i = Index; return i < Book.SheetList.Count ? Book.SheetList[i] : null; } }
        public dynamic Previous { get { int i = Index; return i > 1 ? Book.SheetList[i - 2] : null; } }
        public double StandardWidth { get; set; } = 8.43;
        /// <summary>
        /// Fixed at 15, whereas Excel derives the standard row height from the workbook's standard
        /// font.
        /// </summary>
        public double StandardHeight { get { return 15.0; } }
        public bool EnableCalculation { get; set; } = true;
        public bool DisplayPageBreaks { get; set; }
        public dynamic Type { get { return -4167; } }

        // ---- cells ----
        public XRange Cells { get { return new XRange(Me, 1, 1, A1.MaxRows, A1.MaxColumns); } }
        public XRange Rows { get { return new XRange(Me, 1, 1, A1.MaxRows, A1.MaxColumns, 1); } }
        public XRange Columns { get { return new XRange(Me, 1, 1, A1.MaxRows, A1.MaxColumns, 2); } }
        public RangeAccessor Range { get { return new RangeAccessor(this); } }
        public XRange get_Range(object Cell1, object Cell2 = null) { return GetRange(Cell1, Cell2); }

        public XRange UsedRange
        {
            get { Area u = UsedArea(); return new XRange(Me, u.R1, u.C1, u.R2, u.C2); }
        }

        internal XRange GetRange(object cell1, object cell2)
        {
            XRange first = cell1 as XRange ?? Parse(Convert.ToString(cell1, CultureInfo.InvariantCulture));
            if (A1.Missing(cell2)) return first;
            XRange second = cell2 as XRange ?? Parse(Convert.ToString(cell2, CultureInfo.InvariantCulture));
            Area a = first.A, b = second.A;
            return new XRange(first.sheet, Math.Min(a.R1, b.R1), Math.Min(a.C1, b.C1), Math.Max(a.R2, b.R2), Math.Max(a.C2, b.C2));
        }

        internal XRange Parse(string address)
        {
            if (address == null) throw new ArgumentNullException("Cell1");
            var areas = new List<Area>();
            Worksheet target = Me;
            foreach (string part in address.Split(','))
            {
                string sheetName;
                string a = A1.SplitSheet(part.Trim(), out sheetName);
                if (sheetName != null)
                {
                    target = Book.SheetList.FirstOrDefault(s => string.Equals(s.Name, sheetName, StringComparison.OrdinalIgnoreCase));
                    if (target == null) throw Fail();
                }
                int r1, c1, r2, c2;
                if (A1.ParseArea(a, out r1, out c1, out r2, out c2)) { areas.Add(new Area(r1, c1, r2, c2)); continue; }
                Name n = Book?.Names.Lookup(a, Me);
                if (n != null && n.RefersToRange != null) { XRange nr = n.RefersToRange; target = nr.sheet; areas.AddRange(nr.areas); continue; }
                throw Fail();
            }
            return new XRange(target, areas);
        }

        static Exception Fail()
        {
            return new System.Runtime.InteropServices.COMException("Exception from HRESULT: 0x800A03EC", unchecked((int)0x800A03EC));
        }

        // ---- grid ----
        internal CellData GetCell(int r, int c)
        {
            CellData cell;
            return Grid.TryGetValue(Key(r, c), out cell) ? cell : null;
        }

        internal CellData Cell(int r, int c)
        {
            CellData cell;
            long k = Key(r, c);
            if (!Grid.TryGetValue(k, out cell))
            {
                cell = new CellData { NumberFormat = ColumnFormat(c) };
                Grid[k] = cell;
            }
            version++;
            return cell;
        }

        internal string ColumnFormat(int c)
        {
            string nf;
            return ColumnFormats.TryGetValue(c, out nf) ? nf : null;
        }

        internal void SetColumnFormat(int c, string nf)
        {
            if (nf == null) ColumnFormats.Remove(c); else ColumnFormats[c] = nf;
        }

        internal void SetValue(int r, int c, object value)
        {
            if (r < 1 || c < 1 || r > A1.MaxRows || c > A1.MaxColumns) return;
            CellData cell = Cell(r, c);
            CellValues.Assign(cell, value);
            if (cell.IsEmpty) Grid.Remove(Key(r, c));
        }

        internal bool HasContent(int r, int c)
        {
            CellData cell = GetCell(r, c);
            return cell != null && cell.HasContent;
        }

        internal IEnumerable<KeyValuePair<Tuple<int, int>, CellData>> CellsIn(Area a)
        {
            var list = new List<KeyValuePair<Tuple<int, int>, CellData>>();
            if ((long)a.Rows * a.Cols <= Grid.Count)
            {
                for (int r = a.R1; r <= a.R2; r++)
                    for (int c = a.C1; c <= a.C2; c++)
                    {
                        CellData cell = GetCell(r, c);
                        if (cell != null) list.Add(new KeyValuePair<Tuple<int, int>, CellData>(Tuple.Create(r, c), cell));
                    }
            }
            else
            {
                foreach (var kv in Grid)
                {
                    int r = KeyRow(kv.Key), c = KeyCol(kv.Key);
                    if (a.Contains(r, c)) list.Add(new KeyValuePair<Tuple<int, int>, CellData>(Tuple.Create(r, c), kv.Value));
                }
                list.Sort((x, y) => x.Key.Item1 != y.Key.Item1 ? x.Key.Item1.CompareTo(y.Key.Item1) : x.Key.Item2.CompareTo(y.Key.Item2));
            }
            return list;
        }

        // how: 0 every position inside the used part of the area, 1 only cells that exist, 2 every position of the area
        internal void ForEachCell(Area a, Action<int, int, CellData> action, int how = 0)
        {
            if (how == 1) { foreach (var kv in CellsIn(a)) action(kv.Key.Item1, kv.Key.Item2, kv.Value); return; }
            Area b = how == 0 ? Clip(a) : a;
            for (int r = b.R1; r <= b.R2; r++) for (int c = b.C1; c <= b.C2; c++) action(r, c, GetCell(r, c));
        }

        internal bool AnyContent(Area a)
        {
            return CellsIn(a).Any(kv => kv.Value.HasContent);
        }

        internal Area UsedArea()
        {
            if (usedVersion == version) return usedCache;
            int r1 = int.MaxValue, c1 = int.MaxValue, r2 = 0, c2 = 0;
            foreach (var kv in Grid)
            {
                if (kv.Value.IsEmpty) continue;
                int r = KeyRow(kv.Key), c = KeyCol(kv.Key);
                if (r < r1) r1 = r; if (r > r2) r2 = r; if (c < c1) c1 = c; if (c > c2) c2 = c;
            }
            usedCache = r2 == 0 ? new Area(1, 1, 1, 1) : new Area(r1, c1, r2, c2);
            usedVersion = version;
            return usedCache;
        }

        // The part of an area that lies within the used range (at least its first cell).
        internal Area Clip(Area a)
        {
            Area u = UsedArea();
            var b = new Area(a.R1, a.C1, Math.Min(a.R2, Math.Max(u.R2, a.R1)), Math.Min(a.C2, Math.Max(u.C2, a.C1)));
            return b;
        }

        internal Area ClipRows(Area a) { return Clip(a); }

        internal int? NextFilledInColumn(int c, int r, int dir)
        {
            int? best = null;
            foreach (var kv in Grid)
            {
                if (KeyCol(kv.Key) != c || !kv.Value.HasContent) continue;
                int rr = KeyRow(kv.Key);
                if (dir > 0 ? rr > r && (best == null || rr < best) : rr < r && (best == null || rr > best)) best = rr;
            }
            return best;
        }

        internal int? NextFilledInRow(int r, int c, int dir)
        {
            int? best = null;
            foreach (var kv in Grid)
            {
                if (KeyRow(kv.Key) != r || !kv.Value.HasContent) continue;
                int cc = KeyCol(kv.Key);
                if (dir > 0 ? cc > c && (best == null || cc < best) : cc < c && (best == null || cc > best)) best = cc;
            }
            return best;
        }

        internal void ClearArea(Area a, bool formatsToo)
        {
            foreach (var kv in CellsIn(a))
            {
                if (formatsToo || kv.Value.NumberFormat == null) Grid.Remove(Key(kv.Key.Item1, kv.Key.Item2));
                else { kv.Value.Value = null; kv.Value.Formula = null; }
            }
            version++;
        }

        // Moves the cells of columns c1..c2 from row r on by n rows (n < 0 deletes rows r..r-n-1).
        internal void ShiftRows(int c1, int c2, int r, int n)
        {
            var moved = new List<KeyValuePair<long, CellData>>();
            foreach (var kv in Grid.ToList())
            {
                int rr = KeyRow(kv.Key), cc = KeyCol(kv.Key);
                if (cc < c1 || cc > c2 || rr < r) continue;
                Grid.Remove(kv.Key);
                if (n < 0 && rr < r - n) continue;
                int nr = rr + n;
                if (nr <= A1.MaxRows) moved.Add(new KeyValuePair<long, CellData>(Key(nr, cc), kv.Value));
            }
            foreach (var kv in moved) Grid[kv.Key] = kv.Value;
            if (c1 == 1 && c2 == A1.MaxColumns)
            {
                ShiftSet(HiddenRows, r, n);
                ShiftDict(RowHeights, r, n);
            }
            version++;
        }

        // Moves the cells of rows r1..r2 from column c on by n columns (n < 0 deletes columns).
        internal void ShiftColumns(int r1, int r2, int c, int n)
        {
            var moved = new List<KeyValuePair<long, CellData>>();
            foreach (var kv in Grid.ToList())
            {
                int rr = KeyRow(kv.Key), cc = KeyCol(kv.Key);
                if (rr < r1 || rr > r2 || cc < c) continue;
                Grid.Remove(kv.Key);
                if (n < 0 && cc < c - n) continue;
                int nc = cc + n;
                if (nc <= A1.MaxColumns) moved.Add(new KeyValuePair<long, CellData>(Key(rr, nc), kv.Value));
            }
            foreach (var kv in moved) Grid[kv.Key] = kv.Value;
            if (r1 == 1 && r2 == A1.MaxRows)
            {
                ShiftSet(HiddenColumns, c, n);
                ShiftDict(ColumnWidths, c, n);
                var formats = ColumnFormats.ToList();
                ColumnFormats.Clear();
                foreach (var kv in formats)
                    if (kv.Key < c) ColumnFormats[kv.Key] = kv.Value;
                    else if (!(n < 0 && kv.Key < c - n)) ColumnFormats[kv.Key + n] = kv.Value;
            }
            version++;
        }

        static void ShiftSet(HashSet<int> set, int from, int n)
        {
            var items = set.ToList(); set.Clear();
            foreach (int i in items) if (i < from) set.Add(i); else if (!(n < 0 && i < from - n)) set.Add(i + n);
        }

        static void ShiftDict(Dictionary<int, double> d, int from, int n)
        {
            var items = d.ToList(); d.Clear();
            foreach (var kv in items) if (kv.Key < from) d[kv.Key] = kv.Value; else if (!(n < 0 && kv.Key < from - n)) d[kv.Key + n] = kv.Value;
        }

        internal void Paste(Clip clip, int r0, int c0, XlPasteType type, bool skipBlanks, bool transpose)
        {
            if (!skipBlanks && (type == XlPasteType.xlPasteAll || type == XlPasteType.xlPasteValues || type == XlPasteType.xlPasteValuesAndNumberFormats || type == XlPasteType.xlPasteFormulasAndNumberFormats))
            {
                int rows = transpose ? clip.Cols : clip.Rows, cols = transpose ? clip.Rows : clip.Cols;
                ClearArea(new Area(r0, c0, Math.Min(A1.MaxRows, r0 + rows - 1), Math.Min(A1.MaxColumns, c0 + cols - 1)), type == XlPasteType.xlPasteAll);
            }
            foreach (var kv in clip.Cells)
            {
                int dr = transpose ? kv.Key.Item2 : kv.Key.Item1, dc = transpose ? kv.Key.Item1 : kv.Key.Item2;
                int r = r0 + dr, c = c0 + dc;
                if (r > A1.MaxRows || c > A1.MaxColumns) continue;
                CellData src = kv.Value;
                if (skipBlanks && !src.HasContent) continue;
                CellData dst = Cell(r, c);
                switch (type)
                {
                    case XlPasteType.xlPasteFormats: dst.NumberFormat = src.NumberFormat; break;
                    case XlPasteType.xlPasteValues: dst.Value = src.Value; dst.Formula = null; break;
                    case XlPasteType.xlPasteValuesAndNumberFormats: dst.Value = src.Value; dst.Formula = null; dst.NumberFormat = src.NumberFormat; break;
                    case XlPasteType.xlPasteColumnWidths: case XlPasteType.xlPasteComments: break;
                    default: dst.Value = src.Value; dst.Formula = src.Formula; dst.NumberFormat = src.NumberFormat; break;
                }
                if (dst.IsEmpty) Grid.Remove(Key(r, c));
            }
            version++;
        }

        // Rows of the area ordered by the key columns (or columns by key rows); blanks go last.
        internal void SortArea(Area a, List<Tuple<int, bool>> keys, XlYesNoGuess header, bool matchCase, bool byRows)
        {
            a = Clip(a);
            if (keys.Count == 0) keys.Add(Tuple.Create(byRows ? a.R1 : a.C1, false));
            bool hasHeader = header == XlYesNoGuess.xlYes;
            if (header == XlYesNoGuess.xlGuess && !byRows)
            {
                bool firstText = true, secondNonText = false;
                foreach (var k in keys)
                {
                    var h = GetCell(a.R1, k.Item1); var d = GetCell(a.R1 + 1, k.Item1);
                    if (h == null || !(h.Value is string)) firstText = false;
                    if (d != null && d.Value != null && !(d.Value is string)) secondNonText = true;
                }
                hasHeader = firstText && secondNonText;
            }
            int first = (byRows ? a.C1 : a.R1) + (hasHeader ? 1 : 0), last = byRows ? a.C2 : a.R2;
            if (last <= first) return;
            Func<int, int, CellData> at = (line, key) => byRows ? GetCell(key, line) : GetCell(line, key);
            var lines = Enumerable.Range(first, last - first + 1).ToList();
            var snapshot = new Dictionary<int, List<CellData>>();
            int lo = byRows ? a.R1 : a.C1, hi = byRows ? a.R2 : a.C2;
            foreach (int line in lines)
            {
                var cells = new List<CellData>();
                for (int k = lo; k <= hi; k++) cells.Add(at(line, k));
                snapshot[line] = cells;
            }
            Comparison<int> cmp = (x, y) =>
            {
                foreach (var k in keys)
                {
                    object vx = snapshot[x][k.Item1 - lo]?.Value, vy = snapshot[y][k.Item1 - lo]?.Value;
                    bool bx = CellValues.IsBlank(vx), by = CellValues.IsBlank(vy);
                    if (bx || by) { if (bx && by) continue; return bx ? 1 : -1; }
                    int c = CellValues.Compare(vx, vy, matchCase);
                    if (c != 0) return k.Item2 ? -c : c;
                }
                return x.CompareTo(y);
            };
            var order = lines.ToList();
            order.Sort(cmp);
            for (int i = 0; i < order.Count; i++)
            {
                var cells = snapshot[order[i]];
                for (int k = lo; k <= hi; k++)
                {
                    int r = byRows ? k : lines[i], c = byRows ? lines[i] : k;
                    CellData cell = cells[k - lo];
                    if (cell == null) Grid.Remove(Key(r, c)); else Grid[Key(r, c)] = cell;
                }
            }
            version++;
        }

        internal void RemoveDuplicates(Area a, object columns, bool header)
        {
            var cols = new List<int>();
            if (columns is Array arr) foreach (object o in arr) cols.Add(Convert.ToInt32(o));
            else if (!A1.Missing(columns)) cols.Add(Convert.ToInt32(columns));
            else for (int c = 1; c <= a.Cols; c++) cols.Add(c);
            var seen = new HashSet<string>();
            var keep = new List<int>();
            for (int r = a.R1 + (header ? 1 : 0); r <= a.R2; r++)
            {
                string key = string.Join("\u0001", cols.Select(c => CellValues.GetFormula(GetCell(r, a.C1 + c - 1)).ToUpperInvariant()));
                if (seen.Add(key)) keep.Add(r);
            }
            var rows = keep.Select(r => Enumerable.Range(a.C1, a.Cols).Select(c => GetCell(r, c)).ToList()).ToList();
            ClearArea(new Area(a.R1 + (header ? 1 : 0), a.C1, a.R2, a.C2), true);
            int at = a.R1 + (header ? 1 : 0);
            foreach (var row in rows)
            {
                for (int i = 0; i < row.Count; i++) if (row[i] != null) Grid[Key(at, a.C1 + i)] = row[i];
                at++;
            }
            version++;
        }

        // ---- sheet actions ----
        public void Activate()
        {
            Book.Activate();
            Book.SetActiveSheet(this);
        }

        /// <summary>
        /// Replace is ignored and the sheet is just activated; in Excel, Select(false) adds the
        /// sheet to the current selection instead.
        /// </summary>
        public void Select(object Replace = null) { Activate(); }

        public void Delete()
        {
            Application.RaiseSheetBeforeDelete(this);
            Book.RemoveSheet(Me);
        }

        /// <summary>
        /// Copies only cell data, column formats and widths, hidden rows and columns and merged
        /// areas. Row heights, comments, hyperlinks, shapes, filters, protection and kept range
        /// properties stay behind, whereas Excel copies the whole sheet.
        /// </summary>
        public void Copy(object Before = null, object After = null)
        {
            Workbook target = A1.Missing(Before) && A1.Missing(After) ? Application.Workbooks.Add() : (((A1.Missing(Before) ? After : Before) as _Worksheet)?.Book ?? Book);
            Worksheet copy = new Worksheet();
            copy.Book = target;
            foreach (var kv in Grid) copy.Grid[kv.Key] = kv.Value.Clone();
            foreach (var kv in ColumnFormats) copy.ColumnFormats[kv.Key] = kv.Value;
            foreach (var kv in ColumnWidths) copy.ColumnWidths[kv.Key] = kv.Value;
            copy.HiddenRows.UnionWith(HiddenRows); copy.HiddenColumns.UnionWith(HiddenColumns);
            copy.Merged.AddRange(Merged);
            copy.name = target.UniqueSheetName(Name);
            if (A1.Missing(Before) && A1.Missing(After))
            {
                Worksheet blank = target.SheetList[0];
                target.SheetList.Clear();
                target.SheetList.Add(copy);
                copy.Name = Name;
                target.SetActiveSheet(copy);
                return;
            }
            target.InsertSheet(copy, Before as Worksheet, After as Worksheet);
            target.SetActiveSheet(copy);
        }

        public void Move(object Before = null, object After = null)
        {
            if (A1.Missing(Before) && A1.Missing(After)) { Copy(); Book.RemoveSheet(Me); return; }
            Workbook target = ((A1.Missing(Before) ? After : Before) as _Worksheet).Book;
            Book.SheetList.Remove(Me);
            Book = target;
            target.InsertSheet(Me, Before as Worksheet, After as Worksheet);
        }

        /// <summary>
        /// Link is ignored, so a linked paste is never made, unlike Excel.
        /// </summary>
        public dynamic Paste(object Destination = null, object Link = null)
        {
            if (Application.Clipboard != null && Application.Clipboard.Shape != null) return Shapes.PasteCopy(Application.Clipboard.Shape);
            XRange dest = Destination as XRange ?? Selected ?? new XRange(Me, 1, 1, 1, 1);
            return dest.PasteSpecial();
        }

        /// <summary>
        /// Empty body: nothing is recalculated, unlike Excel, which recalculates the sheet's
        /// formulas.
        /// </summary>
        public void Calculate() { }

        /// <summary>
        /// Only Contents and Password are kept and every other flag is ignored.
        /// ProtectDrawingObjects and ProtectScenarios simply follow ProtectContents, whereas Excel
        /// records each protection option on its own.
        /// </summary>
        public void Protect(object Password = null, object DrawingObjects = null, object Contents = null, object Scenarios = null,
            object UserInterfaceOnly = null, object AllowFormattingCells = null, object AllowFormattingColumns = null,
            object AllowFormattingRows = null, object AllowInsertingColumns = null, object AllowInsertingRows = null,
            object AllowInsertingHyperlinks = null, object AllowDeletingColumns = null, object AllowDeletingRows = null,
            object AllowSorting = null, object AllowFiltering = null, object AllowUsingPivotTables = null)
        {
            ProtectContents = A1.Flag(Contents, true);
            password = A1.Missing(Password) ? "" : Convert.ToString(Password);
        }

        public void Unprotect(object Password = null)
        {
            if (ProtectContents && password.Length > 0 && Convert.ToString(Password) != password)
                throw new System.Runtime.InteropServices.COMException("The password you supplied is not correct.", unchecked((int)0x800A03EC));
            ProtectContents = false;
        }

        string password = "";
        public bool ProtectContents { get; private set; }
        public bool ProtectDrawingObjects { get { return ProtectContents; } }
        public bool ProtectScenarios { get { return ProtectContents; } }

        // ---- filters, tables and links ----
        internal AutoFilter Filter;
        public AutoFilter AutoFilter { get { return Filter; } }
        public bool AutoFilterMode
        {
            get { return Filter != null; }
            set { if (!value) { Filter = null; HiddenRows.Clear(); } }
        }
        public bool FilterMode { get { return Filter != null && HiddenRows.Count > 0; } }
        public void ShowAllData()
        {
            HiddenRows.Clear();
            if (Filter != null) Filter.Criteria.Clear();
        }

        internal object ApplyAutoFilter(XRange range, object field, object criteria1, XlAutoFilterOperator op, object criteria2)
        {
            if (A1.Missing(field))
            {
                if (Filter != null) { Filter = null; HiddenRows.Clear(); }
                else Filter = new AutoFilter(Me, Clip(range.CurrentRegion.A.Rows > 1 || range.A.Rows > 1 ? (range.A.Rows > 1 ? range.A : range.CurrentRegion.A) : range.A));
                return true;
            }
            if (Filter == null) Filter = new AutoFilter(Me, range.A.Rows > 1 ? Clip(range.A) : range.CurrentRegion.A);
            Filter.Set(Convert.ToInt32(field), criteria1, op, criteria2);
            return true;
        }

        ListObjects listObjects;
        public ListObjects ListObjects { get { return listObjects ?? (listObjects = new ListObjects(Me)); } }
        public Hyperlinks Hyperlinks { get { return new Hyperlinks(Me, null); } }
        internal readonly List<Hyperlink> HyperlinkList = new List<Hyperlink>();
        public Names Names { get { return Book.Names; } }

        Sort sort;
        public Sort Sort { get { return sort ?? (sort = new Sort(Me)); } }

        // ---- drawing and formats: kept, drawn nowhere ----
        Shapes shapes;
        public Shapes Shapes { get { return shapes ?? (shapes = new Shapes(this)); } }
        public dynamic ChartObjects(object Index = null)
        {
            var all = new ChartObjects(Shapes);
            return A1.Missing(Index) ? (object)all : all.Item(Index);
        }
        public Comments Comments { get { CommentList.RemoveAll(c => c.Deleted); return new Comments(CommentList); } }
        PageSetup pageSetup;
        public PageSetup PageSetup { get { return pageSetup ?? (pageSetup = new PageSetup()); } }
        public dynamic PivotTables(object Index = null)
        {
            var all = new PivotTables(this);
            return A1.Missing(Index) ? (object)all : all.Item(Index);
        }
        public dynamic DrawingObjects(object Index = null) { return new DrawingObjects(Shapes); }
        /// <summary>
        /// Empty body: no pivot table is created, unlike Excel.
        /// </summary>
        public void PivotTableWizard(object SourceType = null, object SourceData = null, object TableDestination = null, object TableName = null,
            object RowGrand = null, object ColumnGrand = null, object SaveData = null, object HasAutoFormat = null, object AutoPage = null,
            object Reserved = null, object BackgroundQuery = null, object OptimizeCache = null, object PageFieldOrder = null,
            object PageFieldWrapCount = null, object ReadData = null, object Connection = null) { }
        Protection protection;
        public Protection Protection { get { return protection ?? (protection = new Protection(Me)); } }
        Tab tab;
        public Tab Tab { get { return tab ?? (tab = new Tab()); } }

        internal T Keep<T>(string kind, XRange range) where T : class, new()
        {
            string key = kind + "|" + range.AddressOf(true, true, false);
            object o;
            if (!Kept.TryGetValue(key, out o)) Kept[key] = o = new T();
            return (T)o;
        }

        internal KeptProps Props(XRange range) { return Keep<KeptProps>("Props", range); }

        // What is kept for a range inside the cleared one goes with it.
        internal void ClearFormats(XRange range)
        {
            foreach (string k in Kept.Keys.Where(k => k.Substring(k.IndexOf('|') + 1).Split(',').All(part => Inside(part, range))).ToList()) Kept.Remove(k);
        }

        static bool Inside(string area, XRange range)
        {
            int r1, c1, r2, c2;
            return A1.ParseArea(area, out r1, out c1, out r2, out c2) && range.areas.Any(a => a.Contains(r1, c1) && a.Contains(r2, c2));
        }

        internal Comment GetComment(XRange range, bool create, object text)
        {
            CommentList.RemoveAll(c => c.Deleted);
            Comment found = CommentList.FirstOrDefault(c => c.Parent.Row == range.Row && c.Parent.Column == range.Column);
            if (!create) return found;
            if (found != null) throw Fail();
            found = new Comment(new XRange(Me, range.Row, range.Column, range.Row, range.Column), A1.Missing(text) ? "" : Convert.ToString(text));
            CommentList.Add(found);
            return found;
        }

        internal void RemoveComments(XRange range)
        {
            CommentList.RemoveAll(c => c.Deleted || range.areas.Any(a => a.Contains(c.Parent.Row, c.Parent.Column)));
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet() { }
    }

    // sheet.Range["A1"], sheet.Range["A1", "B2"], sheet.Range[cell1, cell2]
    public sealed class RangeAccessor
    {
        readonly _Worksheet sheet;
        internal RangeAccessor(_Worksheet sheet) { this.sheet = sheet; }
        public Range this[object Cell1, object Cell2 = null] { get { return sheet.GetRange(Cell1, Cell2); } }
    }

    // Properties of a range that are kept as set and drawn nowhere.
    internal sealed class KeptProps
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        internal object Get(string name, object dflt = null) { object v; return values.TryGetValue(name, out v) ? v : dflt; }
        internal void Set(string name, object value) { values[name] = value; }
    }
}
