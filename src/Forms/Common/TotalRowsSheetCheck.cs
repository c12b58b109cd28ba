/*
 * Finds and removes summary rows at the bottom of a worksheet. IsValid searches only the last used
 * row, columns 1 through LastColumn, for a localized total label, tries a second label if the
 * first is absent, and reports the sheet valid unless a match sits on that row. Fix runs the same
 * search in a loop, deleting matching rows from the bottom up. Both methods call ResetSearch on
 * the sheet once searching is done.
 */
using Microsoft.Office.Interop.Excel;
using System.Runtime.CompilerServices;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Common
{
    internal class TotalRowsSheetCheck : SheetCheckBase
    {
        public TotalRowsSheetCheck()
        {
            Name = MessagesRes.SheetCheckerForm_Total_rows;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override bool IsValid(SheetCheckerData data)
        {
            // With no used rows or columns there is no row to inspect, so the sheet passes.
            if (data.LastRow == 0)
                return true;

            if (data.LastColumn == 0)
                return true;

            Range range = data.Sheet.Range[data.Sheet.Cells[data.LastRow, 1],
                data.Sheet.Cells[data.LastRow, data.LastColumn]];
            // xlPart lets the label match anywhere inside a cell's text, not only a whole cell.
            var found = AddInModel.GetRangeFromFindRange(data.Sheet, range,
                MessagesRes.SheetChecker_Total, false, Microsoft.Office.Interop.Excel.XlLookAt.xlPart,
                Microsoft.Office.Interop.Excel.XlFindLookIn.xlValues, Microsoft.Office.Interop.Excel.XlSearchDirection.xlPrevious,
                Microsoft.Office.Interop.Excel.XlSearchOrder.xlByColumns);
            if (found == null)
            {
                found = AddInModel.GetRangeFromFindRange(data.Sheet, range,
                    Strings.xlLastRowDescription, false, Microsoft.Office.Interop.Excel.XlLookAt.xlPart,
                    Microsoft.Office.Interop.Excel.XlFindLookIn.xlValues,
                    Microsoft.Office.Interop.Excel.XlSearchDirection.xlPrevious,
                    Microsoft.Office.Interop.Excel.XlSearchOrder.xlByColumns);
            }

            // A match counts only when it lies on LastRow itself.
            var result = found == null || found.Row != data.LastRow;
            AddInModel.ResetSearch(data.Sheet);
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void Fix(SheetCheckerData data)
        {
            // Stacked total rows are all removed: with LastRow 10 and labels in rows 10 and 9, the
            // loop deletes row 10, then row 9, and stops at row 8.
            while (data.LastRow > 0)
            {
                Range range = data.Sheet.Range[data.Sheet.Cells[data.LastRow, 1],
                    data.Sheet.Cells[data.LastRow, data.LastColumn]];
                var found = AddInModel.GetRangeFromFindRange(data.Sheet, range,
                    MessagesRes.SheetChecker_Total, false,
                    Microsoft.Office.Interop.Excel.XlLookAt.xlPart,
                    Microsoft.Office.Interop.Excel.XlFindLookIn.xlValues,
                    Microsoft.Office.Interop.Excel.XlSearchDirection.xlPrevious,
                    Microsoft.Office.Interop.Excel.XlSearchOrder.xlByColumns);
                if (found == null)
                {
                    found = AddInModel.GetRangeFromFindRange(data.Sheet, range,
                        Strings.xlLastRowDescription, false,
                        Microsoft.Office.Interop.Excel.XlLookAt.xlPart,
                        Microsoft.Office.Interop.Excel.XlFindLookIn.xlValues,
                        Microsoft.Office.Interop.Excel.XlSearchDirection.xlPrevious,
                        Microsoft.Office.Interop.Excel.XlSearchOrder.xlByColumns);
                }

                if (found == null || found.Row != data.LastRow)
                {
                    break;
                }

                data.Sheet.Cells[data.LastRow, 1].EntireRow.Delete(XlDeleteShiftDirection.xlShiftUp);
                // Keeps data in step with the sheet after the rows shift up; LastColumn is left as
                // it was.
                data.LastRow--;
            }

            AddInModel.ResetSearch(data.Sheet);
        }
    }
}
