/*
 * Detects merged cells in the block from A1 to the data's last row and column, and removes merging
 * across the sheet's used range by searching for merged-cell formatting and unmerging each hit.
 */
using System;
using System.Linq;
using System.Reflection;

using TeamMateVSTO.Localization;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.Common
{
    class MergedCellsSheetCheck: SheetCheckBase
    {
        public MergedCellsSheetCheck()
        {
            Name = MessagesRes.SheetCheckerForm_Merged_cells;
        }

        public override bool IsValid(SheetCheckerData data)
        {
            // An empty sheet, with no last row or column, has nothing to merge, so it passes.
            if (data.LastRow == 0 || data.LastColumn == 0)
            {
                return true;
            }

            Excel.Range range = data.Sheet.Range[data.Sheet.Cells[1, 1], data.Sheet.Cells[data.LastRow, data.LastColumn]];

            // Excel reports false only when no cell in the range is merged, so a partly merged
            // range fails.
            if (range.MergeCells == false)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public override void Fix(SheetCheckerData data)
        {
            Excel.Worksheet sheet = data.Sheet;

            // FindFormat is shared by the whole Excel application, so its setting is saved here
            // and restored after the loop.
            object orgMergeVal = BaseForm.model_.ExcelApplication.FindFormat.MergeCells;

            BaseForm.model_.ExcelApplication.FindFormat.MergeCells = true;

            Excel.Range currentFind = sheet.UsedRange.Find("", sheet.Cells[1, 1], Missing.Value, Excel.XlLookAt.xlPart, System.Reflection.Missing.Value, Excel.XlSearchDirection.xlNext, Type.Missing, Type.Missing, true);
            while (currentFind != null)
            {
                currentFind.MergeArea.UnMerge();
                currentFind.Select();

                // Each match is unmerged before the next search, so the loop ends once no merged
                // cell remains.
                currentFind = sheet.UsedRange.Find("", Missing.Value, Missing.Value, Excel.XlLookAt.xlPart, Missing.Value, Excel.XlSearchDirection.xlNext, Type.Missing, Type.Missing, true);
            }

            BaseForm.model_.ExcelApplication.FindFormat.MergeCells = orgMergeVal;
        }
    }
}
