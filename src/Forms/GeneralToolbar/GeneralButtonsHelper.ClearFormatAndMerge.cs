/*
 * Two toolbar actions that change the active Excel sheet, and both do nothing when the model is
 * restricted. ClearFormat clears the cells to the right of and below the used block, inside a
 * progress display and an ExcelChanges scope, then records the action. MergeWrapAutofit passes the
 * current selection to its Range overload, then records analytics and a change-log entry with the
 * selection's A1 address. Both swallow any exception, so a failure shows no message and skips any
 * logging still to come.
 */
using TeamMateVSTO.Model;
using TeamMateVSTO.Properties;
using Intuit.Ipp.Data;
using Microsoft.Office.Interop.Excel;
using Microsoft.Win32.TaskScheduler;
using System;
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Forms.Common;

#pragma warning disable CS1591

namespace TeamMateVSTO.Forms.GeneralToolbar
{
    public partial class GeneralButtonsHelper : BaseForm
    {
        public void ClearFormat()
        {
            if (model_.IsRestricted) return; //disable options that might update data in clean room


            // The progress object is also stored in the progress_ field, and the using block
            // disposes it when the clearing ends.
            using (var progress = this.progress_ = new TeamMateVSTO.Forms.Common.ProgressFactory(model_, true, true))
            {
                try
                {
                    EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.ClearExcessFormatting, true);

                    using (var excelChanges = new ExcelChanges(excelApplication_))
                    {
                        var ws = (Microsoft.Office.Interop.Excel.Worksheet)excelApplication_.ActiveSheet;

                        var lastrow = SheetHelper.GetLastRowIndex(ws);

                        var lastcol = SheetHelper.GetLastColumnIndex(ws);

                        // This takes the column just right of the used area, rows 1 to lastrow:
                        // lastrow 10 and lastcol 5 give F1:F10, and End then starts from F1, the
                        // top-left cell.
                        Microsoft.Office.Interop.Excel.Range startCell = ws.Range[ws.Cells[1, lastcol + 1], ws.Cells[lastrow, lastcol + 1]];

                        var LastCol = startCell.End[Microsoft.Office.Interop.Excel.XlDirection.xlToRight].Column;

                        // Clears both contents and formats from that column rightward to the cell
                        // where End stops.
                        ws.Range[startCell, startCell.End[Microsoft.Office.Interop.Excel.XlDirection.xlToRight]].Clear();

                        // Next comes the row just below the data, for example A11 across to column
                        // LastCol, which is cleared downward in the same way.
                        startCell = ws.Range[ws.Cells[lastrow + 1, 1], ws.Cells[lastrow + 1, LastCol]];

                        ws.Range[startCell, startCell.End[Microsoft.Office.Interop.Excel.XlDirection.xlDown]].Clear();

                        ChangeLogHelper.LogChange(model_.ExcelApplication.ActiveSheet, ToolbarsRes.ClearFormat_Text,
                            string.Format(MessagesRes.ManipulateTextHelper_Range,
                                ((Microsoft.Office.Interop.Excel.Range)model_.ExcelApplication.Selection).AddressLocal[System.Type.Missing, System.Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, System.Type.Missing, System.Type.Missing]));
                    }
                }
                catch
                {
                    //ignore
                }
            }
        }

        public void MergeWrapAutofit()
        {
            if (model_.IsRestricted) return;

            try
            {
                var range = (Microsoft.Office.Interop.Excel.Range)model_.ExcelApplication.Selection;

                // If the overload throws, both log calls below are skipped because the catch
                // ignores the error.
                MergeWrapAutofit(range);

                EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.MergeWrapAutofit, true);

                ChangeLogHelper.LogChange(model_.ExcelApplication.ActiveSheet, ToolbarsRes.MergeWrapAutofit_Text,
                    string.Format(MessagesRes.ManipulateTextHelper_Range,
                        ((Microsoft.Office.Interop.Excel.Range)model_.ExcelApplication.Selection).AddressLocal[System.Type.Missing, System.Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, System.Type.Missing, System.Type.Missing]));
            }
            catch (Exception)
            {
                //ignore error
            }
        }

    }
}
