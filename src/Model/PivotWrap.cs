/*
 * Uses Excel interop to split out the source records behind one value of a field. It builds a
 * throwaway pivot table from a source reference and counts a named field on the column axis. It
 * then finds the column whose heading equals the value and drills into that count, which yields a
 * detail sheet. Afterwards it deletes the scratch pivot sheet, and the source sheet if asked. A
 * second routine builds a text label for a pivot cell from its row and column item names. Both
 * work through the shared Excel application instance.
 */
using System;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Model
{
    public partial class PivotWrap
    {
        private readonly Application _application;

        /// <summary>
        /// Maps the running Excel version string to the pivot version used for both the cache and
        /// the table. The checks run in order and a later match overrides an earlier one, so "14.0"
        /// yields version 11, and an unmatched string keeps the version 15 default.
        /// </summary>
        public XlPivotTableVersionList PivotVersion
        {
            get
            {
                XlPivotTableVersionList version = XlPivotTableVersionList.xlPivotTableVersion15;
                if (_application.Version.Contains("12.0"))
                    version = XlPivotTableVersionList.xlPivotTableVersion10;

                if (_application.Version.Contains("14.0"))
                    version = XlPivotTableVersionList.xlPivotTableVersion11;

                if (_application.Version.Contains("16.0"))
                    version = XlPivotTableVersionList.xlPivotTableVersion12;

                if (_application.Version.Contains("<version>"))
                    version = XlPivotTableVersionList.xlPivotTableVersion14;

                return version;
            }
        }

        protected Worksheet ActiveSheet => (Worksheet)_application.ActiveWorkbook.ActiveSheet;

        /// <summary>
        /// Takes the active sheet of the active workbook as the source and delegates to the full
        /// overload.
        /// </summary>
        public Worksheet Make(string newSheetName, int toRowIndex, int toColumnIndex, 
                    string pivotFieldName, string fieldValue, bool deleteSource)
        {
            var activeBook = _application.ActiveWorkbook;
            var sheet = (Worksheet)activeBook.ActiveSheet;
            
            return this.Make(newSheetName, toRowIndex, toColumnIndex, pivotFieldName, fieldValue, deleteSource, sheet);
        }
        
        /// <summary>
        /// Returns the drill-down sheet, or null when the value is not found in row 1 of the pivot
        /// sheet. The scratch pivot sheet is deleted either way.
        /// </summary>
        public Worksheet Make(string newSheetName, int toRowIndex, int toColumnIndex,
                        string pivotFieldName, string fieldValue, bool deleteSource, Worksheet sheet)
        {
            Worksheet newSheet = null;
            Workbook book = (Workbook)sheet.Parent;
            // The name is saved because sheet is later reassigned to the pivot sheet, and the
            // source is deleted by this name.
            string sheetName = sheet.Name;

            var guid = Guid.NewGuid().ToString().Replace('-', '_');
            // A GUID string has 36 characters, and cutting it to 30 keeps the sheet name within
            // Excel's 31-character limit.
            var pivotSheetName = Guid.NewGuid().ToString().Replace('-', '_').Substring(0, 30);

            // The source reference is R1C1 text built from the two indices, so 2 and 3 give
            // "R2C3".
            var cache = book.PivotCaches().Create(XlPivotTableSourceType.xlDatabase,
                                           $"R{toRowIndex}C{toColumnIndex}",
                                           PivotVersion);
            Worksheet pivotSheet = BookHelper.AddWorksheet(_application);
            SheetHelper.SetActiveSheet(pivotSheet);

            Range sheetRange = pivotSheet.Range["A3", Type.Missing];
            PivotTable pt = cache.CreatePivotTable(sheetRange, guid, Type.Missing, PivotVersion);
            pivotSheet.PivotTableWizard(Type.Missing, Type.Missing, pivotSheet.Cells[3, 1], Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            pt.InGridDropZones = true;
            pt.RowAxisLayout(XlLayoutRowType.xlTabularRow);

            // Range.Select only works on the active sheet, so the pivot sheet is activated again
            // before A3 is selected.
            SheetHelper.SetActiveSheet(pivotSheet);
            ((Range)pivotSheet.Cells[3, 1]).Select();
            pivotSheet.Name = pivotSheetName;
            book.ShowPivotTableFieldList = false; // hide "PivotTable Fields"

            ((PivotField)pt.AddDataField(pt.PivotFields(pivotFieldName), "COUNT", XlConsolidationFunction.xlCount))
                    .Orientation = XlPivotFieldOrientation.xlColumnField;

            // When Find matches nothing it returns null and reading Address throws. The empty
            // catch swallows that, row stays null, and the value counts as not found.
            bool notFound = false;
            sheet = (Worksheet)book.Worksheets[pivotSheetName];

            string row = null;
            try
            {
                row = sheet.Range["1:1", Type.Missing].Find(fieldValue, Type.Missing, Type.Missing, XlLookAt.xlWhole, Type.Missing, XlSearchDirection.xlNext, Type.Missing, Type.Missing, Type.Missing).Address[Type.Missing, Type.Missing, XlReferenceStyle.xlA1, Type.Missing, Type.Missing];
            }
            catch
            {
            }
            if (string.IsNullOrEmpty(row))
            {
                notFound = true;
            }
            else
            {
                // Sheet names are captured before ShowDetail, so the sheet Excel adds can be
                // identified as the first name missing from this snapshot.
                var existSheets = BookHelper.GetExistSheets(book, false);
                // The cell one row below the matched heading holds its count. Setting ShowDetail
                // on it makes Excel create a sheet listing the underlying records.
                sheet.Range[row, Type.Missing].Offset[1, 0].ShowDetail = true;
                var newName = BookHelper.GetExistSheets(book, false).FirstOrDefault(x => !existSheets.Contains(x));
                newSheet = BookHelper.GetWorksheetByName(_application, newName);

                BookHelper.MoveToEnd(_application, newSheet);
            }

            ((Worksheet)book.Sheets[pivotSheetName]).Delete();

            if (deleteSource)
            {
                ((Worksheet)book.Sheets[sheetName]).Delete();
            }
            
            if (newSheet != null)
                SheetHelper.ConvertToRange(newSheet);

            // Renaming is skipped when the value was not found or no name was given, so Excel's
            // generated name stays.
            if (!notFound && !string.IsNullOrEmpty(newSheetName))
                newSheet.Name = newSheetName;

            return newSheet;
        }

        /// <summary>
        /// Concatenates the names of the cell's row items, then its column items, and Substring(1)
        /// removes the first character of the result. When an axis has no items and the neighbour
        /// above or to the left is a value cell with more items on that axis, the cell is taken as
        /// a total and the total postfix is added. Any exception returns the unknown message.
        /// </summary>
        public string GetCellComment(Range cell)
        {
            try
            {
                var comment = String.Empty;
                var pivotCell = cell.PivotCell;
                var rowItems = pivotCell.RowItems;
                
                foreach (PivotItem item in rowItems)
                    comment = comment + "" + item.Name;
                if (rowItems.Count == 0)
                {
                    PivotCell c = ((Range)cell.Worksheet.Cells[cell.Row - 1, cell.Column]).PivotCell;
                    if (c != null && c.PivotCellType == XlPivotCellType.xlPivotCellValue && pivotCell.RowItems.Count < c.RowItems.Count)
                        comment += MessagesRes.PivotWrap_Total_postfix;
                }
                var columnItems = pivotCell.ColumnItems;
                
                foreach (PivotItem item in columnItems)
                    comment = comment + "" + item.Name;
                if (columnItems.Count == 0)
                {
                    PivotCell c = ((Range)cell.Worksheet.Cells[cell.Row, cell.Column - 1]).PivotCell;
                    if (c != null && c.PivotCellType == XlPivotCellType.xlPivotCellValue && pivotCell.ColumnItems.Count < c.ColumnItems.Count)
                        comment += MessagesRes.PivotWrap_Total_postfix;
                }
                return comment.Substring(1);
            }
            catch
            {
                return MessagesRes.PivotWrap_unknown;
            }
        }

    }
}
