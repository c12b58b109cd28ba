/*
 * Runs three toolbar actions on the active Excel worksheet, each of which first passes the
 * Validate and checkForEmpty guards and returns silently if either fails. FilterBySelection reads
 * the text shown in every selected cell, groups it by sheet column, removes any existing
 * AutoFilter, and then applies one value filter per column. SwapDelimiters and
 * MoveMinusSignToFront rewrite the selected cells area by area. When add-in undo is on, they wrap
 * their edits in one compound undo step, and afterwards they record a tool comment on the sheet.
 * If an exception occurs, each one logs it, and the two rewriting methods also turn screen
 * updating back on and close the compound step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Model;
using System.Collections.Generic;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
    public partial class GeneralButtonsHelper : BaseForm
    {

        #region Filter By Existing Selection

        /// <summary>
        /// Filter By Existing Selection:
        /// the active worksheet gets filtered by the values of the current selection, column by column.
        /// </summary>
        public void FilterBySelection()
        {
            try
            {
                string filterValue;
                int rowIndex = 1;
                int columnIndex = 1;
                // Holds the absolute sheet column number, not the column's position within the
                // selected area, because it is later used as the AutoFilter field number.
                int selCellsColumnIndex = 0;

                if (!Validate()) return;
                if (!checkForEmpty(true)) return;


                Worksheet filterHappening = (Worksheet)model_.ExcelApplication.ActiveSheet;
                EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.QuickFilter);

                // Keyed by absolute column, so filters are applied from left to right and cells
                // from separate areas in the same column are merged. For example, a selection of
                // B2:C3 plus B5 gives key 2 three values and key 3 two values; duplicate values
                // are kept.
                SortedDictionary<int, List<string>> colIndexAndCriteriaCollection = new SortedDictionary<int, List<string>>();

                foreach (Range targetRange in ((Range)model_.ExcelApplication.Selection).Areas)
                {
                    var cellValues = new CellValues(targetRange);
                    Range currentArea = (Range)targetRange;

                    for (rowIndex = 1; rowIndex <= currentArea.Rows.Count; rowIndex++)
                    {
                        for (columnIndex = 1; columnIndex <= currentArea.Columns.Count; columnIndex++)
                        {
                            // Text is the cell's displayed, formatted string rather than its
                            // underlying value.
                            filterValue = currentArea.Cells[rowIndex, columnIndex].Text;
                            // For an area that starts in column C (3), columnIndex 2 gives 3 - 1 +
                            // 2 = 4, which is column D.
                            selCellsColumnIndex = currentArea.Column - 1 + columnIndex;

                            if (colIndexAndCriteriaCollection.ContainsKey(selCellsColumnIndex))
                            {
                                colIndexAndCriteriaCollection[selCellsColumnIndex].Add(filterValue);
                            }
                            else
                            {
                                colIndexAndCriteriaCollection[selCellsColumnIndex] = new List<string>() { (filterValue) };
                            }
                        }
                    }
                }

                //check for auto filter options already applied --it does not matter in this case
                filterHappening.AutoFilterMode = false;

                //Prepare filter
                var lastRowIndex = SheetHelper.GetLastRowIndex(filterHappening);
                var lastColumnIndex = SheetHelper.GetLastColumnIndex(filterHappening);
                // The range to filter starts at A1, so each absolute column key equals the
                // AutoFilter field number for that column; the existing filter was switched off
                // first so that a fresh one is built over this range.
                Range rangeToBeFiltered = filterHappening.Range[filterHappening.Cells[1, 1], filterHappening.Cells[lastRowIndex, lastColumnIndex]];


                //start applying with each column that the original selection spanned
                foreach (var entry in colIndexAndCriteriaCollection)
                {
                    // Each column is wrapped in its own try, so a column whose filter throws is
                    // skipped and the remaining columns are still filtered.
                    try
                    {

                        //doing the actual column filter
                        rangeToBeFiltered.AutoFilter(
                            entry.Key,
                            entry.Value.ToArray(),
                            XlAutoFilterOperator.xlFilterValues,
                            System.Type.Missing,
                            System.Type.Missing
                            );
                    }
                    catch (Exception)
                    {
                    }

                }
            }
            catch (Exception ex)
            {
                // The exception is logged with the method name and not rethrown, so the caller
                // sees nothing.
                EventLogHelper.LogException(ex, nameof(FilterBySelection), null);
            }

        }

        #endregion
        #region Swap Delimiters

        public void SwapDelimiters()
        {
            try
            {
                if (!Validate()) return;
                if (!checkForEmpty(true)) return;

                if (!HiddenCheckRange()) return;


                Worksheet activeSheet = (Worksheet)excelApplication_.ActiveSheet;
                String val;
                EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.ReplaceDelimiters);
                // Screen updating must be turned back on in both the normal path and the catch
                // block.
                excelApplication_.ScreenUpdating = false;
                // Set to true when a cell already counts as numeric and is left as it is; if it is
                // true at the end, the user sees a message and no tool comment is added.
                bool hasNonNumeric = false;

                Range selRange = SheetHelper.GetSelectionRange((Range)model_.ExcelApplication.Selection);

                if (model_.UseAddinUndo)
                {
                    model_.BeginCompoundDo(ToolbarsRes.ReplaceDelimiters_Text);
                }

                foreach (Range area in selRange.Areas)
                {
                    // Records an UndoFormat snapshot of the area only when a compound undo step is
                    // actually open.
                    if (model_.UseAddinUndo && model_.History.InCompoundUndo)
                    {
                        model_.History.Do(new UndoFormat(area));
                    }

                    // Cells are indexed [row, column], where i runs from 1 to Length and j from 1
                    // to Width.
                    CellValuesByColumn cellsValue = new CellValuesByColumn(area, true);
                    for (int j = 1; j <= cellsValue.Width; j++)
                    {
                        for (int i = 1; i <= cellsValue.Length; i++)
                        {
                            var cellvalueRaw = cellsValue[i, j];
                            if (!Utils.IsNumeric(cellvalueRaw))
                            {
                                val = Convert.ToString(cellvalueRaw);
                                if (!String.IsNullOrEmpty(val))
                                {
                                    // Removes every "(" and then turns every ")" into "(", so
                                    // "(12)" becomes "12(".
                                    val = val.Replace("(", "");
                                    val = val.Replace(")", "(");
                                    try
                                    {
                                        // Parses using the number format of the model's current
                                        // culture, so decimal and group separators follow that
                                        // culture; on success the cell receives a double.
                                        cellsValue[i, j] = Double.Parse(val, model_.GetCurrentCultureInfo().NumberFormat);
                                    }
                                    catch (Exception)
                                    {
                                        // If parsing fails, the changed text is written back
                                        // instead of a number.
                                        cellsValue[i, j] = val;

                                    }

                                }
                            }
                            else
                            {
                                //If some of cells were number format skip it.
                                hasNonNumeric = true;
                            }
                        }
                        cellsValue.DisposeAllCollumn();
                    }
                }
                excelApplication_.ScreenUpdating = true;
                if (hasNonNumeric)
                {
                    ViewsHelper.ShowMessage(MessagesRes.SwapDelimiters_Valid);
                }
                else
                {
                    // The tool comment records the local address of the whole processed selection,
                    // including all of its areas.
                    AddToolComment(activeSheet, ToolbarsRes.ReplaceDelimiters_Text, String.Format(MessagesRes.ManipulateTextHelper_Range, selRange.get_AddressLocal()));
                }


                if (model_.UseAddinUndo)
                {
                    // Pairs with the BeginCompoundDo call above; the catch block closes the step
                    // as well, so a failure does not leave it open.
                    model_.EndCompoundDo();
                }
            }
            catch (Exception ex)
            {
                excelApplication_.ScreenUpdating = true;
                if (model_.UseAddinUndo)
                {
                    model_.EndCompoundDo();
                }
                // Logs using the active workbook's title as the context.
                EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title, null);
            }
        }
        #endregion
        #region MoveMinusSignToFront
        public void MoveMinusSignToFront()
        {
            try
            {
                if (!Validate()) return;
                if (!checkForEmpty(true)) return;

                if (!HiddenCheckRange()) return;



                Worksheet activeSheet = (Worksheet)excelApplication_.ActiveSheet;
                String val;
                excelApplication_.ScreenUpdating = false;
                EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.MinusToFront);
                Range selRange = SheetHelper.GetSelectionRange((Range)model_.ExcelApplication.Selection);

                if (model_.UseAddinUndo)
                {
                    model_.BeginCompoundDo(ToolbarsRes.NegativetoFront_Text);
                }

                foreach (Range area in selRange.Areas)
                {
                    if (model_.UseAddinUndo)
                    {
                        // Unlike SwapDelimiters, this snapshots each area whenever add-in undo is
                        // on, without checking whether a compound undo step is open.
                        model_.History.Do(new UndoFormat(area));
                    }
                    // The using block disposes of each area's CellValues before the next area is
                    // processed.
                    using (CellValues cellsValue = new CellValues(area))
                    {
                        for (int i = 1; i <= cellsValue.Length; i++)
                        {
                            for (int j = 1; j <= cellsValue.Width; j++)
                            {
                                // The value is trimmed before the trailing-minus test, so "12.5- "
                                // becomes "-12.5". Any text that ends in "-" is moved the same
                                // way, for example "abc-" becomes "-abc", and the result is
                                // written back as a string.
                                val = Convert.ToString(cellsValue[i, j]).Trim();
                                if (val.EndsWith("-"))
                                {
                                    cellsValue[i, j] = ("-" + val.Substring(0, val.Length - 1));
                                    continue;
                                }
                            }
                        }
                    }
                }

                // The address is read again from the current selection rather than taken from
                // selRange.
                AddToolComment(activeSheet, ToolbarsRes.NegativetoFront_Text, String.Format(MessagesRes.ManipulateTextHelper_Range, ((Range)model_.ExcelApplication.Selection).get_AddressLocal()));

                if (model_.UseAddinUndo)
                {
                    model_.EndCompoundDo();
                }
                // Screen updating is restored only after the undo step has been closed.
                excelApplication_.ScreenUpdating = true;
            }
            catch (Exception ex)
            {
                excelApplication_.ScreenUpdating = true;
                if (model_.UseAddinUndo)
                {
                    model_.EndCompoundDo();
                }
                EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title, null);
            }

        }
        #endregion


    }
}
