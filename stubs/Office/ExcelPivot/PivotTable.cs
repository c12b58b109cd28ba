// Stand-in for Excel's PivotTables and PivotTable objects (Microsoft.Office.Interop.Excel): a pivot table keeps its
// source, its fields and how they are laid out; it computes and draws nothing on the sheet.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.Office.Interop.Excel
{
    public class PivotTables : IEnumerable
    {
        private static readonly System.Runtime.CompilerServices.ConditionalWeakTable<object, List<PivotTable>> bySheet_ =
            new System.Runtime.CompilerServices.ConditionalWeakTable<object, List<PivotTable>>();

        private readonly List<PivotTable> items_;

        // sheet: the worksheet whose pivot tables these are (the same list each time).
        public PivotTables(object sheet)
        {
            Parent = sheet;
            items_ = bySheet_.GetOrCreateValue(sheet);
        }

        public object Parent { get; private set; }

        public int Count
        {
            get { return items_.Count; }
        }

        // Index: 1-based position or the pivot table's name.
        public PivotTable Item(object Index)
        {
            var name = Index as string;
            return name != null ? items_.First(p => p.Name == name) : items_[System.Convert.ToInt32(Index) - 1];
        }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public PivotTable this[object Index]
        {
            get { return Item(Index); }
        }

        public PivotTable Add(PivotCache PivotCache, object TableDestination, object TableName = null, object ReadData = null, object DefaultVersion = null)
        {
            return PivotCache.CreatePivotTable(TableDestination, TableName, ReadData, DefaultVersion);
        }

        internal void Register(PivotTable table)
        {
            items_.Add(table);
        }

        // Drops the pivot tables of the sheet whose top-left cell lies in the rows r1..r2 and columns c1..c2.
        internal static void DropWithin(object sheet, int r1, int c1, int r2, int c2)
        {
            List<PivotTable> list;
            if (bySheet_.TryGetValue(sheet, out list))
                list.RemoveAll(p => p.TableRange1.Row >= r1 && p.TableRange1.Row <= r2 && p.TableRange1.Column >= c1 && p.TableRange1.Column <= c2);
        }

        internal static IEnumerable<PivotTable> All(object sheet)
        {
            List<PivotTable> list;
            return bySheet_.TryGetValue(sheet, out list) ? list : Enumerable.Empty<PivotTable>();
        }

        public IEnumerator GetEnumerator()
        {
            return items_.ToList().GetEnumerator();
        }
    }

    public class PivotTable
    {
        private readonly PivotCache cache_;
        private readonly List<PivotField> fields_ = new List<PivotField>();
        private readonly List<PivotField> dataFields_ = new List<PivotField>();
        private Range destination_;

        public PivotTable(PivotCache cache, object destination, string name)
        {
            cache_ = cache;
            destination_ = ResolveDestination(cache.Workbook, destination);
            Parent = destination_.Worksheet;
            Name = string.IsNullOrEmpty(name) ? "PivotTable" + (new PivotTables(Parent).Count + 1) : name;
            foreach (var header in PivotSource.Headers(cache))
            {
                fields_.Add(new PivotField(this, header));
            }
            DataPivotField = new PivotField(this, "Values");
            CubeFields = new CubeFields(this);
            new PivotTables(Parent).Register(this);
        }

        // The worksheet that holds the table.
        public dynamic Parent { get; private set; }

        public string Name { get; set; }

        public dynamic SourceData
        {
            get { return cache_.SourceData; }
            // The value set is ignored and the source stays the cache's, while Excel's SourceData
            // setter changes the table's source.
            set { }
        }

        public PivotCache PivotCache()
        {
            return cache_;
        }

        // Index left out: all fields; else the field at that 1-based position or with that name (made when new).
        public dynamic PivotFields(object Index = null)
        {
            if (Index == null || Index is System.Reflection.Missing)
            {
                return new PivotFields(this, fields_);
            }
            return Field(Index);
        }

        internal PivotField Field(object index)
        {
            var field = index as PivotField;
            if (field != null)
            {
                return field;
            }
            var name = index as string;
            if (name == null)
            {
                return fields_[System.Convert.ToInt32(index) - 1];
            }
            field = fields_.FirstOrDefault(f => f.Name == name) ?? dataFields_.FirstOrDefault(f => f.Name == name);
            // An unknown name adds a new field here instead of failing as Excel's PivotFields
            // does, so later calls see a field the source does not have.
            if (field == null)
            {
                field = new PivotField(this, name);
                fields_.Add(field);
            }
            return field;
        }

        public PivotField AddDataField(object Field, object Caption = null, object Function = null)
        {
            var source = this.Field(Field);
            // The default caption is always "Sum of" and the source name, even when Function names
            // another function. Excel names it by the function, such as "Count of" or "Average
            // of".
            var caption = Caption == null || Caption is System.Reflection.Missing || Caption.ToString().Length == 0
                ? "Sum of " + source.Name
                : Caption.ToString();
            var dataField = new PivotField(this, caption);
            dataField.SourceName = source.Name;
            dataField.Orientation = XlPivotFieldOrientation.xlDataField;
            if (Function != null && !(Function is System.Reflection.Missing))
            {
                dataField.Function = (XlConsolidationFunction)System.Convert.ToInt32(Function);
            }
            dataFields_.Add(dataField);
            Lay();
            return dataField;
        }

        // A source field placed in the data area: its copy takes its place among the fields and it becomes a data field.
        internal void AddDataField(PivotField field, PivotField copy)
        {
            var i = fields_.IndexOf(field);
            if (i >= 0)
            {
                fields_[i] = copy;
                dataFields_.Add(field);
            }
        }

        // Read as pt.DataFields, pt.DataFields[i] or pt.get_DataFields(i), as Excel's indexed property is.
        public dynamic DataFields
        {
            get { return get_DataFields(); }
        }

        public dynamic get_DataFields(object Index = null)
        {
            return Select(dataFields_, Index);
        }

        public dynamic get_RowFields(object Index = null)
        {
            return Select(FieldsAt(XlPivotFieldOrientation.xlRowField), Index);
        }

        // A table made from a range has no MDX query.
        public string MDX
        {
            get { return string.Empty; }
        }

        // Read as pt.RowFields, pt.RowFields[i] or pt.RowFields(i) (the collection answers a call with its item).
        public dynamic RowFields
        {
            get { return get_RowFields(); }
        }

        public dynamic ColumnFields
        {
            // Only the whole collection can be read, since this is a property without an index,
            // while Excel's ColumnFields also takes one.
            get { return Select(FieldsAt(XlPivotFieldOrientation.xlColumnField), null); }
        }

        public dynamic PageFields(object Index = null)
        {
            return Select(FieldsAt(XlPivotFieldOrientation.xlPageField), Index);
        }

        private List<PivotField> FieldsAt(XlPivotFieldOrientation orientation)
        {
            return fields_.Where(f => f.Orientation == orientation).OrderBy(f => f.Position).ToList();
        }

        private dynamic Select(List<PivotField> fields, object index)
        {
            if (index == null || index is System.Reflection.Missing)
            {
                return new PivotFields(this, fields);
            }
            var name = index as string;
            return name != null ? fields.First(f => f.Name == name) : fields[System.Convert.ToInt32(index) - 1];
        }

        internal int CountAt(XlPivotFieldOrientation orientation)
        {
            return fields_.Concat(dataFields_).Count(f => f.Orientation == orientation);
        }

        public PivotField DataPivotField { get; private set; }

        public CubeFields CubeFields { get; private set; }

        private bool manualUpdate_;

        // Set back to false, the table is laid out again.
        public bool ManualUpdate
        {
            get { return manualUpdate_; }
            set
            {
                manualUpdate_ = value;
                Lay();
            }
        }

        public bool InGridDropZones { get; set; }

        public bool RowGrand { get; set; } = true;

        public bool ColumnGrand { get; set; } = true;

        public bool HasAutoFormat { get; set; } = true;

        public bool DisplayNullString { get; set; } = true;

        public string NullString { get; set; } = string.Empty;

        public bool DisplayErrorString { get; set; }

        public string ErrorString { get; set; } = string.Empty;

        public bool ShowDrillIndicators { get; set; } = true;

        public bool ShowTableStyleRowStripes { get; set; }

        public dynamic TableStyle2 { get; set; } = "PivotStyleLight16";

        public string GrandTotalName { get; set; } = "Grand Total";

        public bool PreserveFormatting { get; set; } = true;

        public bool AllowMultipleFilters { get; set; }

        public dynamic Version
        {
            get { return cache_.Version; }
        }

        public XlLayoutRowType LayoutRowType { get; private set; }

        public XlPivotFieldRepeatLabels RepeatLabels { get; private set; }

        // The ranges cover the cells the data fields are laid out on; before that they are the top-left cell.
        public Range TableRange1
        {
            get { return Part(0, 0, 0, 0); }
        }

        public Range TableRange2
        {
            // Same area as TableRange1 here. In Excel, TableRange2 also takes in the page fields
            // above the table.
            get { return Part(0, 0, 0, 0); }
        }

        public Range DataBodyRange
        {
            get { return Part(1, labels_, 0, 0); }
        }

        public Range DataLabelRange
        {
            get { return Part(0, labels_, laid_.HasValue ? laid_.Value.R1 - laid_.Value.R2 : 0, 0); }
        }

        public Range RowRange
        {
            get { return labels_ == 0 ? destination_ : Part(0, 0, 0, labels_ - laid_.Value.Cols); }
        }

        // The laid-out area, its edges moved in by the given rows and columns.
        private Range Part(int top, int left, int bottom, int right)
        {
            if (!laid_.HasValue)
            {
                return destination_;
            }
            var area = laid_.Value;
            return new Range(destination_.Worksheet, area.R1 + top, area.C1 + left, area.R2 + bottom, area.C2 + right);
        }

        public Range ColumnRange
        {
            // Always the top-left cell here, whatever fields are in the columns, unlike Excel,
            // where it is the column area.
            get { return destination_; }
        }

        public dynamic Location
        {
            get { return destination_.get_Address(); }
        }

        // The pivot table whose ranges are this range (or one of its drawn cells), else null.
        internal static PivotTable ByRange(Range range)
        {
            if (range == null)
            {
                return null;
            }
            return PivotTables.All(range.Worksheet).FirstOrDefault(p => ReferenceEquals(p.destination_, range)
                || (p.destination_.Row == range.Row && p.destination_.Column == range.Column)
                || (range.Row <= 2 && p.drawn_.ContainsKey(range.Column))
                || (range.Column == p.destination_.Column + 1 && p.drawnRows_.ContainsKey(range.Row))
                || (p.laid_.HasValue && p.laid_.Value.Contains(range.Row, range.Column)));
        }

        // The one drawing kept: a data field placed in the columns lists its source field's items along the
        // sheet's first row, each with its count below it; showing a count's detail lists its records.
        private readonly Dictionary<int, string> drawn_ = new Dictionary<int, string>();
        private string drawnField_;

        static PivotTable()
        {
            Range.PivotShowDetail = cell => ByRange(cell).ShowDetail(cell);
        }

        internal void Draw(PivotField field)
        {
            if (field.Orientation != XlPivotFieldOrientation.xlColumnField || !dataFields_.Contains(field))
            {
                return;
            }
            drawnField_ = field.SourceName;
            var place = PivotSource.Of(cache_);
            var column = destination_.Column + 1;
            foreach (var item in PivotSource.Items(cache_, drawnField_))
            {
                var count = 0;
                for (var r = place.R1 + 1; r <= place.R2; r++)
                {
                    count += Matches(place, r, item) ? 1 : 0;
                }
                Parent.Cells[1, column].Value2 = item.Length == 0 ? "(blank)" : item;
                Parent.Cells[2, column].Value2 = count;
                drawn_[column++] = item;
            }
        }

        private bool Matches(PivotSource.Place place, int row, string item)
        {
            for (var c = place.C1; c <= place.C2; c++)
            {
                if (System.Convert.ToString(place.Sheet.Cells[place.R1, c].Text) == drawnField_)
                {
                    return System.Convert.ToString(place.Sheet.Cells[row, c].Text) == item;
                }
            }
            return false;
        }

        // As Excel does: a new sheet before the active one, with the source's header and the count's records, their values
        // and number formats.
        private void ShowDetail(Range cell)
        {
            string item;
            if ((cell.Row != 2 || !drawn_.TryGetValue(cell.Column, out item))
                && (cell.Column != destination_.Column + 1 || !drawnRows_.TryGetValue(cell.Row, out item)))
            {
                return;
            }
            var place = PivotSource.Of(cache_);
            dynamic book = cache_.Workbook;
            dynamic detail = book.Worksheets.Add();
            var row = 1;
            // The records go in as plain cells with their values and number formats, while Excel
            // puts them in a table (ListObject) on the new sheet.
            for (var r = place.R1; r <= place.R2; r++)
            {
                if (r != place.R1 && !Matches(place, r, item))
                {
                    continue;
                }
                for (var c = place.C1; c <= place.C2; c++)
                {
                    detail.Cells[row, c - place.C1 + 1].Value2 = place.Sheet.Cells[r, c].Value2;
                    detail.Cells[row, c - place.C1 + 1].NumberFormat = place.Sheet.Cells[r, c].NumberFormat;
                }
                row++;
            }
        }

        public void RowAxisLayout(XlLayoutRowType RowLayout)
        {
            // Only recorded: Lay writes the tabular form whatever is set, while Excel's default
            // compact form puts all row fields in one column under a Row Labels header.
            LayoutRowType = RowLayout;
        }

        public void RepeatAllLabels(XlPivotFieldRepeatLabels Repeat)
        {
            // Only recorded: Lay writes every row's labels in full whatever is set, while Excel's
            // tabular form without repeated labels shows an item's label once for its group.
            RepeatLabels = Repeat;
        }

        public dynamic Update()
        {
            DrawRows();
            Lay();
            return true;
        }

        // The data fields laid out as Excel lays out a table in tabular form: a header row with each row field's
        // and each data field's name, then one row per row item (each set of the row fields' texts met in the
        // source, sorted as the row fields are) with the item's labels and each data field's function of the
        // item's records. Laid out again on each change while ManualUpdate is false.
        private Area? laid_;
        private int labels_;

        /// <summary>
        /// Only row fields and data fields are laid out. Column fields, page fields and item
        /// filters are not read, and no subtotal or grand total rows are written, though Excel
        /// writes grand totals by default.
        /// </summary>
        internal void Lay()
        {
            var data = dataFields_.Where(f => f.Orientation == XlPivotFieldOrientation.xlDataField).Concat(FieldsAt(XlPivotFieldOrientation.xlDataField)).ToList();
            var place = ManualUpdate || data.Count == 0 ? null : PivotSource.Of(cache_);
            if (place == null)
            {
                return;
            }
            Worksheet source = place.Sheet;
            var sheet = destination_.Worksheet;
            var rows = FieldsAt(XlPivotFieldOrientation.xlRowField);
            var header = Enumerable.Range(place.C1, place.C2 - place.C1 + 1).ToList();
            System.Func<PivotField, int> column = f => header.FirstOrDefault(c => CellValues.GetText(source.GetCell(place.R1, c)) == f.SourceName);
            var items = new Dictionary<string, List<int>>();
            for (var r = place.R1 + 1; r <= System.Math.Min(place.R2, source.UsedArea().R2); r++)
            {
                var key = string.Join("\u0001", rows.Select(f => CellValues.GetText(source.GetCell(r, column(f)))));
                if (!items.ContainsKey(key))
                {
                    items[key] = new List<int>();
                }
                items[key].Add(r);
            }
            System.Func<List<int>, PivotField, object> value = (records, f) => Summarize(f.Function,
                records.Select(r => CellValues.GetValue2(source.GetCell(r, column(f)))).Where(v => !CellValues.IsBlank(v)).ToList());
            System.Func<List<int>, int, object> label = (records, i) => CellValues.GetValue(source.GetCell(records[0], column(rows[i])));
            var order = System.Collections.Generic.Comparer<List<int>>.Create((a, b) =>
            {
                for (var i = 0; i < rows.Count; i++)
                {
                    var by = data.FirstOrDefault(f => f.Name == rows[i].AutoSortField);
                    object x = by != null ? value(a, by) : label(a, i), y = by != null ? value(b, by) : label(b, i);
                    var sign = rows[i].AutoSortOrder == (int)XlSortOrder.xlDescending ? -1 : 1;
                    var compared = CellValues.IsBlank(x) || CellValues.IsBlank(y)
                        ? CellValues.IsBlank(x).CompareTo(CellValues.IsBlank(y)) : sign * CellValues.Compare(x, y, false);
                    if (compared != 0)
                    {
                        return compared;
                    }
                }
                return 0;
            });
            var sorted = items.Values.OrderBy(records => records, order).ToList();
            if (laid_.HasValue)
            {
                sheet.ClearArea(laid_.Value, false);
            }
            if (drawnRows_.Count > 0)
            {
                sheet.ClearArea(new Area(destination_.Row, destination_.Column, drawnRows_.Keys.Max(), destination_.Column + 1), false);
                drawnRows_.Clear();
            }
            int top = destination_.Row, left = destination_.Column;
            for (var i = 0; i < rows.Count; i++)
            {
                sheet.SetValue(top, left + i, rows[i].Name);
            }
            for (var j = 0; j < data.Count; j++)
            {
                sheet.SetValue(top, left + rows.Count + j, data[j].Name != data[j].SourceName
                    ? data[j].Name : data[j].Function.ToString().Substring(2) + " of " + data[j].SourceName);
            }
            for (var k = 0; k < sorted.Count; k++)
            {
                for (var i = 0; i < rows.Count; i++)
                {
                    var text = label(sorted[k], i);
                    sheet.SetValue(top + 1 + k, left + i, CellValues.IsBlank(text) ? "(blank)" : text);
                }
                for (var j = 0; j < data.Count; j++)
                {
                    sheet.SetValue(top + 1 + k, left + rows.Count + j, value(sorted[k], data[j]));
                }
                if (rows.Count == 1)
                {
                    // A value's detail lists its item's records, as in the table of one row field below.
                    drawnField_ = rows[0].SourceName;
                    drawnRows_[top + 1 + k] = CellValues.GetText(source.GetCell(sorted[k][0], column(rows[0])));
                }
            }
            laid_ = new Area(top, left, top + sorted.Count, left + rows.Count + data.Count - 1);
            labels_ = rows.Count;
        }

        // A data field's function of the values of an item's records (text counts only, as in Excel).
        private static object Summarize(XlConsolidationFunction function, List<object> values)
        {
            var numbers = values.Select(CellValues.AsNumber).Where(n => n.HasValue).Select(n => n.Value).ToList();
            var mean = numbers.Count == 0 ? 0 : numbers.Average();
            var squares = numbers.Sum(x => (x - mean) * (x - mean));
            switch (function)
            {
                case XlConsolidationFunction.xlCount:
                    return (double)values.Count;
                case XlConsolidationFunction.xlCountNums:
                    return (double)numbers.Count;
                case XlConsolidationFunction.xlAverage:
                    return numbers.Count == 0 ? (object)"#DIV/0!" : mean;
                case XlConsolidationFunction.xlMax:
                    return numbers.Count == 0 ? 0 : numbers.Max();
                case XlConsolidationFunction.xlMin:
                    return numbers.Count == 0 ? 0 : numbers.Min();
                case XlConsolidationFunction.xlProduct:
                    return numbers.Count == 0 ? 0 : numbers.Aggregate(1.0, (p, x) => p * x);
                case XlConsolidationFunction.xlStDev:
                    return numbers.Count < 2 ? (object)"#DIV/0!" : System.Math.Sqrt(squares / (numbers.Count - 1));
                case XlConsolidationFunction.xlStDevP:
                    return numbers.Count == 0 ? (object)"#DIV/0!" : System.Math.Sqrt(squares / numbers.Count);
                case XlConsolidationFunction.xlVar:
                    return numbers.Count < 2 ? (object)"#DIV/0!" : squares / (numbers.Count - 1);
                case XlConsolidationFunction.xlVarP:
                    return numbers.Count == 0 ? (object)"#DIV/0!" : squares / numbers.Count;
                default:
                    return numbers.Sum();
            }
        }

        // A table of row fields and no data field lists its first row field's items down its first column,
        // each with its count in the next column, whose detail lists the item's records.
        private readonly Dictionary<int, string> drawnRows_ = new Dictionary<int, string>();

        /// <summary>
        /// Each item gets its record count beside it here, while Excel, with row fields and no data
        /// field, lists only the items.
        /// </summary>
        private void DrawRows()
        {
            var rows = FieldsAt(XlPivotFieldOrientation.xlRowField);
            if (dataFields_.Count > 0 || rows.Count == 0 || drawn_.Count > 0 || drawnRows_.Count > 0)
            {
                return;
            }
            drawnField_ = rows[0].SourceName;
            var place = PivotSource.Of(cache_);
            var row = destination_.Row;
            Parent.Cells[row, destination_.Column].Value2 = drawnField_;
            foreach (var item in PivotSource.Items(cache_, drawnField_))
            {
                var count = 0;
                for (var r = place.R1 + 1; r <= place.R2; r++)
                {
                    count += Matches(place, r, item) ? 1 : 0;
                }
                row++;
                Parent.Cells[row, destination_.Column].Value2 = item.Length == 0 ? "(blank)" : item;
                Parent.Cells[row, destination_.Column + 1].Value2 = count;
                drawnRows_[row] = item;
            }
        }

        public dynamic RefreshTable()
        {
            return Update();
        }

        public void ClearAllFilters()
        {
            foreach (var field in fields_)
            {
                field.ClearAllFilters();
            }
        }

        public void ClearTable()
        {
            foreach (var field in fields_)
            {
                field.Orientation = XlPivotFieldOrientation.xlHidden;
            }
            dataFields_.Clear();
        }

        private static Range ResolveDestination(Workbook workbook, object destination)
        {
            var range = destination as Range;
            if (range != null)
            {
                return range;
            }
            dynamic book = workbook;
            var text = destination == null || destination is System.Reflection.Missing ? string.Empty : destination.ToString();
            if (text.Length == 0)
            {
                dynamic sheet = book.Worksheets.Add();
                return sheet.Cells[3, 1];
            }
            var place = PivotSource.Parse(book, text);
            return place.Sheet.Cells[place.R1, place.C1];
        }
    }

    // Reads a pivot source ("'Sheet'!R1C1:R9C5", "Sheet!A1:E9" or a range) as a sheet and an area.
    internal static class PivotSource
    {
        internal sealed class Place
        {
            internal dynamic Sheet;
            internal int R1, C1, R2, C2;
        }

        internal static Place Parse(dynamic workbook, string text)
        {
            var place = new Place();
            var address = text;
            var bang = text.LastIndexOf('!');
            if (bang >= 0)
            {
                var sheetName = text.Substring(0, bang).Trim('\'').Replace("''", "'");
                sheetName = Regex.Replace(sheetName, @"^\[[^\]]*\]", string.Empty);
                place.Sheet = workbook.Worksheets[sheetName];
                address = text.Substring(bang + 1);
            }
            else
            {
                place.Sheet = workbook.ActiveSheet;
            }
            var r1c1 = Regex.Match(address, @"^R(\d+)C(\d+)(?::R(\d+)C(\d+))?$", RegexOptions.IgnoreCase);
            if (r1c1.Success)
            {
                place.R1 = int.Parse(r1c1.Groups[1].Value);
                place.C1 = int.Parse(r1c1.Groups[2].Value);
                place.R2 = r1c1.Groups[3].Success ? int.Parse(r1c1.Groups[3].Value) : place.R1;
                place.C2 = r1c1.Groups[4].Success ? int.Parse(r1c1.Groups[4].Value) : place.C1;
                return place;
            }
            Range range = place.Sheet.Range[address.Replace("$", string.Empty)];
            place.R1 = range.Row;
            place.C1 = range.Column;
            place.R2 = range.Row + (int)range.Rows.Count - 1;
            place.C2 = range.Column + (int)range.Columns.Count - 1;
            return place;
        }

        internal static Place Of(PivotCache cache)
        {
            var range = cache.Source as Range;
            if (range != null)
            {
                return new Place
                {
                    Sheet = range.Worksheet, R1 = range.Row, C1 = range.Column,
                    R2 = range.Row + (int)range.Rows.Count - 1, C2 = range.Column + (int)range.Columns.Count - 1
                };
            }
            var text = cache.Source as string;
            if (cache.SourceType != XlPivotTableSourceType.xlDatabase || string.IsNullOrEmpty(text))
            {
                return null;
            }
            return Parse(cache.Workbook, text);
        }

        // The source's first row: one field per column.
        internal static IEnumerable<string> Headers(PivotCache cache)
        {
            var place = Of(cache);
            if (place == null)
            {
                yield break;
            }
            for (var c = place.C1; c <= place.C2; c++)
            {
                yield return System.Convert.ToString(place.Sheet.Cells[place.R1, c].Text);
            }
        }

        // The distinct texts below the header of a column, in the order met.
        internal static List<string> Items(PivotCache cache, string header)
        {
            var items = new List<string>();
            var place = Of(cache);
            if (place == null)
            {
                return items;
            }
            for (var c = place.C1; c <= place.C2; c++)
            {
                if (System.Convert.ToString(place.Sheet.Cells[place.R1, c].Text) != header)
                {
                    continue;
                }
                var last = System.Math.Min(place.R2, (int)place.Sheet.UsedRange.Row + (int)place.Sheet.UsedRange.Rows.Count - 1);
                for (var r = place.R1 + 1; r <= last; r++)
                {
                    var text = System.Convert.ToString(place.Sheet.Cells[r, c].Text);
                    if (!items.Contains(text))
                    {
                        items.Add(text);
                    }
                }
                break;
            }
            return items;
        }
    }
}
