/*
 * Expands pivot-table cells in the current Excel selection into their detail rows. Depending on
 * the MultiShow flag, each cell's detail either stays on its own sheet or is merged into one new
 * sheet. Both paths skip cells that BookHelper.IsPivotValue accepts and cells whose ShowDetail
 * throws. They label the results with pivot_.GetCellComment and convert them to tables. Any other
 * error stops the loop and shows one localized message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Style = Microsoft.Office.Interop.Excel.Style;

namespace TeamMateVSTO.Forms
{
   
    internal partial class MultiShowDetails : BaseForm
    {
        /// <summary>
        /// Picks the path Run takes: true keeps one sheet per expanded cell, false merges all
        /// details into a single sheet.
        /// </summary>
        private readonly bool MultiShow;

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool OnInit()
        {
            this.TryRun(null, true);
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Run()
        {
            if (!MultiShow)
                this.SingleSheets();
            else
                this.SeparateSheets();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SeparateSheets()
        {
            try
            {
                // The selection is snapshotted into a list first, because each ShowDetail adds and
                // activates a new sheet and the live selection would change under the loop.
                foreach (Range rg in Enumerable.ToList<Range>(Enumerable.Cast<Range>((System.Collections.IEnumerable) ((Range) excelApplication_.Selection))))
                {
                    if (!TeamMateVSTO.Model.BookHelper.IsPivotValue(Convert.ToString(rg.Value2)))
                    {
                        try
                        {
                            // Setting ShowDetail makes Excel build and activate a detail sheet, so
                            // ActiveSheet below is that new sheet; a cell that cannot drill down
                            // throws and is skipped.
                            rg.ShowDetail = (object) true;
                        }
                        catch
                        {
                            continue;
                        }
                        BookHelper.SetSheetName(ActiveSheet, BaseForm.model_, pivot_.GetCellComment(rg), progress_);
                        this.ConvertToTable(ActiveSheet, false, false, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // An error here ends the loop, but detail sheets already built stay in the
                // workbook.
                ViewsHelper.ShowMessage(MessagesRes.MultiShowDetails_Sorry_you_cannot_perform_a_multi_show_detail_on_that_selection);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SingleSheets()
        {
            // worksheet1 is the merged target, created on the first successful cell; activeSheet
            // keeps the original pivot sheet for the tool comment.
            Worksheet worksheet1 = null;
            Worksheet activeSheet = ActiveSheet;
            try
            {
                string str1 = string.Empty;
                List<Range> list = new List<Range>();
                foreach (Range range in (Range) excelApplication_.Selection)
                {
                    list.Add(range);
                }
                
                foreach (Range range in list)
                {
                    if (BookHelper.IsPivotValue(Convert.ToString(range.Value2)))
                        continue;
                    try
                    {
                        range.ShowDetail = (object) true;
                    }
                    catch
                    {
                        continue;
                    }
                    // Collects one description line per expanded cell; the leading separator is
                    // cut off later with Substring(1).
                    str1 = str1 + Environment.NewLine + pivot_.GetCellComment(range);
                    // The detail sheet's extent is measured before any new sheet is added and
                    // activated.
                    int columIndex = SheetHelper.GetLastColumnIndex(ActiveSheet);
                    int rowIndex = SheetHelper.GetLastRowIndex(ActiveSheet);
                    if (worksheet1 == null)
                    {
                        Worksheet worksheet2 = ActiveSheet;
                        // Adding a sheet activates it, so the detail sheet is held in worksheet2
                        // and reselected below so ActiveSheet again means the detail sheet.
                        worksheet1 = (Worksheet) excelApplication_.Worksheets.Add(After: excelApplication_.Worksheets[excelApplication_.Worksheets.Count]);
                        BookHelper.SetSheetName(worksheet1, BaseForm.model_, this.sheetNames_[0], progress_);
                        worksheet2.Select(Missing.Value);
                        int leftRow = SheetHelper.GetLastRowIndex(worksheet1) + 1;
                        // The first detail is copied from row 1, bringing its header row along.
                        BookHelper.CopyRange(ActiveSheet.Range[ActiveSheet.Cells[1, 1], ActiveSheet.Cells[rowIndex, columIndex]], (Range) worksheet1.Cells[leftRow, 1]);
                        ActiveSheet.Delete();
                    }
                    else
                    {
                        int leftRow = SheetHelper.GetLastRowIndex(worksheet1) + 1;
                        // Later details start at row 2, so the header is not repeated: a detail of
                        // a header plus 5 rows, added when the merged sheet ends at row 6, fills
                        // rows 7 to 11.
                        BookHelper.CopyRange(ActiveSheet.Range[ActiveSheet.Cells[2, 1], ActiveSheet.Cells[rowIndex, columIndex]], (Range) worksheet1.Cells[leftRow, 1]);
                        ActiveSheet.Delete();
                    }
                }
                // Reached with a sheet only if at least one cell expanded, which also makes str1
                // non-empty for Substring(1).
                if (worksheet1 != null)
                {
                    BaseForm.SetToolComment(worksheet1, activeSheet, MessagesRes.MultiShowDetails_MultiShow, MessagesRes.MultiShowDetails_DataIncluded + str1.Substring(1), false, (Range) null);
                    SheetHelper.ActivateFirstCell(worksheet1);
                    this.ConvertToTable(worksheet1, false, false, true);
                }
            }
            catch (Exception ex)
            {
                ViewsHelper.ShowMessage(MessagesRes.MultiShowDetails_Sorry_you_cannot_perform_a_multi_show_detail_on_that_selection);
            }
        }
    }
}
