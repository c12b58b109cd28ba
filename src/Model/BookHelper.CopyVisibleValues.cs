using Microsoft.Office.Interop.Excel;
using System;
using static System.Globalization.CultureInfo;
using static System.Convert;

namespace TeamMateVSTO.Model 
{
    public static partial class BookHelper
    {
        /// <summary>
        /// Copies the visible cells of a sheet into a new sheet of the same workbook and activates it.
        /// </summary>
        /// <param name="sourceSheet">The sheet whose visible cells are copied.</param>
        /// <param name="name">Optional name of the new sheet.</param>
        /// <returns>The new sheet.</returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Worksheet CopySheetValues2(Worksheet sourceSheet, string name = null)
        {

            int lastRowIndex = default;
            int lastColumnIndex = default;
            Range sourceRange = default;

            Workbook workbook = default;
            Worksheet targetSheet = default;

            Range targetRange = default;

            lastRowIndex = SheetHelper.GetLastRowIndex(sourceSheet);

            lastColumnIndex = SheetHelper.GetLastColumnIndex(sourceSheet);

            // SpecialCells raises a COM error when the range has no visible cells, so a fully
            // filtered or hidden sheet fails here.
            sourceRange = sourceSheet.Range[sourceSheet.Cells[1, 1], sourceSheet.Cells[lastRowIndex, lastColumnIndex]].SpecialCells(XlCellType.xlCellTypeVisible);

            workbook = sourceSheet.Parent;

            // The last sheet is passed as Excel's Before argument, so the new sheet lands just
            // ahead of the last sheet, not after it.
            targetSheet = workbook.Worksheets.Add(workbook.Worksheets[workbook.Worksheets.Count]);

            // The target spans the full source extent even though hidden rows and columns are
            // skipped, so the pasted block may be smaller.
            targetRange = targetSheet.Range[targetSheet.Cells[1, 1], targetSheet.Cells[lastRowIndex, lastColumnIndex]];

            CopyRange(sourceRange, targetRange, onlyValues: false);

            targetSheet.Activate();
            // Naming happens after the sheet is added, so a rejected name leaves the new sheet in
            // the workbook under its default name.
            if (!string.IsNullOrEmpty(name))
            {
                targetSheet.Name = name;
            }

            return targetSheet;

        }

    }
}
