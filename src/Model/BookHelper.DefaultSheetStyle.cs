/*
 * Applies a default look to an Excel worksheet through Interop: a bold header row, a number format
 * and automatic font color on one cell, border removal unless the top-left cell passes a fill
 * check, and optionally cleared fills across all cells.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Runtime.CompilerServices;

namespace TeamMateVSTO.Model
{
    public static partial class BookHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CopyFromSheet(Worksheet sheet, int columns, int rowsCount)
        {
            // Copies only the visible cells of one column, rows 1 to rowsCount, to the clipboard,
            // so rows hidden by filtering are skipped.
            sheet.Range[sheet.Cells[1, columns], sheet.Cells[rowsCount, columns]].SpecialCells(XlCellType.xlCellTypeVisible).Copy();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDefaultStyleSheet(_Worksheet sheet, bool applyStyle = false)
        {
            if (sheet == null)
            {
                return;
            }
            int columnsCount = SheetHelper.GetLastColumnIndex(sheet);
            Range colorRange = sheet.Cells;
            // Builds a single cell address, e.g. 12 columns gives "DI12".
            string customFormat = $"DI{columnsCount}";

            // The header row is bold.
            sheet.Range["A1", System.Type.Missing].EntireRow.Font.Bold = true;
            sheet.Range[customFormat, System.Type.Missing].NumberFormat = "#,##0_);(#,##0)";
            sheet.Range[customFormat, System.Type.Missing].Font.ColorIndex = XlColorIndex.xlColorIndexAutomatic;

            // Borders on every cell are cleared unless A1's fill color is an int equal to -4142.
            if (!(sheet.Range[sheet.Cells[1, 1], sheet.Cells[1, 1]].Interior.Color is int && sheet.Range[sheet.Cells[1, 1], sheet.Cells[1, 1]].Interior.Color == -4142))
            {
                colorRange.Borders.LineStyle = XlLineStyle.xlLineStyleNone;
            }

            // With the default false, fills and font colors are left as they are.
            if (applyStyle)
            {
                colorRange.Interior.Pattern = XlPattern.xlPatternNone;
                colorRange.Font.ColorIndex = XlColorIndex.xlColorIndexAutomatic;
            }
        }
    }
}
