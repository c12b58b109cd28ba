/*
 * Finds and fills blank cells in a sheet's data area, which is rows 2 to LastRow and columns 1 to
 * LastColumn. IsValid passes when a formula search for an empty value over that area finds
 * nothing. Fix takes the sheet's blank ranges and writes each blank column segment with 0 when
 * that column's filled cells are mostly numeric, or with the localized blank marker otherwise.
 */
using System;
using System.Collections.Generic;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.Common
{
    class EmptyCellsSheetCheck : SheetCheckBase
    {
        public EmptyCellsSheetCheck()
        {
            Name = MessagesRes.SheetCheckerForm_Empty_cells;
        }

        public override bool IsValid(SheetCheckerData data)
        {
            Excel.Range beyondLastCell;
            bool isValid;

            // With fewer than two rows there is no area below row 1 to check, so the sheet counts
            // as valid.
            if (data.LastRow < 2)
                return true;

            if (data.LastColumn == 0)
                return true;

            // only select the relevant segment of the sheet
            beyondLastCell = data.Sheet.Range[data.Sheet.Cells[2, 1], data.Sheet.Cells[data.LastRow, data.LastColumn]];

            // A null result from the search means no cell matched, which is taken as valid.
            isValid = (AddInModel.GetRangeFromFindRange(data.Sheet, beyondLastCell, "", true, null, Excel.XlFindLookIn.xlFormulas, Excel.XlSearchDirection.xlPrevious,
                                                Excel.XlSearchOrder.xlByColumns) == null);

            // The result is stored before this call so the reset runs whether or not a match was
            // found.
            AddInModel.ResetSearch(data.Sheet);

            return isValid;
        }

        public override void Fix(SheetCheckerData data)
        {
            List<Excel.Range> ranges;
            // Caches each column's numeric verdict, so a column crossed by several blank ranges is
            // scanned only once.
            Dictionary<int, bool> isColumnLastNumeric;

            ranges = SheetHelper.GetBlankCellRanges(data.Sheet, 2, 1, data.LastRow, data.LastColumn);

            isColumnLastNumeric = new Dictionary<int, bool>();

            foreach (Excel.Range range in ranges)
            {
                // Each column of a blank range is written as one block, because the fill value is
                // chosen per column.
                foreach (Excel.Range column in range.Columns)
                {
                    double totalRows;
                    double numericRows;
                    int colIndex;

                    totalRows = 0;
                    numericRows = 0;

                    colIndex = column.Column;

                    if (!isColumnLastNumeric.TryGetValue(colIndex, out bool columnIsNumeric))
                    {
                        using (CellValues cellValues = new CellValues(data.Sheet.Range[data.Sheet.Cells[2, colIndex], data.Sheet.Cells[data.LastRow, colIndex]]))
                        {
                            // determine if should populate the column with 0's, check if the existing filled cells are mostly numeric
                            for (int i = 1; i <= cellValues.Length; i++)
                            {
                                object cellValue;

                                cellValue = cellValues[i, 1];

                                // Empty cells are skipped, so only filled cells count toward the
                                // ratio.
                                if (string.IsNullOrEmpty(Convert.ToString(cellValue)))
                                    continue;

                                totalRows++;

                                if (Utils.IsNumeric(cellValue))
                                    numericRows++;
                            }

                            // The column needs more than 80% numeric: 9 of 10 filled cells gives
                            // 0.9 and fills with 0, while 8 of 10 gives exactly 0.8 and uses the
                            // blank marker. With no filled cells the check stops at totalRows > 0,
                            // which avoids dividing by zero.
                            columnIsNumeric = (totalRows > 0 && numericRows / totalRows > 0.8);
                            isColumnLastNumeric[colIndex] = columnIsNumeric;
                        }
                    }

                    if (columnIsNumeric)
                    {
                        // if the column is numeric, we assume this cell should be 0.
                        column.FormulaR1C1 = 0;
                    }
                    else
                        column.FormulaR1C1 = Localization.MessagesRes.Cell_Blank;
                }
            }
        }
    }
}
