/*
 * Parses a text or spreadsheet source into a table of rows by finding marker lines and reading
 * field values relative to them. ReadSource loads the lines, and for delimited or Excel input it
 * also builds a DataTable of split values. ReadMarkerRows scans every line and records, per
 * marker, the ascending row numbers that match plus the column offset of each match. RunParse then
 * emits one output row per record-marker row and adds values from the nearest preceding header row
 * and the nearest following footer row. GetDateFormat and GetFirstElement sample the same marker
 * row lists to preview one field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using Microsoft.Win32;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Reads the rows that ImportBase keeps in Lines, and shares its marker dictionaries, exclusion
    /// list and result containers.
    /// </summary>
    public class ImportFixedText : ImportBase
    {
        /// <summary>
        /// Reads this field from every row of its marker and lets FixDatesForm suggest one date
        /// mask from all of those trimmed strings.
        /// </summary>
        public override string GetDateFormat(Fields fld)
        {
            var suggestDatelist = new List<string>();

            // A marker that matched no line has no dictionary entry, so there is nothing to sample
            // and no mask is suggested.
            if (!importModel.MarkerRowsDicByRow.ContainsKey(fld.markerNo))
                return string.Empty;

            var numberOfRow = importModel.MarkerRowsDicByRow[fld.markerNo].Count;
            int sourceRow;
            int rowOffes;

            for (var currentRow = 0; currentRow < numberOfRow; currentRow++)
            {
                sourceRow = importModel.MarkerRowsDicByRow[fld.markerNo][currentRow];
                // The offset list runs parallel to the row list, so the same index gives the match
                // shift for that row.
                rowOffes = importModel.MarkerRowsDicbyOffen[fld.markerNo][currentRow];

                var valueStr = Utils.ToString(GetValue(fld, sourceRow, rowOffes, true, true)).Trim();
                suggestDatelist.Add(valueStr);
            }

            return FixDatesForm.GetSuggestMaskFromList(suggestDatelist);
        }

        public override List<object[]> GetListObjects()
        {
            return lstObj;
        }

        /// <summary>
        /// Builds the result table: column 0 holds a running row number, then one string column per
        /// distinct field name. Rows go to the table, to lstObj, or to the AddRow callback,
        /// depending on saveToList and AddRow. It returns null on cancel or when the parsed row
        /// count exceeds Utils.MaxRow(null) - 1 and IsResultDB is false.
        /// </summary>
        public override DataTable RunParse(Fields field_ = null, bool saveToList = false, Func<object[], int> AddRow = null, long maxRow = 0)
        {
            SetStep(MessagesRes.Preparing, true);
            ResultdDataTable.Clear();
            ResultdDataTable.Columns.Clear();
            ResultdDataTable.Columns.Add(MessagesRes.ImportModel_Row, typeof(int));

            lstObj.Clear();

            var numberOfColumn = 1;

            var invalidFieldList = new List<Fields>();

            // Fields whose marker no longer exists are collected first and removed afterwards,
            // because removing from a List while enumerating it throws.
            foreach (var fields in importModel.FieldList)
            {
                if (Cancel())
                    return null;

                if (!importModel.MarkerList.Any(x => x.No == fields.markerNo))
                {
                    invalidFieldList.Add(fields);
                }
            }

            foreach (var fields in invalidFieldList)
            {
                importModel.FieldList.Remove(fields);
            }



            List<Fields> sortedData;

            // With field_ given, only fields with that No are filled, but every column is still
            // created below.
            if (field_ == null)
                sortedData = importModel.GetFieldList();
            else
            {
                sortedData = importModel.FieldList.Where(x => x.No == field_.No).ToList();
            }

            // Fields that share a name share one column. The table column is therefore found by
            // name, not by field number.
            foreach (var sss in importModel.GetFieldList().GroupBy(x => x.Name))
            {
                if (Cancel())
                    return null;

                Type type;

                type = typeof(string);

                ResultdDataTable.Columns.Add(sss.Key, type).AllowDBNull = true;
                ResultdDataTable.Columns[ResultdDataTable.Columns.Count - 1].ExtendedProperties.Clear();
                // A column records its field's data type only when exactly one field feeds it.
                // Otherwise the type is left null.
                if (sss.Count() == 1)
                    ResultdDataTable.Columns[ResultdDataTable.Columns.Count - 1].ExtendedProperties.Add("DataType", sss.FirstOrDefault().dataType);
                else
                    ResultdDataTable.Columns[ResultdDataTable.Columns.Count - 1].ExtendedProperties.Add("DataType", null);
                numberOfColumn++;
            }

            importModel.ReadMarkerRows(false);

            if (!importModel.IsResultDB && importModel.CountParsedRows > Utils.MaxRow(null) - 1)
            {
                return null;
            }

            listIdxNearRows?.Clear();

            if (Cancel())
                return null;

            SetStep(MessagesRes.ImportWizard_Parsing, true);


            // One slot for the row number plus one per column, so numberOfColumn counts from 1.
            var arr = new object[numberOfColumn];


            var currentRow = 1;
            object value = null;
            var mask = MessagesRes.ImportModel_ParsingMarker;
            var messageField = MessagesRes.ImportModel_ParsingMarkerField;
            var sourceRow = 1;

            // Record markers drive the output rows. If none exist, every marker is treated as a
            // row source.
            var markerList = importModel.MarkerList.Where(x => x.markerType == MarkerType.Record);

            if(!markerList.Any())
            markerList= importModel.MarkerList;
            foreach (var selectedMarker in markerList)
            {
                if (Cancel())
                    return null;

                if (!MarkerRowsDicbyRow.ContainsKey(selectedMarker.No))
                    continue;

                var countRows = MarkerRowsDicbyRow[selectedMarker.No].Count;

                for (var currentOfRow = 0; currentOfRow < countRows; currentOfRow++)
                {
                    // Progress text is refreshed only every 12500 rows, for example at rows 0,
                    // 12500 and 25000.
                    if (currentOfRow % 12500 == 0)
                    {
                        if (field_ != null)
                        {
                            SetStep(string.Format(messageField, selectedMarker.Name, currentOfRow, field_.Name), false);
                        }
                        else
                            SetStep(string.Format(mask, selectedMarker.Name, currentOfRow), false);
                    }

                    if (Cancel())
                        return null;

                    var added = false;
                    for (var i = 0; i < arr.Count(); i++)
                    {
                        arr[i] = null;
                    }

                    // The number is taken before the exclusion check, so an excluded row still
                    // uses up a number.
                    arr[0] = currentRow++;



                    sourceRow = MarkerRowsDicbyRow[selectedMarker.No][currentOfRow];

                    // BinarySearch needs a sorted list. ReadMarkerRows adds rows in ascending
                    // order, so ExcludeRowsList stays sorted.
                    if (ExcludeRowsList.BinarySearch(sourceRow) >= 0)
                    {
                        continue;
                    }

                    var rowsOffen = MarkerRowsDicbyOffen[selectedMarker.No][currentOfRow];

                    foreach (var fields in sortedData.Where(x => x.markerNo == selectedMarker.No))
                    {
                        if (Cancel())
                            return null;
                        value = GetValue(fields, sourceRow, rowsOffen, (field_ != null));
                        arr[GetColumn(fields)] = value;
                        added = true;
                    }

                    // Header and footer markers are matched to each record row, so their fields
                    // repeat on every record they enclose.
                    foreach (var selectedMarkerNoRecord in importModel.MarkerList.Where(x => x.markerType != MarkerType.Record))
                    {
                        if (!MarkerRowsDicbyRow.ContainsKey(selectedMarkerNoRecord.No))
                            continue;

                        var list = MarkerRowsDicbyRow[selectedMarkerNoRecord.No];
                        var listOff = MarkerRowsDicbyOffen[selectedMarkerNoRecord.No];
                        int row;

                        if (selectedMarkerNoRecord.markerType == MarkerType.Header)
                        {
                            if (Cancel())
                                return null;

                            // The row list is ascending, so BinarySearch gives either an exact hit
                            // or the bitwise complement of the insertion point.
                            var idx = list.BinarySearch(MarkerRowsDicbyRow[selectedMarker.No][currentOfRow]);

                            if (idx >= list.Count)
                                continue;

                            if (idx >= 0)
                            {
                                row = list[idx];
                                rowsOffen = listOff[idx];
                            }
                            else
                            {
                                // After negation idx is the insertion point plus one, and idx - 2
                                // is the header just before the record. For headers [3, 10, 20]
                                // and record row 12, BinarySearch returns -3, idx becomes 3, and
                                // row 10 is used. When idx is 1, no header precedes the record.
                                idx = -idx;
                                if (idx > list.Count+1 || idx <= 1)
                                    continue;
                                row = list[idx - 2];
                                rowsOffen = listOff[idx - 2];
                            }
                        }
                        else if (selectedMarkerNoRecord.markerType == MarkerType.Footer)
                        {
                            if (Cancel())
                                return null;

                            // A footer is matched with the same search, but the footer at or after
                            // the record row is taken.
                            var idx = list.BinarySearch(MarkerRowsDicbyRow[selectedMarker.No][currentOfRow]);

                            if (idx >= list.Count)
                                continue;
                            if (idx >= 0)
                            {
                                row = list[idx];
                                rowsOffen = listOff[idx];
                            }
                            else
                            {
                                // For footers [15, 30] and record row 12, BinarySearch returns -1,
                                // idx becomes 1, and list[0] = 15 is used. When idx exceeds Count,
                                // no footer follows, so it is skipped.
                                idx = -idx;
                                if (idx > list.Count)
                                    continue;
                                row = list[idx - 1];
                                rowsOffen = listOff[idx - 1];
                            }
                        }
                        else
                        {
                            // Any other marker type, such as Exclude, adds no values.
                            continue;
                        }

                        foreach (var fields in
                                    sortedData.Where(x => x.markerNo == selectedMarkerNoRecord.No))
                        {
                            if (Cancel())
                                return null;

                            arr[GetColumn(fields)] =
                                GetValue(fields, row, rowsOffen, (field_ != null));
                            added = true;
                        }
                    }

                    // A row is emitted only if at least one field was filled from this record or
                    // its header or footer.
                    if (added)
                    {
                        if (saveToList)
                        {
                            if (AddRow == null)
                            {
                                // arr is reused for every row, so a clone is stored.
                                lstObj.Add(Utils.Clone(arr));
                            }
                            else
                            {
                                // With a callback, rows stream out, and the table keeps only the
                                // latest row as a preview.
                                int readrow = AddRow(Utils.Clone(arr));
                                ResultdDataTable.Rows.Clear();
                                ResultdDataTable.Rows.Add(arr);
                                // break leaves only the row loop of this marker. Later record
                                // markers are still processed.
                                if (maxRow > 0 && readrow >= maxRow)
                                    break;
                            }
                        }
                        else
                            ResultdDataTable.Rows.Add(arr);
                    }
                }

                // Shown after each marker's rows are finished.
                SetStep(string.Format(MessagesRes.ImportWizard_Saving, Path.GetFileName(importModel.SourceFile)),
                    true);

                // No record row has been numbered yet, so one row is built from the first header
                // and the last footer so that their fields still appear.
                if(currentRow == 1)
                {

                    foreach (var selectedMarkerNoRecord in importModel.MarkerList.Where(x => x.markerType != MarkerType.Record))
                    {

                        if (Cancel())
                            return null;

                        if (!MarkerRowsDicbyRow.ContainsKey(selectedMarkerNoRecord.No))
                            continue;

                        var list = MarkerRowsDicbyRow[selectedMarkerNoRecord.No];
                        var listOff = MarkerRowsDicbyOffen[selectedMarkerNoRecord.No];

                        var row2 = 0;
                        short rowsOffen2 = 0;

                        if (ExcludeRowsList.BinarySearch(sourceRow) >= 0)
                        {
                            continue;
                        }

                        if (selectedMarkerNoRecord.markerType == MarkerType.Header)
                        {
                            // Dictionary entries are created only when a row is added, so these
                            // lists are not empty.
                            row2 = list.FirstOrDefault();
                            rowsOffen2 = listOff.FirstOrDefault();
                        }
                        else if (selectedMarkerNoRecord.markerType == MarkerType.Footer)
                        {
                            row2 = list.LastOrDefault();
                            rowsOffen2 = listOff.LastOrDefault();
                        }
                        else
                            continue;

                        foreach (var fields in
                                    sortedData.Where(x => x.markerNo == selectedMarkerNoRecord.No))
                        {
                            arr[GetColumn(fields)] =
                                GetValue(fields, row2, rowsOffen2, (field_ != null));
                        }
                    }

                    // The counter moves past 1, so this fallback runs at most once across all
                    // markers.
                    arr[0] = currentRow++;

                    if (saveToList)
                    {
                        if (AddRow == null)
                            lstObj.Add(Utils.Clone(arr));
                        else
                        {
                            AddRow(arr);
                        }

                        ResultdDataTable.Rows.Clear();
                        ResultdDataTable.Rows.Add(arr);
                    }
                    else
                        ResultdDataTable.Rows.Add(arr);

                }
            }

            return ResultdDataTable;
        }

        /// <summary>
        /// Preview value of a field, taken from the first row where its marker matched. A DateTime
        /// result is formatted with Utils.DateTime2String.
        /// </summary>
        public override string GetFirstElement(Fields field)
        {
            var selectedMarker =
                importModel.MarkerList.FirstOrDefault(x => x.No == field.markerNo);

            object value;
            if (selectedMarker == null ||
                importModel.MarkerRowsDicByRow.ContainsKey(selectedMarker.No) == false)
                return string.Empty;

            if (importModel.MarkerRowsDicByRow[selectedMarker.No].Count == 0)
                return string.Empty;

            value = GetValue(field, importModel.MarkerRowsDicByRow[selectedMarker.No][0],
                importModel.MarkerRowsDicbyOffen[selectedMarker.No][0], true);

            if (value is DateTime date)
            {
                return Utils.DateTime2String(date);
            }

            return Utils.ToString(value);
        }

        /// <summary>
        /// Fixed sources return the loaded Lines. Delimited and Excel sources return a DataTable of
        /// split values. Any other type returns null.
        /// </summary>
        public override object ReadSource()
        {
            ClearDic();

            if (importModel.SourceType == SourceFileType.Fixed)
            {
                Lines.Load();
                return Lines;
            }

            if (importModel.SourceType != SourceFileType.Delimited && importModel.SourceType != SourceFileType.Excel)
                return null;

            var dtSource = new DataTable();

            Lines.Load();

            // When a header row is configured, its values become column names such as "[1] Name",
            // numbered from 1.
            if (importModel.RowField > 0)
            {
                var source_row = ParseRow(importModel.RowField);

                for (var colIndex = 0; colIndex < source_row.Length; colIndex++)
                {
                    var col = source_row[colIndex];
                    dtSource.Columns.Add(string.Format("[{0}] {1}", dtSource.Columns.Count + 1, col));
                }
            }

            // Lines is 1-based, and the header row itself is also added as a data row.
            for (var nRow = 1; nRow <= Lines.Count; nRow++)
            {
                var lineRow = ParseRow(nRow);

                // Rows with more values than there are columns add generic numbered columns, so
                // the widest row sets the column count.
                for (var nCol = dtSource.Columns.Count + 1; nCol <= lineRow.Length; nCol++)
                {
                    dtSource.Columns.Add(string.Format("{0} {1}", MessagesRes.ImportModel_Fields, nCol));
                }

                dtSource.Rows.Add((object[])lineRow);
            }

            return dtSource;
        }

        public override object ReadMarkerRows(bool preview)
        {
            using (new ProgressFactory(BaseForm.model_, false, true))
            {
            string inputLine = string.Empty;
            var stopped = false;
            var sourceRow = 1;
            short positionColStart = 0;

            lstSelectedLines.Clear();
            lstExcludeLines.Clear();

            MarkerRowsDicbyOffen.Clear();
            MarkerRowsDicbyRow.Clear();
            ExcludeRowsList.Clear();

            // Exclude markers are tested first for each line (listShift 0), so by the time other
            // markers are tested, the line is already known to be excluded.
            var markerListWithoutExclude = importModel.MarkerList.Where(x => x.markerType != MarkerType.Exclude).ToList();

            var markerExcludeList = importModel.MarkerList.Where(x => x.markerType == MarkerType.Exclude).ToList();

            var mask = MessagesRes.ImportModel_RowOf;
            var message2 = MessagesRes.ImportWizard_NewLine;

            var countLine = Lines.Count;

            while (sourceRow <= countLine)
            {
                if (Cancel())
                    return null;
                if (importModel.ImportWizard.Progress != null && preview == false && sourceRow % 1000 == 0)
                    SetStep(string.Format(mask, sourceRow, Lines.Count), false);

                inputLine = Lines[sourceRow];

                for (var listShift = 0; listShift < 2; listShift++)
                {
                    var markerList = listShift == 0 ? markerExcludeList : markerListWithoutExclude;

                    foreach (var marker in markerList)
                    {
                        if (Cancel())
                            return null;

                        // For delimited or Excel input, the marker is tested against one cell
                        // only, chosen by its 1-based Column, and a missing cell counts as empty
                        // text.
                        if (importModel.SourceType == SourceFileType.Delimited ||
                            importModel.SourceType == SourceFileType.Excel)
                        {
                            var rowValuesZero = ParseRow(sourceRow);

                            // Column 0 is stored back as 1, so the marker itself is changed.
                            if (marker.Column == 0)
                                marker.Column = 1;

                            if (rowValuesZero.Length >= marker.Column)
                                inputLine = rowValuesZero[marker.Column - 1];
                            else
                                inputLine = string.Empty;
                        }

                        stopped = false;

                        if (string.IsNullOrEmpty(marker.Filter))
                            marker.Filter = string.Empty;

                        // A filter equal to the localized new-line text matches blank or
                        // whitespace-only lines instead of a text pattern.
                        if (marker.Filter.Equals(message2))
                        {
                            if (string.IsNullOrEmpty(inputLine.Trim()))
                                stopped = true;
                        }
                        else
                        {
                            // The filter may float: every start position from start to start +
                            // FloatOften is tried, inclusive. With start 5 and FloatOften 2,
                            // positions 5, 6 and 7 are tried, and a match at 6 gives offset 1.
                            for (var currPosition = marker.start;
                                currPosition <= marker.start + marker.FloatOften;
                                currPosition++)
                            {
                                if (!Utils.EqualsMask(
                                        Utils.Substring(inputLine, currPosition,
                                            marker.Filter.Length), marker.Filter)) continue;

                                stopped = true;
                                positionColStart = (short)(currPosition - marker.start);
                                break;
                            }
                        }

                        if (!stopped)
                            continue;

                        // An exclude match is also recorded under its own marker below. Other
                        // markers skip rows excluded in the first pass.
                        if (marker.markerType == MarkerType.Exclude)
                        {
                            ExcludeRowsList.Add(sourceRow);
                        }
                        else if (ExcludeRowsList.BinarySearch(sourceRow) >= 0)
                        {
                            continue;
                        }

                        if (!MarkerRowsDicbyRow.ContainsKey(marker.No))
                        {
                            MarkerRowsDicbyRow.Add(marker.No, new List<int>());
                            MarkerRowsDicbyOffen.Add(marker.No, new List<short>());
                        }

                        // Rows and offsets are appended in step and in ascending row order.
                        // RunParse's binary searches and index pairing depend on this.
                        MarkerRowsDicbyOffen[marker.No].Add(positionColStart);
                        MarkerRowsDicbyRow[marker.No].Add(sourceRow);
                    }
                }
                sourceRow++;
            }
            }

            return null;
        }
    }
}
