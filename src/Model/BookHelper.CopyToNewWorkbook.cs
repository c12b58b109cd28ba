/*
 * Copies one worksheet into a new workbook, or appends it to a given destination workbook, and can
 * insert a leading record ID column. While a new workbook is added, the application's default save
 * format is briefly forced to xlOpenXMLWorkbook. Afterwards it is set back to the value captured
 * just before, which is the source workbook's format whenever the sheet's parent is a Workbook.
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace TeamMateVSTO.Model
{
    static public partial class BookHelper
    {

        //GLOBAL FUNCTIONS
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Workbook CopySheetToNewWorkbook(Microsoft.Office.Interop.Excel.Application excelApplication, 
            Microsoft.Office.Interop.Excel.Worksheet originalWorksheet, bool IsAddMode=false,
            string RECORD_ID_NAME = "", string nameSheet = "",Workbook DestinationWorkbook=null)
        {
            // When the parent is not a Workbook this is null, and the default save format is
            // captured unchanged.
            Workbook OriginalWorkbook = originalWorksheet.Parent as Workbook;
            if (OriginalWorkbook != null)
                excelApplication.DefaultSaveFormat = OriginalWorkbook.FileFormat;
            XlFileFormat saveFormat = excelApplication.DefaultSaveFormat;
            excelApplication.DefaultSaveFormat = XlFileFormat.xlOpenXMLWorkbook;
            Workbook Workbook;
            if (DestinationWorkbook==null)
            {
                Workbook = excelApplication.Workbooks.Add(Type.Missing);
                TMIntegrationHelper.SetWorkpaper(OriginalWorkbook, Workbook);
            }
            else
                Workbook = DestinationWorkbook;
            excelApplication.DefaultSaveFormat = saveFormat;

            // Placing the copy after the last sheet keeps it last, so the later lookup by
            // Worksheets.Count finds it.
            originalWorksheet.Copy(Type.Missing, Workbook.Worksheets[Workbook.Worksheets.Count]);
            Workbook.Activate();

            // Only a newly created workbook is trimmed. Its default sheets come before the copy,
            // so deleting sheet 1 until one sheet remains keeps just the copy; with one default
            // sheet plus the copy, one delete is made.
            if (DestinationWorkbook == null)
                while (Workbook.Worksheets.Count > 1)
                    ((_Worksheet)Workbook.Sheets[1]).Delete();

            Microsoft.Office.Interop.Excel.Worksheet worksheet = Workbook.Worksheets[Workbook.Worksheets.Count];
            if (!String.IsNullOrEmpty(nameSheet))
                worksheet.Name = nameSheet;

            if (IsAddMode)
            {
                // Shifting every column right frees column 1 for the record ID header.
                worksheet.Cells[1, 1].EntireColumn.EntireColumn.Insert(XlInsertShiftDirection.xlShiftToRight, Type.Missing);
                
                int lastRow = SheetHelper.GetLastRowIndex(worksheet);
                SheetHelper.SetColumnName(worksheet, 1, RECORD_ID_NAME);
            }


            return Workbook;
        }


    }
}
