/*
 * Prepares the current test's source data before the test runs. It opens the test's source
 * workbook through a HiddenWorkbook and, if the test asks for it, refreshes that workbook's
 * queries and tables. In Excel processing it copies the source sheet, or only the selected
 * columns, into the module's result workbook as a list object. In database processing it reads the
 * source cells column by column into a typed AnyValuesCM buffer. Fields such as LastRow,
 * LastColumn, CountResult, activeSourceSheet and report are set along the way, and the hidden
 * workbook is disposed in a finally block before the destination sheet is activated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.SuperModules.ViewModels;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class CurrentWorksheetTest : TestForm
    {
        /// <summary>
        /// Performs preparation to run Test data from worksheets, workbooks.
        /// </summary>
        public void PrepareExcelRun()
        {
            #region Observation
            // Wraps the test's source workbook; it is disposed in the finally block whatever path
            // is taken, including both early returns.
            HiddenWorkbook sourceWorkbook = new HiddenWorkbook(test);
            try
            {
                // Refreshing happens only when the test's UpdateQueries parameter converts to
                // true.
                if (Utils.ToBoolean(test.GetValue((int) ParamEnum.UpdateQueries)))
                {
                    bool ignoreErrors = Utils.ToBoolean(test.GetValue((int) ParamEnum.IgnoreErrorsQueries));
                    // The object is scoped to the refresh and is disposed when this block ends.
                    using (ExcelChanges eventDisable = new ExcelChanges(model_.ExcelApplication))
                    {
                        // Screen updating, status bar and alerts are switched on for the refresh
                        // and switched off again once it completes normally.
                        excelApplication_.ScreenUpdating = true;
                        excelApplication_.DisplayStatusBar = true;
                        excelApplication_.DisplayAlerts = true;

                        // With errors ignored, every sheet of the workbook is refreshed and a
                        // failure only clears report. Otherwise only the active sheet is
                        // refreshed, and an exception leaves the method through the finally block.
                        if (ignoreErrors)
                        {
                            foreach (Worksheet sheet in BookHelper.GetBookSheets(model_, sourceWorkbook.ActiveWorkbook))
                            {
                                // ListObjects is a 1-based COM collection, so j runs from 1 to
                                // Count inclusive.
                                for (int j = 1; j <= sheet.ListObjects.Count; j++)
                                {
                                    try
                                    {
                                        // A list object may carry a query table, a table object,
                                        // both or neither, and each one present is refreshed.
                                        // Refresh(false) runs the query in the foreground, so its
                                        // boolean result is known before the loop moves on.
                                        if (sheet.ListObjects[j].QueryTable != null)
                                        {
                                            if (!sheet.ListObjects[j].QueryTable.Refresh(false))
                                                report = false;
                                        }

                                        if (sheet.ListObjects[j].TableObject != null)
                                        {
                                            if (!sheet.ListObjects[j].TableObject.Refresh())
                                                report = false;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                        // An exception from one table counts as a failure, but the
                                        // remaining tables are still refreshed.
                                        report = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // In this path the Refresh result is ignored and report is left
                            // unchanged.
                            for (int j = 1; j <= sourceWorkbook.ActiveSheet.ListObjects.Count; j++)
                            {
                                if (sourceWorkbook.ActiveSheet.ListObjects[j].QueryTable != null)
                                    sourceWorkbook.ActiveSheet.ListObjects[j].QueryTable.Refresh(false);
                            }
                        }
                        //сhanging to false!!!
                        excelApplication_.DisplayAlerts = false;
                        excelApplication_.ScreenUpdating = false;
                        excelApplication_.DisplayStatusBar = false;
                    }
                }
                // In scheduled mode a failed refresh records an UpdateQuery error code and stops
                // preparation. Outside that mode preparation continues.
                if (model_.IsModeSchedule && !report)
                {
                    Scheduler.SchedulerHelper.SetCodeError(CodeErrorEnum.UpdateQuery);
                    return;
                }
                // From here the test's source data points at the active sheet of the hidden
                // workbook.
                activeSourceSheet = sourceWorkbook.ActiveSheet;
                test.SourceData.SetWorksheet(activeSourceSheet);
                SetStep(MessagesRes.Preparing);

                // Row 1 is the header, so data rows are 2..LastRow; for example, LastRow 101 gives
                // CountResult 100.
                LastRow = SheetHelper.GetLastRowIndex(test.SourceData.Sheet);
                LastColumn = SheetHelper.GetLastColumnIndex(test.SourceData.Sheet);
                // The branch below depends on this choice, which comes from the module's
                // processing-method flag.
                module_.GetDestinationData(test).TypeSource =
                    module_.processingMethodIsExcel ? TypeSourceEnum.Excel : TypeSourceEnum.Database;
                CountResult = SheetHelper.GetLastRowIndex(test.SourceData.Sheet) - 1;

                if (module_.GetDestinationData(test).TypeSource == TypeSourceEnum.Excel)
                {
                    // In large-file copy mode, or when the settings define columns, only the names
                    // of the active output columns are copied; otherwise the whole sheet is
                    // copied.
                    if (module_.LargeFileModeCopy ||
                        model_.Settings.DefineColumns)
                    {
                        List<string> headNames = new List<string>();

                        headNames = GetActiveOutputColumns().Select(row => row.Name).ToList();

                        BookHelper.CopySelectedColumnToWorkbook(excelApplication_, test.SourceData.Sheet,
                            headNames, true, test.RECORD_ID_NAME, module_.ResultWorkbook);
                    }
                    else
                        BookHelper.CopySheetToNewWorkbook(excelApplication_, test.SourceData.Sheet, true,
                            test.RECORD_ID_NAME, "", module_.ResultWorkbook);

                    // The copy is taken as the last sheet of the result workbook and is renamed to
                    // the test's table name.
                    Worksheet worksheet = (Worksheet) module_.ResultWorkbook.Worksheets[module_.ResultWorkbook.Worksheets.Count];
                    worksheet.Name = test.GetTableName();
                    // The source workbook may be closed only if no later source test uses the same
                    // file. Nodes before the current test are passed over until begin turns true;
                    // nodes flagged as navigation-moved are always skipped. For example, with
                    // nodes A (current), B (another file) and C (same file), C sets closingAllowed
                    // to false.
                    if (module_.LargeFileModeClose)
                    {
                        bool closingAllowed = true;
                        bool begin = false;
                        foreach (TestNodeViewModelBase testNode in module_.GetSourceNodes())
                        {
                            if (Utils.ToBoolean(testNode.Test.GetValue(prmUpTestNavigationMoved)))
                                continue;

                            if (begin)
                            {
                                using (HiddenWorkbook tempNodeWB = new HiddenWorkbook(testNode.Test))
                                {
                                    if (string.IsNullOrEmpty(tempNodeWB.FileName))
                                        continue;

                                    // File names are compared trimmed and upper-cased, so
                                    // differences only in case or outer spaces still count as the
                                    // same file.
                                    if (!tempNodeWB.FileName.ToUpper().Trim()
                                        .Equals(sourceWorkbook.FileName.ToUpper().Trim()))
                                        continue;

                                    closingAllowed = false; //There is the usage , and can not close.
                                    break;
                                }
                            }

                            // begin is set after the check, so the current node itself is never
                            // compared.
                            if (testNode.Test.idxControl == test.idxControl)
                                begin = true;
                        }

                        if (closingAllowed)
                        {
                            // Captured before closing, so the module's active sheet can be
                            // redirected to the copy if it belonged to the source workbook.
                            bool IsRewriteAction = module_.ActiveSheet.Parent == test.SourceData.Workbook;
                            model_.ExcelApplication.DisplayAlerts = true;
                            // The progress window is disposed before the close and recreated after
                            // it. Alerts stay on during the close, so Excel can show its own
                            // prompts.
                            progress_.Dispose();
                            test.SourceData.MarkOrigSource();

                            test.SourceData.Workbook.Activate();
                            test.SourceData.Workbook.Close();

                            module_.ResultWorkbook.Activate();

                            progress_ = new ProgressFactory(model_);
                            model_.ExcelApplication.DisplayAlerts = false;
                            // After the close, the source data, activeSourceSheet and possibly the
                            // module's active sheet all point at the copy, so later steps read
                            // from the result workbook.
                            test.SourceData.SetWorksheet(worksheet);
                            if (IsRewriteAction)
                                module_.ActiveSheet = worksheet;

                            activeSourceSheet = worksheet;
                        }
                    }

                    module_.GetDestinationData(test).SetWorksheet(worksheet);
                    // The new list object spans row 1 to LastRow and one column beyond LastColumn;
                    // for example, source data in A1:E100 gives a table over A1:F100.
                    SheetHelper.ConvertToRange(module_.GetDestinationData(test).Sheet);
                    module_.GetDestinationData(test).Sheet.ListObjects.Add(XlListObjectSourceType.xlSrcRange, module_.GetDestinationData(test).Sheet.get_Range(module_.GetDestinationData(test).Sheet.Cells[1, 1], module_.GetDestinationData(test).Sheet.Cells[LastRow, LastColumn + 1]));
                }
                else
                {
                    // In the database path nothing is copied to a sheet; the destination only
                    // receives the workbook, the table name and the data row count.
                    if (module_.GetDestinationData(test).TypeSource == TypeSourceEnum.Database)
                    {
                        LastRow = SheetHelper.GetLastRowIndex(test.SourceData.Sheet);
                        LastColumn = SheetHelper.GetLastColumnIndex(test.SourceData.Sheet);
                        module_.ResultWorkbook.Activate();
                        module_.GetDestinationData(test).Workbook = module_.ResultWorkbook;
                        module_.GetDestinationData(test).Workbook = module_.ResultWorkbook;
                        module_.GetDestinationData(test).TableName = test.GetTableName();
                        module_.GetDestinationData(test).CountRows = LastRow - 1;

                        // IsFirstSource is passed in and then cleared, so only the first source
                        // prepared in the module sees it as true.
                        using (AnyValuesCM values = new AnyValuesCM(module_.GetDestinationData(test),
                            module_.IsFirstSource, false, 0,
                            true))
                        {
                            module_.IsFirstSource = false;

                            // Only fields with a non-negative ColumnIndex are buffered, and the
                            // buffer is sized for LastRow - 1 data rows.
                            List<CustomColumn> columns = module_.GetFieldItemsSM(test, null, -1).Where(x => x.ColumnIndex >= 0).ToList();
                            values.Init(columns, LastRow - 1);
                            // Credentials are created unless the model's MSI flag is set.
                            if (!BaseForm.model_.MSI)
                                CreateCredentials();

                            // This step needs at least one data row; the range starts at row 2,
                            // which leaves out the header.
                            if (LastRow > 1)
                            {
                                using (CellValuesByColumn valuesSource =
                                    new CellValuesByColumn(
                                        test.SourceData.Sheet.get_Range(
                                            test.SourceData.Sheet.Cells[2, 1],
                                            test.SourceData.Sheet.Cells[LastRow, LastColumn])))
                                {
                                    // Cancellation is checked once before reading, and returning
                                    // here still disposes the workbook in the finally block.
                                    if (Cancel())
                                        return;
                                    int rowValues = 1;
                                    foreach (var item in columns)
                                    {
                                        if (item.ColumnIndex < 0)
                                            continue;

                                        // The source column is found by searching header captions
                                        // by value; a field with no matching caption is skipped,
                                        // leaving its buffer column unfilled.
                                        int colSource = GetColumnIndexByCaptionGeneralTest(test.SourceData.Sheet,
                                            item.Name,
                                            XlFindLookIn.xlValues);

                                        if (colSource < 0)
                                            continue;

                                        // rowValues is the buffer's column for this field, looked
                                        // up by name in AnyFields; the indexers take the data row
                                        // first and the column second.
                                        rowValues = values.GetIndexColumn(AnyFields.FirstOrDefault(field => field.Name == item.Name));
                                        int colValues = 1;

                                        // colValues walks the data rows from 1 to
                                        // valuesSource.Length and uses the same index for the
                                        // source and the buffer.
                                        while (colValues <= valuesSource.Length)
                                        {
                                            // An empty cell is stored as null whatever the field
                                            // type.
                                            if (string.IsNullOrEmpty(Utils.ToString(valuesSource[colValues, colSource])))
                                            {
                                                values[colValues, rowValues] = null;
                                                colValues++;

                                                continue;
                                            }

                                            switch (item.Type2)
                                            {
                                                case DataTypeTest.Text:
                                                    values[colValues, rowValues] =
                                                        Utils.ToString(valuesSource[colValues, colSource]);
                                                    break;
                                                // If the number can't be parsed, null is stored
                                                // instead of the converter's fallback value.
                                                case DataTypeTest.Numeric:
                                                    values[colValues, rowValues] = Utils.ToDouble(
                                                        valuesSource[colValues, colSource], out bool success);

                                                    if (success)
                                                        break;

                                                    values[colValues, rowValues] = null;
                                                    break;
                                                case DataTypeTest.Date:

                                                    DateTime value =
                                                        Utils.ToDate(valuesSource[colValues, colSource]);

                                                    // DateTime.MaxValue is the conversion's failure
                                                    // value, and it is stored as null.
                                                    if (value == DateTime.MaxValue)
                                                    {
                                                        values[colValues, rowValues] = null;
                                                        break;
                                                    }

                                                    values[colValues, rowValues] = value;
                                                    break;
                                                case DataTypeTest.Time:
                                                    // Times are parsed using the field's own mask as the
                                                    // only accepted format.
                                                    DateTime valueTime = Utils.ToTime(
                                                        valuesSource[colValues, colSource],
                                                        new[] {item.Mask});

                                                    if (valueTime == DateTime.MaxValue)
                                                    {
                                                        values[colValues, rowValues] = null;
                                                        break;
                                                    }

                                                    // For an Excel destination only the fraction of the
                                                    // day is kept; for example, 18:00 on any date has an
                                                    // OADate ending in .75, so 0.75 is stored.
                                                    if (module_.GetDestinationData(test).TypeSource ==
                                                        TypeSourceEnum.Excel)
                                                    {
                                                        values[colValues, rowValues] =
                                                            valueTime.ToOADate() - Math.Floor(valueTime.ToOADate());
                                                        break;
                                                    }

                                                    values[colValues, rowValues] = valueTime;
                                                    break;
                                            }

                                            colValues++;
                                        }

                                        rowValues++;
                                        SetStep(MessagesRes.CurrentWorksheetTest_Reading_columns + rowValues);
                                    }
                                }
                            }
                        }
                    }
                }

                // Both paths end by recomputing the row count and last column from the current
                // source sheet, which after a close in large-file mode is the copy.
                module_.GetDestinationData(test).CountRows = SheetHelper.GetLastRowIndex(test.SourceData.Sheet) - 1;
                module_.GetDestinationData(test).LastCol = SheetHelper.GetLastColumnIndex(test.SourceData.Sheet);
            }
            finally
            {
                if (sourceWorkbook != null)
                    sourceWorkbook.Dispose();
            }
            #endregion

            // Runs after the hidden workbook has been disposed; it brings the destination sheet
            // forward before blank names are filled.
            SheetHelper.SetActiveSheet(module_.GetDestinationData(test).Sheet);

            FillBlankNames(null, "");

            activeSourceSheet = ActiveSheet;
            Cancel();
        }
    }
}
