/*
 * Handles two worksheet actions, each reporting through its boolean result whether it acted, plus
 * a wrap toggle. TryShowDetails drills into a pivot value cell and names the resulting sheet from
 * the cell's cleaned comment text. TrySortColumn sorts a multi-cell column range ascending through
 * an AutoFilter; if that changes nothing, it sorts a row-1 table covering the column descending,
 * then ascending. For a single cell, it asks once whether to enable that sorting and saves the
 * answer. WrapCells flips text wrapping on the selection. All rely on the shared model_ settings,
 * and failures are logged rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32;
using System.Windows.Forms.Integration;
using System.Web;
using System.Windows.Threading;
using System.Security.Cryptography;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
    public partial class GeneralButtonsHelper
    {
        private bool TryShowDetails(Microsoft.Office.Interop.Excel.Worksheet sheet, Microsoft.Office.Interop.Excel.Range range)
        {
            if (sheet == null || range == null || !BaseForm.model_.Settings.RenameShowDetailsReport)
                return false;

            PivotCell cell;

            try
            {
                // Reading PivotCell on a range outside any pivot table throws, so the catch turns
                // that into a plain false.
                cell = range.PivotCell;
            }
            catch
            {
                return false;
            }

            try
            {
                if (cell.PivotCellType == XlPivotCellType.xlPivotCellValue)
                {
                    try
                    {
                        // Drilling into a value cell creates a detail worksheet and makes it
                        // active, which is why ActiveSheet is renamed below.
                        cell.Range.ShowDetail = true;

                        var comment = pivot_.GetCellComment(cell.Range);

                        bool skipLine = false;

                        // Splits the comment into its non-empty lines, so blank lines between
                        // CR/LF pairs produce no entries.
                        var allLines = new System.Text.RegularExpressions.Regex("[^\r\n]+").Matches(comment);
                        var lines = new List<string>();

                        foreach (System.Text.RegularExpressions.Match line in allLines)
                        {
                            var value = line.Value;

                            // Unwraps cast syntax, e.g. "Sum of CAST([Amount])" becomes "Sum of
                            // Amount".
                            value = value.Replace("CAST([", "");
                            value = value.Replace("])", "");

                            // A line whose uppercased text starts with the connection name is
                            // dropped together with the single line after it; for lines A,
                            // <connection line>, X, B only A and B remain.
                            if (value.ToUpper().StartsWith(TeamMateVSTO.SuperModules.ViewModels.SQLite.config.ConnectionName))
                            {
                                skipLine = true;
                                continue;
                            }

                            if (skipLine)
                            {
                                skipLine = false;
                                continue;
                            }

                            lines.Add(value);
                        }

                        // If every line was skipped, the original comment, still unstripped, is
                        // used as the sheet name.
                        if (lines.Count>0)
                            comment = Model.Utils.ListToString(lines, false, Environment.NewLine);

                        Model.BookHelper.SetSheetName(ActiveSheet, model_, comment, progress_);

                        return true;
                    }
                    catch { return false; }
                }
            }
            catch (Exception e)
            {
                TeamMateVSTO.Model.EventLogHelper.LogException(e, model_.ExcelApplication.ActiveWorkbook.Title);
            }

            return false;
        }

        private bool TrySortColumn(Microsoft.Office.Interop.Excel.Worksheet sheet, Microsoft.Office.Interop.Excel.Range range)
        {
            try
            {
                if (sheet != null && range != null)
                {
                    if (range.Cells.Count > 1)
                    {
                        if (BaseForm.model_.Settings.SortColumnOnDoubleClick)
                        {
                            // Screen updating is restored on the success path below and in the
                            // catch.
                            excelApplication_.ScreenUpdating = false;

                            if (sort1 == null)
                                RefreshHandleOnSheetBeforeDoubleClick();

                            // Clears any existing filter so the new AutoFilter starts on this
                            // range.
                            sheet.AutoFilterMode = false;

                            // Field 1 with no criteria only adds the filter dropdowns; no rows are
                            // hidden.
                            range.AutoFilter(1, Type.Missing, XlAutoFilterOperator.xlAnd, Type.Missing, true);
                            var autoFilterSort = sheet.AutoFilter.Sort;
                            var lastRow = TeamMateVSTO.Model.SheetHelper.GetLastRowIndex(sheet);

                            // Covers rows 1 to the sheet's last row in the clicked column, header
                            // included.
                            var fieldRange = sheet.Range[sheet.Cells[1, range.Column], sheet.Cells[lastRow, range.Column]];

                            // The snapshot lets the code detect whether the ascending sort moved
                            // anything.
                            TeamMateVSTO.Model.CellValues beforeSort = new TeamMateVSTO.Model.CellValues(fieldRange, false);

                            autoFilterSort.SortFields.Clear();
                            autoFilterSort.SortFields.Add(fieldRange, XlSortOn.xlSortOnValues, XlSortOrder.xlAscending, Type.Missing, Type.Missing);

                            autoFilterSort.Header = XlYesNoGuess.xlYes;
                            autoFilterSort.SortMethod = Excel.XlSortMethod.xlPinYin;
                            autoFilterSort.Apply();

                            TeamMateVSTO.Model.CellValues afterSort = new TeamMateVSTO.Model.CellValues(fieldRange, false);

                            // Unchanged values mean the column was already ascending, so the
                            // filter is removed and a matching table is sorted instead.
                            if (beforeSort.EqualValues(afterSort))
                            {
                                sheet.AutoFilterMode = false;

                                for (int i = 1; i <= sheet.ListObjects.Count; i++)
                                {
                                    // Only tables whose header sits on row 1 and whose header span
                                    // reaches the clicked column are considered; the first match
                                    // is sorted.
                                    if ((sheet.ListObjects[i].HeaderRowRange.Row == 1) && ((sheet.ListObjects[i].HeaderRowRange.Column <= range.Column && range.Column <= (sheet.ListObjects[i].HeaderRowRange.Column + sheet.ListObjects[i].HeaderRowRange.Columns.Count))))
                                    {
                                        var tableSort = sheet.ListObjects[i].Sort;
                                        var lastColumn = TeamMateVSTO.Model.SheetHelper.GetLastColumnIndex(sheet);

                                        // The comparison snapshot spans every column from row 2
                                        // down, so a change anywhere in the body counts as a
                                        // reorder.
                                        var tableFieldRange = sheet.Range[sheet.Cells[2, 1], sheet.Cells[lastRow, lastColumn]];

                                        beforeSort = new TeamMateVSTO.Model.CellValues(tableFieldRange, false);

                                        tableSort.SortFields.Clear();
                                        tableSort.SortFields.Add(fieldRange, XlSortOn.xlSortOnValues, XlSortOrder.xlDescending, Type.Missing, Type.Missing);

                                        tableSort.Header = XlYesNoGuess.xlYes;
                                        tableSort.SortMethod = Excel.XlSortMethod.xlPinYin;
                                        tableSort.Apply();

                                        afterSort = new TeamMateVSTO.Model.CellValues(tableFieldRange, false);

                                        // A descending sort that changes nothing falls back to
                                        // ascending, so repeated use toggles the order.
                                        if (beforeSort.EqualValues(afterSort))
                                        {
                                            tableSort.SortFields.Clear();
                                            tableSort.SortFields.Add(fieldRange, XlSortOn.xlSortOnValues, XlSortOrder.xlAscending, Type.Missing, Type.Missing);

                                            tableSort.Apply();
                                        }

                                        break;
                                    }
                                }
                            }

                            excelApplication_.ScreenUpdating = true;
                            return true;
                        }
                    }
                    else
                    {
                        // The prompt appears only once: the confirmed flag is set whatever the
                        // answer, and the method still returns false.
                        if (model_.Settings.SortColumnOnDoubleClickConfirmed == false)
                        {
                            var result = TeamMateVSTO.Model.ViewsHelper.ShowMessage(string.Format(TeamMateVSTO.Localization.MessagesRes.GeneralButtonsHelper_SortColumnOnDoubleClickConfirme, Environment.NewLine + Environment.NewLine), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);

                            model_.Settings.SortColumnOnDoubleClickConfirmed = true;

                            model_.Settings.SortColumnOnDoubleClick = result == System.Windows.Forms.DialogResult.Yes;

                            model_.SaveSettings();
                        }
                    }

                }
            }
            catch (Exception e)
            {
                // Restores screen updating, which may have been turned off before the failure.
                excelApplication_.ScreenUpdating = true;
                TeamMateVSTO.Model.EventLogHelper.LogException(e, model_.ExcelApplication.ActiveWorkbook.Title);
            }
            return false;
        }

        public void WrapCells()
        {
            try
            {
                if (Validate())
                {
                    var selection = model_.ExcelApplication.Selection as Microsoft.Office.Interop.Excel.Range;
                    // Any value other than true turns wrapping on, including the mixed result of a
                    // selection holding both states; a non-range selection throws here and is
                    // logged.
                    selection.WrapText = !(true == selection.WrapText);
                }
            }
            catch (Exception e)
            {
                TeamMateVSTO.Model.EventLogHelper.LogException(e, model_.ExcelApplication.ActiveWorkbook.Title);
            }
        }
    }
}
