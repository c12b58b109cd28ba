/*
 * Copies the rows of the active sheet that match the user's selected cells into a new worksheet.
 * FilterBySelectionQuickExtract reads every cell of every selection area into per-column value
 * lists, keyed by sheet column, and uses the first values it sees to name the new sheet. It then
 * applies one value-list AutoFilter per column to the used block starting at A1, copies the
 * visible cells to A1 of the new sheet, writes a tool comment listing the filters and the record
 * count, and removes the filter again.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;


namespace TeamMateVSTO.Forms.GeneralToolbar
{
    public partial class GeneralButtonsHelper : BaseForm
    {
        public void FilterBySelectionQuickExtract()
        {
            try
            {
                if (!Validate()) return;
                if (!checkForEmpty(true)) return;
                // A sheet that already has AutoFilter on is left as it is, and the method returns
                // without extracting anything.
                if (model_.ExcelApplication.ActiveSheet.AutoFilterMode)
                {
                    return;
                }

                // advise TM of cust 
                EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.QuickExtract, true);

                // process speeed happens here
                model_.ExcelApplication.DisplayAlerts = false;
                model_.ExcelApplication.ScreenUpdating = false;

                // filter descriptions for the comment
                List<string> currentSheetNames = new List<string>();
                int currentSheetsCount = model_.ExcelApplication.ActiveWorkbook.Worksheets.Count;
                sheetNames_.Clear();
                // selected values per column, used as filter criteria
                SortedDictionary<int, List<string>> filterManifest = new SortedDictionary<int, List<string>>();
                SortedDictionary<int, string> headerTags = new SortedDictionary<int, string>();
                // collect one value per column until a column repeats
                bool headerRow = true;
                // text for the new sheet name
                String filterArrayText = String.Empty;
                // process one block selection at a time
                foreach (Range r in model_.ExcelApplication.Selection.Areas)
                {
                    // how many col to look at in this area
                    for (int col = 1; col <= r.Columns.Count; col++)
                    {
                        // how many rows to look at within this col
                        for (int row = 1; row <= r.Rows.Count; row++)
                        {
                            // Converts the area-relative column to the sheet column, so col 2 of
                            // area C5:E9 gets key 4. Because the filtered range starts at column
                            // A, this key is also AutoFilter's field index and the column of the
                            // row-1 header read for the comment.
                            int col1Based = r.Column - 1 + col;
                            string tagValue = r.Cells[row, col].Text;
                            // Columns are walked before rows. In block B2:C3, B2 is stored first,
                            // then B3 repeats column 2 and stops label collection for good,
                            // leaving a single label. A one-row selection such as B2:D2 yields a
                            // label for each of B, C and D.
                            if (headerRow)
                            {
                                if (!headerTags.ContainsKey(col1Based))
                                {
                                    // this tag needs populating
                                    headerTags.Add(col1Based, tagValue);
                                }
                                else
                                {
                                    headerRow = false;
                                }
                            }
                            // Every selected value goes into its column's list, duplicates
                            // included. Values in one column act as alternatives in the filter,
                            // and each further AutoFilter call narrows the rows left by the
                            // previous columns.
                            if (filterManifest.ContainsKey(col1Based))
                            {
                                filterManifest[col1Based].Add(tagValue);
                            }
                            else
                            {
                                filterManifest[col1Based] = new List<string>() { tagValue };
                            }
                        }
                    }
                }

                // for sheet name
                foreach (KeyValuePair<int, string> v in headerTags)
                {
                    // Joins labels in column order, so East and Q1 give "East; Q1". Because the
                    // test looks at the text built so far, an empty first label means no separator
                    // is added before the next one.
                    if (!String.IsNullOrEmpty(filterArrayText))
                    {
                        // null check
                        filterArrayText += "; ";
                    }
                    filterArrayText += v.Value;
                }

                // AutoFilter Excel default settings
                try
                {
                    Worksheet currentWorksheet = model_.ExcelApplication.ActiveSheet;
                    Workbook filteredWorksheet = model_.ExcelApplication.ActiveWorkbook;
                    int lastRowIndex = SheetHelper.GetLastRowIndex(currentWorksheet);
                    int lastColumnIndex = SheetHelper.GetLastColumnIndex(currentWorksheet);

                    // This copy of the used range is the one later narrowed to visible cells and
                    // copied.
                    Range rPasteCurrWS = currentWorksheet.Range[currentWorksheet.Cells[1, 1], currentWorksheet.Cells[lastRowIndex, lastColumnIndex]];

                    Worksheet extractWorksheet = BookHelper.AddWorksheet(model_.ExcelApplication);
                    // get new sheet name
                    BookHelper.SetSheetName(extractWorksheet, model_, filterArrayText, progress_);
                    
                    // underlying ws changes here
                    if (!Validate()) return;

                    _ = (Worksheet)model_.ExcelApplication.ActiveSheet;

                    // Ensures the source sheet starts unfiltered before the per-column filters are
                    // applied.
                    currentWorksheet.AutoFilterMode = false;
                    Range rPasteCurrWSRange = currentWorksheet.Range[currentWorksheet.Cells[1, 1], currentWorksheet.Cells[lastRowIndex, lastColumnIndex]];
                    foreach (var fm in filterManifest)
                    {
                        // A column whose filter call throws is skipped silently and left out of
                        // the comment's filter list, while the other columns are still filtered.
                        try
                        {
                            rPasteCurrWSRange.AutoFilter(fm.Key, fm.Value.ToArray(), XlAutoFilterOperator.xlFilterValues);
                            // add column label as documentation
                            currentSheetNames.Add($"'{currentWorksheet.Cells[1, fm.Key].Value2} {string.Join(",", fm.Value.ToArray())}'");
                        }
                        catch { }
                    }
                    // Keeps only the rows the filters left visible. Row 1 is the filter header and
                    // stays visible, so the copy begins with the headers.
                    rPasteCurrWS = rPasteCurrWS.SpecialCells(XlCellType.xlCellTypeVisible);
                    BookHelper.CopyRange(rPasteCurrWS, ((_Worksheet)extractWorksheet).Range["A1", Type.Missing], false, true);

                    // Builds the comment from the localized template, filling in the workbook
                    // name, the source sheet name, the current date, and either the filter
                    // descriptions joined by " | " or the localized "none" text when no filter
                    // succeeded.
                    string tagComment = string.Format(
                         MessagesRes.QuickExtract_Comment,
                         MessagesRes.QuickSheetsForm_Sheet,
                         filteredWorksheet.Name,
                         currentWorksheet.Name,
                         Utils.GetCurrentDate(),
                         String.Format(currentSheetNames.Count > 0 ?
                            string.Join(" | ", currentSheetNames.ToArray()) :
                            MessagesRes.JoinSheetsForm_None));
                    // The record count subtracts the copied header row, so a last row of 6 on the
                    // new sheet reports 5 records.
                    tagComment += string.Format(
                        "\n\n{0}: {1}",
                        MessagesRes.BaseForm_Records,
                        SheetHelper.GetLastRowIndex(extractWorksheet) - 1);

                    SetToolComment((_Worksheet)extractWorksheet, tagComment);

                    // Put focus on first item in new sheet
                    SheetHelper.ActivateFirstCellAndFillTab(extractWorksheet);

                    // Removes the filter so the source sheet shows all of its rows again once the
                    // extract exists.
                    currentWorksheet.AutoFilterMode = false;

                    // clear clipboard
                    Utils.ClipboardClear();
                }
                catch (Exception e)
                {
                    // Errors raised after the new sheet was added are logged here and not
                    // rethrown, so that sheet may stay in the workbook.
                    EventLogHelper.LogException(e,
                    model_.ExcelApplication.ActiveWorkbook.Title);
                }
            }
            catch (System.Exception ex)
            {
                EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
            }
            finally
            {
                // restore excel experience as usual
                model_.ExcelApplication.DisplayAlerts = true;
                // Runs on every exit, including the early returns, so Excel's alerts and screen
                // updating are always switched back on.
                model_.ExcelApplication.ScreenUpdating = true;
            }
        }
    }
}
