/*
 * An abstract base for source-file importers that turns raw lines into typed field values and
 * keeps the caches and marker-row tables a parse run needs. GetValue is the main path: it maps a
 * record row and a field to a source row, then takes the text either from a split row (ParseRow
 * for delimited or Excel sources) or from a fixed-width slice. It then converts the text to text,
 * date, number or a joined multi-line block, and the multi-line block finds its end through
 * GetNextRowMarker. The caches are cleared by ClearDic and released by Dispose, and Lines rebuilds
 * the line source on demand.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using TeamMateVSTO.Forms.Standalone;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Subclasses supply the parse itself and the source and marker reading, while this class holds
    /// the shared state they fill in.
    /// </summary>
    public abstract class ImportBase : IDisposable
    {
        /// <summary>
        /// Returned by ToString.
        /// </summary>
        protected string Name;
        public ImportModel importModel;
        public AddInModel model_;
        public LinesFile _lines;
        /// <summary>
        /// Maps a field name to the 1-based column position that GetColumn worked out.
        /// </summary>
        public Dictionary<string, int> ColumnsCacheDic;
        /// <summary>
        /// One scan start index per marker list, held in the enumeration order of
        /// MarkerRowsDicbyRow; used only when Preview is false.
        /// </summary>
        public List<int> listIdxNearRows;
        /// <summary>
        /// GetValue reads the last row of this table when repeatEmpty needs a previous value.
        /// </summary>
        public DataTable ResultdDataTable;
        /// <summary>
        /// The fallback source for the previous value when ResultdDataTable has no rows or too few
        /// columns.
        /// </summary>
        public List<object[]> lstObj;
        /// <summary>
        /// When true, GetNextRowMarker scans each marker list from its start and stores no scan
        /// position.
        /// </summary>
        public bool Preview;
        /// <summary>
        /// For each field, the source ranges GetValue read, added only when its preview argument is
        /// true.
        /// </summary>
        public Dictionary<Fields, List<SelectedLine>> lstSelectedLines;
        public List<int> lstExcludeLines;
        /// <summary>
        /// Marker No mapped to the rows where that marker occurs; both marker lookups scan each
        /// list in order and assume ascending rows. It must be non-null before they are called.
        /// </summary>
        public Dictionary<int, List<int>> MarkerRowsDicbyRow;
        public Dictionary<int, List<short>> MarkerRowsDicbyOffen;
        /// <summary>
        /// Row number mapped to that row's split fields, filled by ParseRow.
        /// </summary>
        public CacheDictionary<string[]> RowsCacheDic;
        public List<int> ExcludeRowsList;
        public bool AllowMore1m = false;
        /// <summary>
        /// The row and split fields of GetValue's most recent delimited or Excel read, so that
        /// several fields on one row split it only once.
        /// </summary>
        private int lastrow;
        private string[] arrrr;

        public abstract DataTable RunParse(Fields field = null, bool saveToList = false, Func<object[], int> AddRow = null, long maxrow = 0);

        public abstract string GetDateFormat(Fields fld);

        public abstract List<object[]> GetListObjects();

        public abstract string GetFirstElement(Fields field);

        public abstract object ReadSource();
        public abstract object ReadMarkerRows(bool preview);

        /// <summary>
        /// Dispose runs again at finalization, and fields it has already set to null are skipped by
        /// the ?. calls.
        /// </summary>
        ~ImportBase()
        {
            this.Dispose();
        }

        /// <summary>
        /// Empties the lookup caches but keeps the objects, so ParseRow, GetColumn and the marker
        /// lookups stay usable afterwards. MarkerRowsDicbyOffen, ExcludeRowsList, ResultdDataTable
        /// and lstObj are left as they are.
        /// </summary>
        public void ClearDic()
        {
            MarkerRowsDicbyRow?.Clear();
            if (this.RowsCacheDic != null)
            {
                RowsCacheDic.Clear();
            }
            ColumnsCacheDic?.Clear();
            lstExcludeLines?.Clear();

            lstSelectedLines?.Clear();
            listIdxNearRows?.Clear();
            _lines?.CleareLines();
        }

        /// <summary>
        /// Unlike ClearDic, this clears each collection and then drops the reference, and it
        /// unloads the line source.
        /// </summary>
        public void Dispose()
        {
            MarkerRowsDicbyOffen?.Clear();
            MarkerRowsDicbyOffen = null;
            RowsCacheDic?.Clear();
            RowsCacheDic = null;
            ExcludeRowsList?.Clear();
            ExcludeRowsList = null;
            ResultdDataTable?.Clear();
            ResultdDataTable = null;
            ColumnsCacheDic?.Clear();
            ColumnsCacheDic = null;
            lstObj?.Clear();
            Utils.Release(ref lstObj);
            listIdxNearRows?.Clear();
            listIdxNearRows = null;
            MarkerRowsDicbyRow?.Clear();
            MarkerRowsDicbyRow = null;
            lstExcludeLines?.Clear();
            lstExcludeLines = null;
            lstSelectedLines?.Clear();
            lstSelectedLines = null;
            _lines?.UnLoad();
            _lines = null;

        }

        /// <summary>
        /// Builds the line source lazily, and empties both caches first because their rows and
        /// columns refer to the earlier lines. ColumnsCacheDic and RowsCacheDic must be non-null
        /// whenever _lines is null.
        /// </summary>
        public LinesFile Lines
        {
            get
            {
                if (_lines == null)
                {
                    ColumnsCacheDic.Clear();
                    RowsCacheDic.Clear();
                    _lines = new LinesFile(importModel, model_);
                }
                return _lines;
            }
        }

        protected void SetStep(string description, bool sendToSchedule = true)
        {
            importModel.ImportWizard.SetStep(description, sendToSchedule);
        }

        protected bool Cancel()
        {
            return importModel.ImportWizard.Cancel(false, true);
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Returns the last marker row at or before row, or the first marker row when all of them
        /// come after row, or -1 when the marker has no list or an empty one. Example: rows
        /// [5,10,20] give 10 for row 12, 5 for row 3 and 20 for row 25.
        /// </summary>
        public int GetNearRowMarker(Marker marker, int row)
        {
            int res = -1;
            if (MarkerRowsDicbyRow.ContainsKey(marker.No))
                foreach (int i in MarkerRowsDicbyRow[marker.No])
                {
                    if (res == -1)
                    {
                        res = i;
                    }
                    if (row < i)
                        break;
                    res = i;
                }

            return res;
        }

        /// <summary>
        /// Returns the smallest marker row strictly after row, or -1 when none exists. Example:
        /// marker lists [5,15] and [8,30] with row 10 give 15, and row 40 gives -1.
        /// </summary>
        public int GetNextRowMarker(int row, List<int> lstMarkerNo = null)
        {
            int res = -1;
            if (lstMarkerNo == null)
            {
                int ind = -1;
                foreach (KeyValuePair<int, List<int>> kv in MarkerRowsDicbyRow)
                {
                    int value = -1;
                    ind++;
                    int indIdx = 0;
                    // Outside preview each list resumes at its stored index, so repeated calls
                    // skip rows already passed; this relies on row not decreasing between calls.
                    if (!Preview)
                    {
                        if (listIdxNearRows.Count - 1 < ind)
                        {
                            listIdxNearRows.Add(0);
                        }
                        indIdx = listIdxNearRows[ind];
                    }
                    for (int i = indIdx; i < MarkerRowsDicbyRow[kv.Key].Count; i++)
                    {
                        int val = MarkerRowsDicbyRow[kv.Key][i];
                        value = val;
                        if (row < val)
                        {
                            if (Preview)
                            {
                                break;
                            }
                            else
                            {
                                // Stores the index of the first row past row, not the one after
                                // it, because that row can still be the answer for a later, larger
                                // row.
                                listIdxNearRows[ind] = i;
                                break;
                            }
                        }
                    }
                    // If the scan never broke, value is the list's last row, which is not after
                    // row, or -1 when the list was empty or fully skipped; both cases are filtered
                    // out here.
                    if (value >= 0 & row < value)
                    {
                        if (res < 0)
                        {
                            res = value;
                        }
                        else
                        {
                            res = Math.Min(res, value);
                        }
                    }
                }
            }
            else
            {
                // An explicit marker list scans each list from its start and ignores marker
                // numbers that have no entry.
                foreach (int markerNo in lstMarkerNo)
                {
                    int value = -1;
                    if (MarkerRowsDicbyRow.ContainsKey(markerNo))
                    {
                        foreach (int i in MarkerRowsDicbyRow[markerNo])
                        {
                            value = i;
                            if (row < i)
                                break;
                        }
                        if (value >= 0 & row < value)
                            if (res < 0)
                            {
                                res = value;
                            }
                            else
                            {
                                res = Math.Min(res, value);
                            }
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Splits one source row into field strings and caches the result, so a second call for the
        /// same row returns the same array.
        /// </summary>
        public string[] ParseRow(int row)
        {
            string delimiter = null;
            string textQualifer = null;

            List<string> lstStr = null;

            delimiter = importModel.DelimiterString;
            textQualifer = importModel.TextQualiferString;

            bool br = RowsCacheDic.ContainsKey(row);
            if (br)
                return RowsCacheDic[row];

            lstStr = new List<string>();

            if (importModel.SourceType == SourceFileType.Excel)
            {
                // Excel cells are read 1-based across the sheet width, one string per cell.
                for (int j = 1; j <= Lines.Width; j++)
                {
                    lstStr.Add(Utils.ToString(Lines[row, j]));
                }
            }
            else
            {
                string str = Lines[row];
                bool isTxtmarker = false;

                StringBuilder sb = new StringBuilder();
                char[] arr = str.ToCharArray();
                for (int i = 0; i < arr.Length; i++)
                {
                    char c = arr[i];
                    // Any qualifier character flips the quoted state and is dropped. A doubled
                    // qualifier therefore produces nothing, and a delimiter is kept as text while
                    // inside quotes.
                    if (textQualifer.Contains(c))
                    {
                        isTxtmarker = !isTxtmarker;
                        continue;
                    }
                    if (delimiter.Contains(c))
                    {
                        if (isTxtmarker)
                            sb.Append(c);
                        else
                        {
                            lstStr.Add(sb.ToString());
                            sb.Clear();
                        }
                        continue;
                    }
                    sb.Append(c);
                }
                // The last field is always added, so n unquoted delimiters give n+1 fields and an
                // empty line gives one empty field. Example: a,"b,c",d with comma and double quote
                // gives a | b,c | d.
                lstStr.Add(sb.ToString());
            }
            var res = lstStr.ToArray();
            RowsCacheDic.Add(row, res);

            return RowsCacheDic[row];
        }

        /// <summary>
        /// Maps record row row_ to source row row_ + fields.line. A row_ of 0, or a source row past
        /// Lines.Count, skips extraction, and the result is then null unless repeatEmpty supplies
        /// one.
        /// </summary>
        public object GetValue(Fields fields, int row_, int often_, bool preview = false, bool onlyString = false)
        {
            string str = null;
            string rawValue = string.Empty;
            object res = null;

            int row = row_ + fields.line;
            if (row > Lines.Count)
                row_ = 0;
            // The field is registered even when no value is read, so the later preview Add calls
            // always find a list.
            if (!lstSelectedLines.ContainsKey(fields))
            {
                lstSelectedLines.Add(fields, new List<SelectedLine>());
            }

            if (row_ != 0)
            {
                int first = 0;
                int length = 0;
                int iii = 0;
                if (importModel.SourceType == SourceFileType.Delimited || importModel.SourceType == SourceFileType.Excel)
                {
                    if (row != lastrow)
                    {
                        lastrow = row;
                        arrrr = ParseRow(row);
                    }
                    // Columns are 1-based; a column of 0 or one past the end of the split row
                    // gives an empty string.
                    if (fields.column > 0 & arrrr.Count() >= fields.column)
                        str = arrrr[(fields.column - 1)];
                    else
                        str = string.Empty;
                    length = str.Length;
                }
                else
                {
                    // Fixed-width text: floatMarker shifts the start by often_. A start past the
                    // line end returns null at once, before the repeatEmpty handling.
                    var xxx = Lines[row];

                    if (fields.floatMarker)
                    {
                        iii = often_;
                    }

                    if (fields.start + iii > xxx.Length)
                        return null;

                    // The slice is clipped to the line. Example: start 10 and length 8 on a
                    // 15-character line take 5 characters.
                    length = Math.Min(fields.length, xxx.Length - (fields.start + iii));
                    str = xxx.Substring(fields.start + iii, length);
                    first = fields.start + iii;
                }

                // The text is kept before the sub-split and conversions, so repeatEmpty tests what
                // was actually in the source.
                rawValue = str;

                if (!fields.dataType.HasValue)
                {
                    // This writes Text into the shared Fields object, so the default stays set for
                    // later calls.
                    fields.dataType = DataType.Text;
                }

                // A second-level split inside the taken text; delimFieldNo is 1-based and gives an
                // empty string when out of range.
                if (fields.delimFieldNo > 0)
                {
                    string[] parts = Utils.Split(str, fields.delimiter, fields.textQualifer, true);
                    if (parts.Count() < fields.delimFieldNo)
                        str = string.Empty;
                    else
                        str = parts[fields.delimFieldNo - 1];
                }

                // Returns before any conversion and before any preview range is recorded.
                if (onlyString)
                    return str;

                if (fields.dataType.Value == DataType.Text)
                {
                    if (preview)
                    {
                        lstSelectedLines[fields].Add(new SelectedLine()
                        {
                            Column = fields.column,
                            Row = row,
                            Start = first,
                            End = first + length
                        });
                    }
                    if (fields.textFormat == TextFormat.Trim)
                    {
                        str = str.Trim();
                    }
                    res = str;
                }
                else if (fields.dataType.Value == DataType.DateTime)
                {
                    if (preview)
                    {
                        lstSelectedLines[fields].Add(new SelectedLine()
                        {
                            Column = fields.column,
                            Row = row,
                            Start = first,
                            End = first + length
                        });
                    }
                    str = str.Trim();
                    // The first date that matches the mask wins; no formats or no match gives
                    // null.
                    var fix = FixDatesForm.ParseMask(fields.dateFormat);

                    res = null;
                    if (fix.Formats.Count > 0)
                    {
                        List<DateTime> dates = FixDatesForm.GetDates2(str, fix);
                        if (dates.Count > 0)
                            res = dates[0];
                    }
                }
                else if (fields.dataType.Value == DataType.Numeric)
                {
                    string sep;
                    string groupSeparator;
                    str = str.Trim();
                    if (preview)
                    {
                        lstSelectedLines[fields].Add(new SelectedLine()
                        {
                            Column = fields.column,
                            Row = row,
                            Start = first,
                            End = first + length
                        });
                    }
                    if (fields.decimalSeparator == DecimalSeparatorEnum.Dot)
                    {
                        sep = ".";
                        groupSeparator = ",";
                    }
                    else
                    {
                        sep = ",";
                        groupSeparator = ".";
                    }

                    // Group separators are removed, then the value is taken as negative if wrapped
                    // in parentheses, and then only digits, the decimal separator and minus signs
                    // are kept.
                    str = str.Replace(groupSeparator, string.Empty);
                    int sign = 1;
                    if (str.Length > 2)
                    {
                        if (str[0] == '(' & str[str.Length - 1] == ')')
                            sign = -1;
                    }
                    str = new string(str.Where(ch => char.IsDigit(ch) || ch == sep[0] || ch == '-').ToArray());
                    // Puts the decimal separator of Utils.CultureInfo in place so the parse below
                    // uses that culture.
                    str = str.Replace(sep, Utils.CultureInfo.NumberFormat.NumberDecimalSeparator);

                    // A trailing minus moves to the front and resets sign, so an explicit minus is
                    // not doubled by parentheses. Example: 1.234,50- with comma decimals becomes
                    // -1234 and 50 hundredths.
                    if (str.EndsWith("-"))
                    {
                        str = "-" + str.Substring(0, str.Length - 1);
                        sign = 1;
                    }
                    if (str.StartsWith("-"))
                    {
                        sign = 1;
                    }

                    if (fields.importEmpty)
                    {
                        if (Utils.IsDouble(str, NumberStyles.Any, Utils.CultureInfo, true))
                            res = Utils.ToDouble((object)str, NumberStyles.Any, Utils.CultureInfo) * sign;
                        else
                            res = string.Empty;
                    }
                    else
                    {
                        res = Utils.ToDouble((object)str, NumberStyles.Any, Utils.CultureInfo) * sign;
                    }
                }
                else if (fields.dataType.Value == DataType.MultiText)
                {
                    // next is the exclusive end row of the block; it stays -1 for other end modes,
                    // and for MarkerN when no listed marker follows, which yields no preview range
                    // and an empty joined value.
                    int next = -1;

                    if (fields.multLineMarker == MultiLineEndEnum.Any)
                    {
                        next = GetNextRowMarker(row, null);
                        // If the marker search finds no row after this one, the block runs to the
                        // last line.
                        if (next <= row)
                        {
                            next = Lines.Count + 1;
                        }
                    }
                    if (fields.multLineMarker == MultiLineEndEnum.MarkerN)
                    {
                        next = GetNextRowMarker(row, fields.SpecificsMarkers);
                    }
                    if (fields.multLineMarker == MultiLineEndEnum.BlankLine)
                    {
                        // Stops at the first blank line after row, and that blank line is not part
                        // of the block.
                        for (int x = row + 1; x <= Lines.Count; x++)
                        {
                            next = x;
                            if (string.IsNullOrEmpty(Utils.ToString(Lines[x]).Trim()))
                                break;
                        }
                    }

                    if (fields.trimSpace)
                    {
                        str = str.Trim();
                    }

                    // Preview records the block size only, for example CountRows 4 for row 10 and
                    // next 14, and returns just the first line's text.
                    if (preview)
                    {
                        if (next > 0)
                        {
                            lstSelectedLines[fields].Add(new SelectedLine()
                            {
                                Column = fields.column,
                                Row = row,
                                Start = fields.start,
                                End = fields.start + length,
                                importCont = fields.importCont,
                                CountRows = next > 0 & next - row > 0 ? next - row : 1
                            });
                        }
                        res = str;
                    }
                    else
                    {
                        // Rebuilds the value from raw lines row to next-1 using fields.start and
                        // fields.length, discarding the text taken above.
                        str = string.Empty;
                        for (int n = row; n <= next - 1; n++)
                        {
                            string line = Lines[n];
                            string _str;
                            if (fields.start > line.Length)
                            {
                                _str = string.Empty;
                            }
                            else if (fields.importCont)
                            {
                                // In continuous mode the first line runs from start to the line
                                // end, the last line from column 0 to start+length, and middle
                                // lines are whole; a one-line block takes the first-line branch.
                                if (n == row)
                                {
                                    length = line.Length - fields.start;
                                    _str = line.Substring(fields.start, length);
                                }
                                else if (n == next - 1)
                                {
                                    _str = line.Substring(0, Math.Min(fields.start + fields.length, line.Length));
                                }
                                else
                                {
                                    _str = line;
                                }
                            }
                            else
                            {
                                length = Math.Min(fields.length, line.Length - fields.start);
                                _str = line.Substring(fields.start, length);
                            }

                            if (fields.trimSpace)
                            {
                                _str = _str.Trim();
                            }

                            // A piece that arrives while the joined text is still empty replaces
                            // it, so empty leading pieces add no separator.
                            if (string.IsNullOrEmpty(str))
                                str = _str;
                            else if (fields.LineBreak_ == LineBreakEnum.NewLine)
                                str = str + "\n" + _str;
                            else if (fields.LineBreak_ == LineBreakEnum.Comma)
                                str = str + "," + _str;
                            else if (fields.LineBreak_ == LineBreakEnum.CommaSpace)
                                str = str + ", " + _str;
                            else if (fields.LineBreak_ == LineBreakEnum.Space)
                                str = str + " " + _str;
                            else
                                str += _str;
                        }
                        res = str;
                    }
                }
                else
                    res = str;
            }

            // A blank source value repeats the field's value from the previous output row, using
            // the index GetColumn returns unchanged.
            if (fields.repeatEmpty && string.IsNullOrEmpty(Utils.ToString(rawValue).Trim()))
            {
                int column = GetColumn(fields);
                if (ResultdDataTable.Rows.Count > 0 && ResultdDataTable.Columns.Count > column)
                    res = ResultdDataTable.Rows[ResultdDataTable.Rows.Count - 1][column];
                else if (lstObj.Count > 0)
                    res = lstObj[lstObj.Count - 1][column];
                else
                    res = null;
            }

            return res;
        }

        /// <summary>
        /// Returns the 1-based position of the field's name among the distinct names of the field
        /// list, in order of first appearance, or 0 if it is absent. Found positions are cached.
        /// Example: Date, Amount, Date, Memo give Date 1, Amount 2, Memo 3.
        /// </summary>
        public int GetColumn(Fields _field)
        {
            int column = 1;
            if (ColumnsCacheDic.ContainsKey(_field.Name))
                return ColumnsCacheDic[_field.Name];
            var columns = importModel.GetFieldList().GroupBy(x => x.Name);
            foreach (var group in columns)
            {
                if (group.Key.Equals(_field.Name))
                {
                    ColumnsCacheDic.Add(_field.Name, column);
                    return column;
                }
                column++;
            }
            return 0;
        }
    }
}
