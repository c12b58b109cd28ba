using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    static public partial class BookHelper
    {
        /// <summary>
        /// Copies the columns of the sheet whose header (row 1) is one of headNames, in the sheet's
        /// column order, onto a new last sheet of the destination workbook. With IsAddMode the copy
        /// starts in the second column and the first is headed RECORD_ID_NAME, as in
        /// CopySheetToNewWorkbook.
        /// </summary>
        public static Workbook CopySelectedColumnToWorkbook(Microsoft.Office.Interop.Excel.Application excelApplication,
            Microsoft.Office.Interop.Excel.Worksheet originalWorksheet, List<string> headNames, bool IsAddMode,
            string RECORD_ID_NAME, Workbook DestinationWorkbook)
        {
            Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)DestinationWorkbook.Worksheets.Add(Type.Missing, DestinationWorkbook.Worksheets[DestinationWorkbook.Worksheets.Count]);
            int lastRow = SheetHelper.GetLastRowIndex(originalWorksheet);
            int lastColumn = SheetHelper.GetLastColumnIndex(originalWorksheet);
            int targetColumn = IsAddMode ? 2 : 1;
            for (int column = 1; column <= lastColumn; column++)
            {
                if (!headNames.Contains(Utils.ToString(((Range)originalWorksheet.Cells[1, column]).Value2)))
                    continue;
                originalWorksheet.Range[originalWorksheet.Cells[1, column], originalWorksheet.Cells[lastRow, column]].Copy(worksheet.Cells[1, targetColumn]);
                targetColumn++;
            }

            if (IsAddMode)
                SheetHelper.SetColumnName(worksheet, 1, RECORD_ID_NAME);

            return DestinationWorkbook;
        }
    }
}
