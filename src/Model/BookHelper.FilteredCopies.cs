/*
 * Copies a worksheet's data into a new worksheet added after the last sheet of the same workbook.
 * CopySheetByFilter reads through a CellValuesByRow wrapper and keeps the header row plus rows
 * whose filter-column text is in the list, then clears styles and autofits columns.
 * CopySheetValues copies the visible cells through the clipboard, pastes values and number
 * formats, and raises the shared NeedClearClipboard flag.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using System.Runtime.CompilerServices;

namespace TeamMateVSTO.Model
{
    public static partial class BookHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Worksheet CopySheetByFilter

            (Worksheet sourceSheet, int filterColumnIndex, List<string> filter)
        {
            int rowCount = SheetHelper.GetLastRowIndex(sourceSheet);

            int columnCount = SheetHelper.GetLastColumnIndex(sourceSheet);
            
            Workbook book = sourceSheet.Parent;

            var newSheet = (Worksheet) book.Worksheets.Add(After: book.Worksheets[book.Worksheets.Count]);

            // j is the next destination row and grows only when a row is kept, so kept rows are
            // packed without gaps: source rows 1, 3 and 5 land on rows 1, 2 and 3.
            int j = 1;

            using (var sourceArray = new CellValuesByRow(
                sourceSheet.Range[sourceSheet.Cells[1, 1], sourceSheet.Cells[rowCount, columnCount]]))

            using (var destArray = new CellValuesByRow(newSheet
                .Range[newSheet.Cells[1, 1], newSheet.Cells[1, columnCount]]))
            {
                for (int i = 1; i <= rowCount; i++)
                {
                    // Row 1 is always copied as the header, and other rows match only when the
                    // cell's Utils.ToString text equals a filter entry exactly.
                    if (i == 1 || filter.Contains(Utils.ToString(sourceArray[i, filterColumnIndex])))
                    {
                        for (int k = 1; k <= columnCount; k++)
                            destArray[j, k] = sourceArray[i, k];

                        j++;
                    }
                }
            }

            ClearStyle(newSheet);

            newSheet.Columns.AutoFit();

            return newSheet;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Worksheet CopySheetValues(Worksheet sourceSheet, int lastRow, int lastColumn , string name = null)
        {
            Workbook workbook = null;

            // Only visible cells between A1 and lastRow/lastColumn are copied, so rows or columns
            // hidden by a filter are left out of the new sheet.
            Worksheet sheet = null;

            (sourceSheet.Range[sourceSheet.Cells[1, 1], sourceSheet.Cells[lastRow, lastColumn]] as Range
            ).SpecialCells(XlCellType.xlCellTypeVisible).Copy();

            workbook = sourceSheet.Parent;

            sheet = workbook.Worksheets.Add(
                After: workbook.Worksheets[workbook.Worksheets.Count]);

            sheet.Activate();

            ((Range)sheet.Cells[1,1]).PasteSpecial(XlPasteType.xlPasteValuesAndNumberFormats);

            // A null or empty name keeps the name Excel gives the new sheet.
            if (!string.IsNullOrEmpty(name))
            {
                sheet.Name = name;
            }

            NeedClearClipboard = true;

            return sheet;
        }
    }
}
