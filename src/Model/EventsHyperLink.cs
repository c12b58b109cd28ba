/*
 * Computes statistics for one column of a worksheet, found by its header text, then copies the
 * rows behind one chosen statistic onto a new sheet. Init must run first, because the other two
 * methods read the model, the Excel application and the FunctionsWrap it stores. StaticsColumn
 * finds the workbook (through a file dialog if no open workbook has that name), the sheet and the
 * column. It reads the whole sheet into _objectByValues, sorts every data row into a Statics
 * object, and picks a row list from that object by property name and optional key.
 * CreateNewSheetForHiberlink then reads the shared fields to write the header and those rows into
 * a sheet of the target workbook.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Security;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// The fields carry state from StaticsColumn into CreateNewSheetForHiberlink, and each
    /// StaticsColumn call overwrites them.
    /// </summary>
    public class EventsHyperLink : Forms.BaseForm
    {
        /// <summary>
        /// The source sheet. CreateNewSheetForHiberlink copies all its cells to the clipboard so it
        /// can paste their formats.
        /// </summary>
        private Worksheet _Worksheet;
        /// <summary>
        /// The sheet created by CreateNewSheetForHiberlink, which StaticsColumn then selects and
        /// activates.
        /// </summary>
        private Worksheet _ResultWorksheet;
        /// <summary>
        /// The workbook that holds the source sheet, found by name or opened from a file.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Workbook _ExcelWorkBook;
        /// <summary>
        /// The target workbook (mWB) that receives the result sheet, which may differ from the
        /// source workbook.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Workbook _NewExcelWorkBook;
        /// <summary>
        /// A snapshot of the source sheet from A1 to the last used row and column, indexed from 1
        /// as Excel returns it; row 1 is the header.
        /// </summary>
        private object[,] _objectByValues;
        private string _SheetName;
        /// <summary>
        /// The header text of the chosen column; together with _Value it forms the result sheet's
        /// name.
        /// </summary>
        private string _ColumnsName;
        private string _FieldInfoName;
        private string _Key;
        private string _Value;


        #region Statics_Columns_Hyperlink
        /// <summary>
        /// Stores the model, its Excel application and a FunctionsWrap over that application. It
        /// always returns true.
        /// </summary>
        public bool Init(AddInModel model)
        {
            model_ = model;
            excelApplication_ = model.ExcelApplication;

            function_ = new FunctionsWrap(model.ExcelApplication);

            return true;
        }


        /// <summary>
        /// mWB receives the result sheet, wbName names the source workbook (empty means the active
        /// one), param1 is the header text, param2 is a Statics property name, and key selects an
        /// integer key when that property is a dictionary. It returns at once without the basic
        /// licence feature.
        /// </summary>
        public void StaticsColumn(Microsoft.Office.Interop.Excel.Workbook mWB, String wbName, String sheetName, String param1, String param2, String key, String message)
        {
            if (!LicenceController.VerifyPermissions(TeamMateVSTO.Security.LicenceController.ProductFeaturePack.basic)) return;

            try

            {
                _ExcelWorkBook = null;
                _Worksheet = null;
                _SheetName = sheetName;
                _ColumnsName = param1;
                _FieldInfoName = param1;
                _Key = key;
                _Value = message;
                _NewExcelWorkBook = mWB;

                // An empty name falls back to the active workbook, which the search below then
                // finds among the open workbooks.
                if (string.IsNullOrEmpty(wbName)) wbName = model_.ExcelApplication.ActiveWorkbook.Name;

                using (progress_ = new Forms.Common.ProgressFactory(model_, false))
                {
                    SetStep(MessagesRes.Statics_Step_Run, true);

                    // Workbook names must match exactly; string.Equals compares case-sensitively.
                    foreach (Workbook wb in model_.ExcelApplication.Workbooks)
                    {
                        if (wb.Name.Equals(wbName))
                        {
                            _ExcelWorkBook = wb;
                            break;
                        }
                    }

                    if (_ExcelWorkBook == null)
                    {
                        System.Windows.Forms.OpenFileDialog open_dialog = new System.Windows.Forms.OpenFileDialog();// Display the Open dialog box.
                        open_dialog.Filter = String.Format(MessagesRes.Files_Excel_Filter, wbName, MessagesRes.Files_TXT);

                        // The progress display is stopped before the modal dialog and restarted
                        // after it. Cancelling the dialog returns without a message.
                        progress_.Stop();
                        if (open_dialog.ShowDialog() != DialogResult.OK) return;

                        SetStep(MessagesRes.Statics_Step_Run, true);

                        _ExcelWorkBook = excelApplication_.Workbooks.Open(open_dialog.FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                     Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                                     Type.Missing, Type.Missing, Type.Missing);

                        if (_ExcelWorkBook == null)
                        {
                            progress_.Stop();
                            ViewsHelper.ShowMessage(string.Format(MessagesRes.Event_Can_t_opent_file, wbName));
                            return;
                        }
                    }

                    // The sheet name must also match exactly; if it is not found, the user gets a
                    // message and nothing is written.
                    foreach (Worksheet ws in _ExcelWorkBook.Worksheets)
                    {
                        if (ws.Name.Equals(sheetName))
                        {
                            _Worksheet = ws;
                            break;
                        }
                    }

                    if (_Worksheet == null)
                    {
                        progress_.Stop();
                        ViewsHelper.ShowMessage(string.Format(MessagesRes.Event_Can_t_opent_sheet, sheetName));
                        return;
                    }

                    int xlRowMax = SheetHelper.GetLastRowIndex(_Worksheet);
                    int xlColumnMax = SheetHelper.GetLastColumnIndex(_Worksheet);

                    int Col = 0;
                    int columnIndex = 0;
                    // Col counts every header cell, empty or not, so it is the sheet column
                    // number. With headers "A", empty, "B", searching "B" gives 3. If a name
                    // repeats, the last match wins.
                    foreach (Range range in SheetHelper.GetColumnRange(_Worksheet))
                    {
                        columnIndex++;

                        if (range.Value2 == null) continue;

                        if (range.Value2.ToString() == param1)
                            Col = columnIndex;
                    }

                    if (Col == 0)
                    {
                        progress_.Stop();
                        ViewsHelper.ShowMessage(string.Format(MessagesRes.Event_Can_t_opent_column, param1));
                        return;
                    }

                    // A single bulk read avoids one COM call per cell; the loop below indexes it
                    // as [row, Col].
                    _objectByValues = (object[,])_Worksheet.Range[_Worksheet.Cells[1, 1], _Worksheet.Cells[xlRowMax, xlColumnMax]].Value;

                    SetStep(string.Format(MessagesRes.Statics_Step_Columns, MessagesRes.Statics_Step_Run, 1, xlColumnMax), true);
                    var basicMaths_Sum_OfValues = new List<double>();
                    var basicMaths_Sum_OfDates = new List<double>();
                    var statistics = new Statics();

                    // The loop starts at 2 to skip the header. It checks each row as numeric, then
                    // date, then text, then empty, and puts it in at most one bucket.
                    for (int i = 2; i <= xlRowMax; i++)
                    {
                        // Cancelling here returns before any result sheet is created.
                        if (Cancel()) return;
                        var val = _objectByValues[i, Col];
                        statistics.FieldInfo_NofCells++;

                        // A numeric cell that CellValues.IsErrorValue flags enters no list, so it
                        // counts only toward FieldInfo_NofCells.
                        if (val.IsNumeric())
                        {
                            double number = Convert.ToDouble(val);
                            if (!CellValues.IsErrorValue(number))
                            {
                                basicMaths_Sum_OfValues.Add(number);
                                statistics.FieldInfo_NofNumericCells.Add(i);
                            }
                        }
                        else if (val is DateTime)
                        {
                            DateTime date = (DateTime)val;
                            // Dates are held as Unix timestamps so the double-based Max and Min
                            // can work on them; they are converted back below.
                            basicMaths_Sum_OfDates.Add(function_.ConvertToUnixTimestamp(date));
                            statistics.FieldInfo_NofDateCells.Add(i);
                            // Row numbers are grouped by day of week (DayOfWeek, Sunday 0 to
                            // Saturday 6), by month 1 to 12 and by year. These integer keys are
                            // what the key parameter can pick later.
                            if (!statistics.DateAnalysis_Dayofweek.ContainsKey((int)date.DayOfWeek)) statistics.DateAnalysis_Dayofweek.Add((int)date.DayOfWeek, new List<int>());
                            statistics.DateAnalysis_Dayofweek[(int)date.DayOfWeek].Add(i);
                            if (!statistics.DateAnalysis_Month.ContainsKey(date.Month)) statistics.DateAnalysis_Month.Add(date.Month, new List<int>());
                            statistics.DateAnalysis_Month[date.Month].Add(i);
                            if (!statistics.DateAnalysis_Year.ContainsKey(date.Year)) statistics.DateAnalysis_Year.Add(date.Year, new List<int>());
                            statistics.DateAnalysis_Year[date.Year].Add(i);
                        }
                        else if (!string.IsNullOrEmpty(Convert.ToString(val)))
                            statistics.FieldInfo_NofTextCells.Add(i);
                        else
                            statistics.FieldInfo_NofEmptyCells.Add(i);
                    }

                    statistics.Name = param1;
                    // These counts and every statistic below use only the numeric list, so dates
                    // and text do not affect them.
                    statistics.BasicMaths_NofPositiveCells = basicMaths_Sum_OfValues.Where(x => x > 0).Count();
                    statistics.BasicMaths_NofNegativeCells = basicMaths_Sum_OfValues.Where(x => x < 0).Count();
                    statistics.BasicMaths_NofZeroCells = basicMaths_Sum_OfValues.Where(x => x == 0).Count();

                    statistics.BasicMaths_Sum = basicMaths_Sum_OfValues.Sum();
                    // Each statistic guards against an empty list and falls back to 0.
                    statistics.BasicMaths_Mean = (basicMaths_Sum_OfValues.Count() > 0 ? function_.Average(basicMaths_Sum_OfValues.ToArray()) : 0d);

                    // If the column holds any date, Maximum, Minimum and Range describe dates,
                    // with Range in whole days: 1 Jan to 31 Jan gives 30. Numeric cells in the
                    // same column then do not affect these three.
                    if (basicMaths_Sum_OfDates.Count > 0)
                    {
                        function_.ConvertFromUnixTimestamp(function_.Max(basicMaths_Sum_OfDates.ToArray()));
                        statistics.BasicMaths_Maximum = function_.ConvertFromUnixTimestamp(function_.Max(basicMaths_Sum_OfDates.ToArray()));
                        statistics.BasicMaths_Minimum = function_.ConvertFromUnixTimestamp(function_.Min(basicMaths_Sum_OfDates.ToArray()));
                        statistics.BasicMaths_Range = ((DateTime)statistics.BasicMaths_Maximum - (DateTime)statistics.BasicMaths_Minimum).Days;
                    }
                    else
                    {
                        // Without dates these come from the numbers; with no numbers either, all
                        // three are 0.
                        statistics.BasicMaths_Maximum = (basicMaths_Sum_OfValues.Count() > 0 ? function_.Max(basicMaths_Sum_OfValues.ToArray()) : 0d);
                        statistics.BasicMaths_Minimum = (basicMaths_Sum_OfValues.Count() > 0 ? function_.Min(basicMaths_Sum_OfValues.ToArray()) : 0d);
                        statistics.BasicMaths_Range = (double)statistics.BasicMaths_Maximum - (double)statistics.BasicMaths_Minimum;
                    }

                    statistics.AdvancedMaths_Median = (basicMaths_Sum_OfValues.Count() > 0 ? function_.Median(basicMaths_Sum_OfValues.ToArray()) : 0d);
                    statistics.AdvancedMaths_Mode = (basicMaths_Sum_OfValues.Count() > 0 ? function_.Mode(basicMaths_Sum_OfValues.ToArray()) : 0);
                    statistics.AdvancedMaths_StandardDeviation = (basicMaths_Sum_OfValues.Count() > 0 ? function_.StDev(basicMaths_Sum_OfValues.ToArray()) : 0);
                    statistics.AdvancedMaths_SampleVariance = (basicMaths_Sum_OfValues.Count() > 0 ? function_.Var(basicMaths_Sum_OfValues.ToArray()) : 0);
                    statistics.AdvancedMaths_Kurtosis = (basicMaths_Sum_OfValues.Count() > 0 ? function_.Kurt(basicMaths_Sum_OfValues.ToArray()) : 0);
                    statistics.AdvancedMaths_Skewness = (basicMaths_Sum_OfValues.Count() > 0 ? function_.Skew(basicMaths_Sum_OfValues.ToArray()) : 0);

                    // The positive and negative groups repeat the statistics on filtered copies of
                    // the list. Zero belongs to neither group.
                    statistics.Positive_Sum = basicMaths_Sum_OfValues.Where(x => x > 0).Count() > 0 ? function_.Sum(basicMaths_Sum_OfValues.Where(x => x > 0).ToArray()) : 0d;
                    statistics.Positive_Mean = (basicMaths_Sum_OfValues.Where(x => x > 0).Count() > 0 ? function_.Average(basicMaths_Sum_OfValues.Where(x => x > 0).ToArray()) : 0d);

                    statistics.Positive_Maximum = basicMaths_Sum_OfValues.Where(x => x > 0).Count() > 0 ? function_.Max(basicMaths_Sum_OfValues.Where(x => x > 0).ToArray()) : 0d;
                    statistics.Positive_Minimum = basicMaths_Sum_OfValues.Where(x => x > 0).Count() > 0 ? function_.Min(basicMaths_Sum_OfValues.Where(x => x > 0).ToArray()) : 0d;
                    // For example, positives 2, 5 and 9 give a Positive_Range of 9 - 2 = 7.
                    statistics.Positive_Range = basicMaths_Sum_OfValues.Where(x => x > 0).Count() > 0 ? statistics.Positive_Maximum - statistics.Positive_Minimum : 0d;
                    statistics.Positive_Median = (basicMaths_Sum_OfValues.Where(x => x > 0).Count() > 0 ? function_.Median(basicMaths_Sum_OfValues.Where(x => x > 0).ToArray()) : 0d);

                    statistics.Positive_Mode = (basicMaths_Sum_OfValues.Where(x => x > 0).Count() > 0 ? function_.Mode(basicMaths_Sum_OfValues.Where(x => x > 0).ToArray()) : 0);
                    statistics.Positive_StandardDeviation = (basicMaths_Sum_OfValues.Where(x => x > 0).Count() > 0 ? function_.StDev(basicMaths_Sum_OfValues.Where(x => x > 0).ToArray()) : 0);
                    statistics.Positive_SampleVariance = (basicMaths_Sum_OfValues.Where(x => x > 0).Count() > 0 ? function_.Var(basicMaths_Sum_OfValues.Where(x => x > 0).ToArray()) : 0);
                    statistics.Positive_Kurtosis = (basicMaths_Sum_OfValues.Where(x => x > 0).Count() > 0 ? function_.Kurt(basicMaths_Sum_OfValues.Where(x => x > 0).ToArray()) : 0);
                    statistics.Positive_Skewness = (basicMaths_Sum_OfValues.Where(x => x > 0).Count() > 0 ? function_.Skew(basicMaths_Sum_OfValues.Where(x => x > 0).ToArray()) : 0);

                    statistics.Negative_Sum = basicMaths_Sum_OfValues.Where(x => x < 0).Count() > 0 ? function_.Sum(basicMaths_Sum_OfValues.Where(x => x < 0).ToArray()) : 0d;
                    statistics.Negative_Mean = (basicMaths_Sum_OfValues.Where(x => x < 0).Count() > 0 ? function_.Average(basicMaths_Sum_OfValues.Where(x => x < 0).ToArray()) : 0d);

                    statistics.Negative_Maximum = basicMaths_Sum_OfValues.Where(x => x < 0).Count() > 0 ? function_.Max(basicMaths_Sum_OfValues.Where(x => x < 0).ToArray()) : 0d;
                    statistics.Negative_Minimum = basicMaths_Sum_OfValues.Where(x => x < 0).Count() > 0 ? function_.Min(basicMaths_Sum_OfValues.Where(x => x < 0).ToArray()) : 0d;
                    // For example, negatives -8 and -3 give Maximum -3 and Minimum -8, so
                    // Negative_Range is 5.
                    statistics.Negative_Range = (basicMaths_Sum_OfValues.Where(x => x < 0).Count() > 0 ? statistics.Negative_Maximum - statistics.Negative_Minimum : 0d);
                    statistics.Negative_Median = (basicMaths_Sum_OfValues.Where(x => x < 0).Count() > 0 ? function_.Median(basicMaths_Sum_OfValues.Where(x => x < 0).ToArray()) : 0d);

                    statistics.Negative_Mode = (basicMaths_Sum_OfValues.Where(x => x < 0).Count() > 0 ? function_.Mode(basicMaths_Sum_OfValues.Where(x => x < 0).ToArray()) : 0);
                    statistics.Negative_StandardDeviation = (basicMaths_Sum_OfValues.Where(x => x < 0).Count() > 0 ? function_.StDev(basicMaths_Sum_OfValues.Where(x => x < 0).ToArray()) : 0);
                    statistics.Negative_SampleVariance = (basicMaths_Sum_OfValues.Where(x => x < 0).Count() > 0 ? function_.Var(basicMaths_Sum_OfValues.Where(x => x < 0).ToArray()) : 0);
                    statistics.Negative_Kurtosis = (basicMaths_Sum_OfValues.Where(x => x < 0).Count() > 0 ? function_.Kurt(basicMaths_Sum_OfValues.Where(x => x < 0).ToArray()) : 0);
                    statistics.Negative_Skewness = (basicMaths_Sum_OfValues.Where(x => x < 0).Count() > 0 ? function_.Skew(basicMaths_Sum_OfValues.Where(x => x < 0).ToArray()) : 0);

                    // i1 and i2 are both 1, so the selection below covers only row 1 of the last
                    // source column.
                    int i1 = 1, i2 = i1, step = 1;


                    SetStep(string.Format(MessagesRes.Statics_Step_Save, step++, false), true);

                    // param2 must name a public Statics property. Type.GetProperty returns null
                    // for an unknown name, so GetValue then throws, and the catch below logs the
                    // exception.
                    var Resul_List = statistics.GetType().GetProperty(param2).GetValue(statistics, null);

                    // Dictionary properties are narrowed by key. For example, param2
                    // "DateAnalysis_Month" with key "3" gives the rows dated in March. A
                    // non-integer key or a key that is not present throws into the catch.
                    if (Resul_List is SortedDictionary<int, List<int>>)
                        Resul_List = (Resul_List as SortedDictionary<int, List<int>>)[int.Parse(key)];

                    // Only a List<int> passes this cast with its rows; the result sheet is built
                    // from the rows in the order they were collected.
                    CreateNewSheetForHiberlink(Resul_List as List<int>, Col);
                    _ResultWorksheet.Range[_ResultWorksheet.Cells[i1, xlColumnMax], _ResultWorksheet.Cells[i2, xlColumnMax]].Cells.Select();
                    SheetHelper.ActivateFirstCellAndFillTab(_ResultWorksheet, false);

                    progress_.Stop();
                    // Clears the whole-sheet copy left on the clipboard by
                    // CreateNewSheetForHiberlink.
                    Utils.ClipboardClear();
                }

            }



            catch (Exception e)
            {
                // The using block has already disposed the progress form by the time this runs.
                // The log entry carries the active workbook's title.
                EventLogHelper.LogException(e, model_.ExcelApplication.ActiveWorkbook.Title);

            }


        }

        /// <summary>
        /// Reads _ColumnsName, _Value, _NewExcelWorkBook, _Worksheet and _objectByValues, so
        /// StaticsColumn must set them first. Returns an A1 reference to the main column on the new
        /// sheet, or an empty string when rows is empty.
        /// </summary>
        public string CreateNewSheetForHiberlink(List<int> rows, int mainCol)
        {
            // Turning off alerts lets the delete below run without a confirmation prompt. Turning
            // off screen updating hides the intermediate steps.
            model_.ExcelApplication.DisplayAlerts = false;
            model_.ExcelApplication.ScreenUpdating = false;


            // The name joins the header text, BookHelper's suffix and the message, so the same
            // column and message always map to the same sheet name.
            string new_sheet_ws = _ColumnsName + BookHelper.NEW_WORKSHEET_SUFFIX + _Value;


            string sheetName = "";
            Worksheet existing_ws = null;

            // With no rows nothing is created, and both application flags are restored before
            // returning.
            if (rows.Count == 0)
            {
                model_.ExcelApplication.DisplayAlerts = true;
                model_.ExcelApplication.ScreenUpdating = true;
                return string.Empty;
            }


            // An older sheet with that name is first renamed to "_TruncatedSheetName", because
            // sheetName is empty. This frees the name for the new sheet, and the old sheet is
            // deleted further down.
            if (BookHelper.GetExistSheets(_NewExcelWorkBook).Contains(new_sheet_ws))
            {
                existing_ws = BookHelper.GetWorksheetByName(model_, new_sheet_ws);

                BookHelper.SetSheetName(existing_ws, model_, sheetName + "_TruncatedSheetName", progress_);
            }

            // Add a worksheet to the Excel Workbook.
            _ResultWorksheet = _NewExcelWorkBook.Worksheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            BookHelper.SetSheetName(_ResultWorksheet, model_, new_sheet_ws, progress_);

            // The copy puts the source sheet's cells on the clipboard so the paste below can take
            // their formats.
            _Worksheet.Cells.Copy();

            // The array is indexed from 0: one header row plus one row per listed row, as wide as
            // the snapshot.
            object[,] _newObjectByValues = new object[rows.Count + 1, _objectByValues.GetLength(1)];

            int row_index_new = 1;

            // Row 1 of the snapshot, the header, becomes the first output row.
            for (int colm = 1; colm <= _objectByValues.GetLength(1); colm++) _newObjectByValues[row_index_new - 1, colm - 1] = _objectByValues[1, colm];

            row_index_new++;

            // Each listed source row is copied in list order. For example, rows [4, 7] become
            // output rows 2 and 3.
            foreach (int row in rows)
            {
                for (int colm = 1; colm <= _objectByValues.GetLength(1); colm++) _newObjectByValues[row_index_new - 1, colm - 1] = _objectByValues[row, colm];

                row_index_new++;
            }

            int columnCount = _objectByValues.GetLength(1);
            int rowCount = (rows.Count + 1);

            // Only formats are pasted from the clipboard. The values are written afterwards from
            // the array.
            _ResultWorksheet.Range["$A$1:$E$1"].PasteSpecial(
               Microsoft.Office.Interop.Excel.XlPasteType.xlPasteFormats,
               Microsoft.Office.Interop.Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone,
               Type.Missing, Type.Missing);

            // The whole array is written in one assignment to a range of rowCount rows by the
            // snapshot's column count.
            Range Range2 = _ResultWorksheet.Range[_ResultWorksheet.Cells[1, 1],
                _ResultWorksheet.Cells[rowCount, _objectByValues.GetLength(1)]];
            Range2.Value2 = _newObjectByValues;

            Range2 = null;

            // This covers the main column from the header to the last output row. For sheet "X",
            // mainCol 3 and two rows it gives "X!$C$1:$C$3", since Address defaults to absolute
            // references.
            Range Range1 = _ResultWorksheet.Range[_ResultWorksheet.Cells[1, mainCol],
                                                  _ResultWorksheet.Cells[rowCount, mainCol]];

            string refersToA1 = _ResultWorksheet.Name + "!" + Range1.Address[Type.Missing, Type.Missing, XlReferenceStyle.xlA1, Type.Missing, Type.Missing];
            Range1 = null;


            // The old sheet is deleted only after the new one holds the name; alerts are still
            // off, so no prompt appears.
            if (existing_ws != null) existing_ws.Delete();




            _ResultWorksheet.Visible = XlSheetVisibility.xlSheetVisible;


            model_.ExcelApplication.DisplayAlerts = true;
            model_.ExcelApplication.ScreenUpdating = true;

            // Alerts and screen updating are restored before the reference is returned.
            return refersToA1;

        }

        #endregion

    }
}
