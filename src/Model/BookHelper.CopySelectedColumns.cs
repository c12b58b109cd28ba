/*
 * Builds a new worksheet in the source workbook that holds only the columns whose row-1 header
 * text appears in a given list, kept in their original left-to-right order. Each matching column
 * is copied with CopyFromSheet and pasted as values, number formats and widths. In add mode, a
 * leading column is inserted, headed with the given name and formatted as text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.Office.Interop.Excel;
using Application = Microsoft.Office.Interop.Excel.Application;
using Excel = Microsoft.Office.Interop.Excel;
using Range = Microsoft.Office.Interop.Excel.Range;
using Workbook = Microsoft.Office.Interop.Excel.Workbook;

namespace TeamMateVSTO.Model
{
    public static partial class BookHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Worksheet CopySelectedColumnToWorksheet(Application excelApplication, Worksheet originalWorksheet, List<string> lstCopyColumn, string sheetName, bool IsAddMode = false, string RECORD_ID_NAME = "")
        {
            Worksheet newWorksheet;

            var wb = originalWorksheet.Parent as Excel.Workbook;
            if (null != wb)
            {
                excelApplication.DefaultSaveFormat = wb.FileFormat;
            }
            // The temporary switch is undone on the next line, so DefaultSaveFormat ends up as the
            // workbook's format, or as its prior value when the parent isn't a Workbook.
            var XFF = excelApplication.DefaultSaveFormat;
            excelApplication.DefaultSaveFormat = Excel.XlFileFormat.xlOpenXMLWorkbook;
            excelApplication.DefaultSaveFormat = XFF;

            newWorksheet = AddWorksheet(originalWorksheet.Parent as Excel.Workbook);
            newWorksheet.Name = sheetName;

            int originalLastRow = SheetHelper.GetLastRowIndex(originalWorksheet);
            int originalLastCol = SheetHelper.GetLastColumnIndex(originalWorksheet);
            Range RangeToCopy = originalWorksheet.Range[originalWorksheet.Cells[1, 1], originalWorksheet.Cells[originalLastRow, originalLastCol]];
            int copiedColumn = 1;
            for (int col = 1; col <= originalLastCol; col++)
            {
                // Value2 is null for empty or numeric headers, and a list match is exact and
                // case-sensitive.
                string field = RangeToCopy.Cells[1, col].Value2 as string;
                if (lstCopyColumn.Contains(field))
                {
                    CopyFromSheet(originalWorksheet, col, originalLastRow);
                    // Formulas arrive as plain values; a second paste is needed because widths
                    // come only from the separate column-width paste type.
                    newWorksheet.Cells[1, copiedColumn].PasteSpecial(Excel.XlPasteType.xlPasteValuesAndNumberFormats, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone);
                    newWorksheet.Cells[1, copiedColumn].PasteSpecial(Excel.XlPasteType.xlPasteColumnWidths, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone);
                    // Matches are packed left with no gaps: with headers A, B, C and list {A, C},
                    // A lands in column 1 and C in column 2.
                    copiedColumn++;
                }
            }

            if (IsAddMode)
            {
                newWorksheet.Cells[1, 1].EntireColumn.EntireColumn.Insert(Excel.XlInsertShiftDirection.xlShiftToRight);
                SheetHelper.SetColumnName(newWorksheet, 1, RECORD_ID_NAME);
                // Rows 2 through the source's last row get the text format "@", so values placed
                // there stay as text.
                var range = newWorksheet.Range[newWorksheet.Cells[2, 1], newWorksheet.Cells[originalLastRow, 1]];
                range.NumberFormat = "@";
            }

            return newWorksheet;
        }
    }
}
