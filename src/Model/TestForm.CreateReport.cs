/*
 * Builds a report worksheet for the current test from its destination data, in two overloads: one
 * for a plain result and one grouped by a chosen column. For an Excel source, the result sheet is
 * made in the workbook (by copying the source sheet, or through a count pivot and an extraction),
 * then sorted, cut to MaxRow data rows and, in the grouped case, stripped of excluded columns. For
 * a Database source, a SQL command is assembled from resource format strings, attached to the
 * workbook as a connection, and loaded into a new sheet through an external ListObject. In both
 * cases a sheet holding only its header row is parked in temporySheet and processing stops;
 * otherwise date and time columns get number formats and a warning is added when CountResult
 * exceeds MaxRow. Both overloads read module_, test and CountResult and write LastRow and
 * temporySheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.SuperModules.ViewModels;
using SQLite = TeamMateVSTO.SuperModules.ViewModels.SQLite;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model {
    public partial class TestForm : SectionTestForm {

        /// <summary>
        /// Builds a report without grouping, falling back to the default report properties when the
        /// given ones fail IsValid.
        /// </summary>
        protected void CreateReport (string newSheetName, ReportProperty rProperty) {
            // Create report without group test
            if (!IsValid(rProperty))
                rProperty = GetDefaultReportProperty();

            // Create new worksheet
            Worksheet newSheet = null;
            // Any TypeSource other than Excel or Database leaves newSheet null, so the method
            // returns at the later null check without doing anything.
            if (module_.GetDestinationData(test).TypeSource == TypeSourceEnum.Excel) {
                // The report starts as a copy of the destination sheet under the new name, so the
                // source sheet itself is never sorted or truncated.
                newSheet = BookHelper.CopySheet(module_.GetDestinationData(test).Sheet, newSheetName);

                // Sorting happens before truncation, so the MaxRow rows that survive are the first
                // ones in the chosen order.
                if (!rProperty.SortOriginal && newSheet != null) {
                    CustomColumn col = GetCustomColumn(rProperty.Column, null);

                    if (col != null && !string.IsNullOrEmpty(col.ColumnName)) {
                        SheetHelper.SortColumn(newSheet, SheetHelper.GetColumnIndexByName(newSheet, col.ColumnName), (rProperty.SortAsc ? XlSortOrder.xlAscending : XlSortOrder.xlDescending));
                    }
                }
                // A failed copy ends the method here, before any row count is taken.
                if (newSheet == null)
                    return;
                //
                LastRow = SheetHelper.GetLastRowIndex(newSheet);
                // Row 1 is the header, so LastRow - 1 is the data row count; a MaxRow of zero or
                // less means no limit. Example: MaxRow 100 and LastRow 151 gives 150 data rows, so
                // rows 102 through 151 are removed.
                if (LastRow - 1 > rProperty.MaxRow && 0 < rProperty.MaxRow) {
                    // The range string is built from the first row past the limit (MaxRow + 2) and
                    // the last used row.
                    string deleteParameter = string.Format(MessagesRes.Test1Until, rProperty.MaxRow + 2, LastRow);
                    newSheet.Range[deleteParameter, Type.Missing].Delete(Type.Missing);
                }

                // A sheet with only a header row is handed to temporySheet and newSheet is
                // cleared, which skips the formatting and warning steps below.
                if (LastRow == 1) {
                    temporySheet = newSheet;
                    newSheet = null;
                }
            } else if (module_.GetDestinationData(test).TypeSource == TypeSourceEnum.Database) {
                // Create an external data source "excel to sql"
                string stringConnection = SQLite.config.GetConnectionString(module_, false, false);

                // The base query is built from the destination table name; ORDER BY and row limit
                // clauses are appended after it, in that order.
                string commandText = string.Format(MessagesRes.QuickVisualizer_FindingOutputColumns, module_.GetDestinationData(test).TableName);

                if (!rProperty.SortOriginal) {
                    CustomColumn col = GetCustomColumn(rProperty.Column, null);

                    if (col != null && !string.IsNullOrEmpty(col.ColumnName))
                        commandText += string.Format(MessagesRes.OrderByTest1Asc, col.ColumnName, (rProperty.SortAsc ? MessagesRes.Ascending : MessagesRes.Descending));
                }

                // The row limit clause is added only for a positive MaxRow, matching the no-limit
                // meaning of zero used by the Excel branch.
                if (rProperty.MaxRow > 0)
                    commandText += string.Format(MessagesRes.LimitRows, rProperty.MaxRow);

                // Spaces are removed from the form name before it goes into the connection name.
                string name = Name.Replace(" ", "");

                // The workbook connection carries the SQL command; the ListObject below reads the
                // command back from the connection's ODBC settings.
                Excel.WorkbookConnection cn = module_.GetDestinationData(test).Workbook.Connections.Add2(string.Format(MessagesRes.UseData1, name), "", stringConnection, commandText, Type.Missing, Type.Missing, Type.Missing);

                // Create new worksheet
                newSheet = BookHelper.AddWorksheet(module_.GetDestinationData(test).Workbook);
                // The new sheet is renamed separately because AddWorksheet creates it under a
                // default name.
                BookHelper.SetSheetName(newSheet, BaseForm.model_, newSheetName, progress_);

                // Extract report data to newSheet
                Excel.ListObject tbl = newSheet.ListObjects.Add(XlListObjectSourceType.xlSrcExternal, cn, null, Excel.XlYesNoGuess.xlGuess, newSheet.Range["A1", Type.Missing]);

                // The query table runs plain SQL, keeps its data and password with the workbook,
                // does not extend adjacent formulas, and overwrites cells on refresh.
                tbl.QueryTable.CommandType = Excel.XlCmdType.xlCmdSql;
                tbl.QueryTable.CommandText = cn.ODBCConnection.CommandText;
                tbl.QueryTable.SavePassword = true;
                tbl.QueryTable.SaveData = true;
                tbl.QueryTable.FillAdjacentFormulas = false;
                tbl.QueryTable.AdjustColumnWidth = true;
                tbl.QueryTable.BackgroundQuery = true;
                tbl.QueryTable.RefreshStyle = Excel.XlCellInsertionMode.xlOverwriteCells;
                // Refresh(false) runs this first load synchronously, so the row count check below
                // sees the loaded data even though later refreshes are set to run in the
                // background.
                tbl.QueryTable.Refresh(false);
                //

                if (SheetHelper.GetLastRowIndex(newSheet) == 1) {
                    temporySheet = newSheet;
                    newSheet = null;
                }
            }

            // Reached with null when the result had only a header or the source type was not
            // handled.
            if (newSheet == null)
                return;

            // Add num format to columns
            foreach (CustomColumn column in module_.GetFieldItemsOfBranch(test)) {
                if (!string.IsNullOrEmpty(column.ColumnName)) {
                    try {
                        Excel.Range c = SheetHelper.GetRangeByNameColumn(newSheet, column.ColumnName, false);

                        // A column name with no matching header on the sheet is skipped.
                        if (c == null)
                            continue;

                        // String and Number columns keep whatever format the data arrived with;
                        // only Date and Time are reformatted.
                        switch (column.Type2) {
                            case DataTypeTest.String:
                                break;
                            case DataTypeTest.Number:
                                break;
                            case DataTypeTest.Date:
                                c.NumberFormat = Utils.ShortDateFormat;
                                break;
                            case DataTypeTest.Time:
                                c.NumberFormat = Utils.ExcelLongTimeFormat;
                                break;
                        }
                    } catch (Exception) {
                        // Nothing
                    }
                }
            }

            // The warning is added only when results were cut off by a positive MaxRow.
            if (CountResult > rProperty.MaxRow && rProperty.MaxRow > 0)
                AddReportWarning(newSheet, rProperty.MaxRow, CountResult, rProperty);
        }

        /// <summary>
        /// Grouped variant: the result is built around the column cc, with rProperty.OutputNames
        /// listing its values and rProperty.ColumnNames listing the IDs of columns to leave out.
        /// </summary>
        protected void CreateReport (string newSheetName, CustomColumn cc, ReportProperty rProperty) {
            // Create report (Group test result)
            if (!IsValid(rProperty))
                rProperty = GetDefaultReportProperty();

            Worksheet currentSheet = null;
            // The branch's columns are read once and used to map sheet captions and IDs in both
            // branches.
            List<CustomColumn> cols = module_.GetFieldItemsOfBranch(test);
            if (module_.GetDestinationData(test).TypeSource == TypeSourceEnum.Excel) {
                // Create total of rows
                string commandText = string.Format(MessagesRes.QuickVisualizer_CountOf, cc.ColumnName);
                // A pivot table counts cc's values with cc as its row field; its name gets a
                // random four-character suffix.
                PivotTable pvt = CreatePivotTable("TPMAnalytics0082" + Utils.RandomString(4), new PivotCommonFieldDescr[] {
                    new PivotDataFieldDescr (cc.ColumnName, commandText,  XlConsolidationFunction.xlCount, "", false),
                    new PivotFieldDescr (cc.ColumnName, XlPivotFieldOrientation.xlRowField, "")
                }
                );

                // Add the other data
                currentSheet = (Worksheet)pvt.Parent;

                // Each output name becomes a key with a null value for the extraction call.
                List<KeyValuePair<string, string>> defs = new List<KeyValuePair<string, string>>();
                foreach (string val in rProperty.OutputNames) {
                    defs.Add(new KeyValuePair<string, string>(val, null));
                }

                // ExtractSheet2Ex works from the pivot's sheet and the count caption, and the
                // result sheet is then looked up by its new name in the destination workbook.
                ExtractSheet2Ex(currentSheet.Name, newSheetName, commandText, false, defs, null, null);
                currentSheet = BookHelper.GetWorksheetByName(module_.GetDestinationData(test).Workbook, newSheetName);

                if (!rProperty.SortOriginal && currentSheet != null) {
                    CustomColumn col = GetCustomColumn(rProperty.Column, null);

                    if (col != null && !string.IsNullOrEmpty(col.ColumnName)) {
                        SheetHelper.SortColumn(currentSheet, SheetHelper.GetColumnIndexByName(currentSheet, col.ColumnName), (rProperty.SortAsc ? XlSortOrder.xlAscending : XlSortOrder.xlDescending));
                    }
                }
                // A missing result sheet ends the method before LastRow is updated.
                if (currentSheet == null)
                    return;
                //
                LastRow = SheetHelper.GetLastRowIndex(currentSheet);
                // Same truncation rule as the ungrouped report: keep header plus MaxRow data rows
                // when MaxRow is positive.
                if (LastRow - 1 > rProperty.MaxRow && 0 < rProperty.MaxRow) {
                    string deleteParameter = string.Format(MessagesRes.Test1Until, rProperty.MaxRow + 2, LastRow);
                    currentSheet.Range[deleteParameter, Type.Missing].Delete(Type.Missing);
                }

                // Remove the excluded columns
                if (rProperty.ColumnNames != null) {
                    List<string> captions = SheetHelper.GetColumnCaptions(currentSheet);

                    // Captions are walked from the last column to the first, so deleting a column
                    // never shifts the positions of captions not yet visited; r + 1 converts the
                    // zero-based list index to Excel's one-based column number.
                    int r = captions.Count - 1;

                    while (r >= 0) {
                        string caption = captions[r];
                        CustomColumn col = cols.FirstOrDefault((CustomColumn x) => x.ColumnName == caption);

                        // Only captions that match a branch column whose ID is in the excluded
                        // list are deleted; unmatched captions stay.
                        if (col != null && rProperty.ColumnNames.Contains(col.ID)) {
                            ((Excel.Range)currentSheet.Columns[r + 1]).Delete(XlDeleteShiftDirection.xlShiftToLeft);
                        }

                        r -= 1;
                    }
                }

                // This check uses LastRow as counted before truncation and column removal.
                if (LastRow == 1) {
                    temporySheet = currentSheet;
                    currentSheet = null;
                }
            } else if (module_.GetDestinationData(test).TypeSource == TypeSourceEnum.Database) {
                string stringConnection = SQLite.config.GetConnectionString(module_, false, false);

                string selectedColumns = "";

                // With no output names, the resource placeholder becomes the whole select list and
                // the loop below adds nothing.
                if (rProperty.OutputNames.Count == 0)
                    selectedColumns = MessagesRes.OutputColumnsEmpty;

                // The separator is added before every item except the first, since selectedColumns
                // is empty only then.
                foreach (string val in rProperty.OutputNames) {
                    if (!string.IsNullOrEmpty(selectedColumns))
                        selectedColumns += MessagesRes.OutputColumnSeparator;

                    // Each output value is escaped with Utils.SqlEscape before being formatted
                    // into the select list alongside cc's name.
                    selectedColumns += string.Format(MessagesRes.OutputColumnFormat, cc.ColumnName, Utils.SqlEscape(val));
                }

                // NoGroupColumns stays in place when no exclusion list is given.
                string columnDefs = MessagesRes.NoGroupColumns;

                List<string> ll = new List<string>();
                if (rProperty.ColumnNames != null) {
                    foreach (CustomColumn c in cols) {
                        // Null entries and excluded IDs are skipped; a remaining column must also
                        // be enabled and available to be listed.
                        if (c == null || rProperty.ColumnNames.Contains(c.ID))
                            continue;

                        if (c.IsEnabled && c.IsAvailable) {
                            if (!string.IsNullOrEmpty(cc.ColumnName))
                                ll.Add(c.ColumnName);
                        }
                    }

                    // The kept names are joined with the Comma resource, closed with End and
                    // opened with Begin.
                    columnDefs = Utils.ListToString(ll, delimiter: MessagesRes.Comma, finalDelimiter: MessagesRes.End, prefix: MessagesRes.Begin);

                    // If every column is excluded or unavailable, the method returns before any
                    // connection or sheet is created.
                    if (ll.Count == 0)
                        return;
                }

                string sqlCommand = string.Format(MessagesRes.SelectQuery, selectedColumns, module_.GetDestinationData(test).TableName, columnDefs);

                if (!rProperty.SortOriginal) {
                    CustomColumn col = GetCustomColumn(rProperty.Column, null);

                    if (col != null && !string.IsNullOrEmpty(col.ColumnName))
                        sqlCommand += string.Format(MessagesRes.OrderByTest1Asc, col.ColumnName, (rProperty.SortAsc ? MessagesRes.Ascending : MessagesRes.Descending));
                }

                // Unlike the ungrouped query, the limit clause is appended whatever MaxRow is.
                sqlCommand += string.Format(MessagesRes.LimitRows, rProperty.MaxRow);

                string name = Name.Replace(" ", "");

                // Insert on the sheet
                Excel.WorkbookConnection wpn = module_.GetDestinationData(test).Workbook.Connections.Add2(string.Format(MessagesRes.UseData1, name), "", stringConnection, sqlCommand, Type.Missing, Type.Missing, Type.Missing);

                // Create new worksheet
                currentSheet = BookHelper.AddWorksheet(module_.GetDestinationData(test).Workbook);

                // As in the ungrouped report, the sheet is renamed after creation and the query
                // table is loaded synchronously once.
                BookHelper.SetSheetName(currentSheet, BaseForm.model_, newSheetName, progress_);

                // Extract report data to newSheet
                Excel.Range all = currentSheet.Range["A1", Type.Missing];

                Excel.ListObject tbl = currentSheet.ListObjects.Add(XlListObjectSourceType.xlSrcExternal, wpn, null, Excel.XlYesNoGuess.xlGuess, all);

                tbl.QueryTable.CommandType = XlCmdType.xlCmdSql;
                tbl.QueryTable.CommandText = wpn.ODBCConnection.CommandText;
                tbl.QueryTable.SavePassword = true;
                tbl.QueryTable.SaveData = true;
                tbl.QueryTable.FillAdjacentFormulas = false;
                tbl.QueryTable.AdjustColumnWidth = true;
                tbl.QueryTable.BackgroundQuery = true;
                tbl.QueryTable.RefreshStyle = XlCellInsertionMode.xlOverwriteCells;
                tbl.QueryTable.Refresh(false);

                // A header-only result is parked in temporySheet, leaving currentSheet null so no
                // formatting or warning follows.
                if (SheetHelper.GetLastRowIndex(currentSheet) == 1) {
                    temporySheet = currentSheet;
                    currentSheet = null;
                }
                //
            }

            // Add num format to columns
            if (currentSheet != null) {

                // Add num format to columns
                foreach (CustomColumn column in FieldItemsSM) {
                    // Formatting here walks FieldItemsSM rather than the branch columns read
                    // earlier; a column missing from the sheet or failing to format is skipped.
                    if (!string.IsNullOrEmpty(column.ColumnName)) {
                        try {
                            Excel.Range c = SheetHelper.GetRangeByNameColumn(currentSheet, column.ColumnName, false);

                            if (c == null)
                                continue;

                            switch (column.Type2) {
                                case DataTypeTest.String:
                                    break;
                                case DataTypeTest.Number:
                                    break;
                                case DataTypeTest.Date:
                                    c.NumberFormat = Utils.ShortDateFormat;
                                    break;
                                case DataTypeTest.Time:
                                    c.NumberFormat = Utils.ExcelLongTimeFormat;
                                    break;
                            }
                        } catch (Exception) {
                            // Nothing
                        }
                    }
                }

                // The warning follows the same rule as the ungrouped report: only when a positive
                // MaxRow is below CountResult.
                if (CountResult > rProperty.MaxRow && rProperty.MaxRow > 0)
                    AddReportWarning(currentSheet, rProperty.MaxRow, CountResult, rProperty);
            }
        }
    }
}
