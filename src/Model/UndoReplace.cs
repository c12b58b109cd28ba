/*
 * Undoes a replace by finding the affected workbook and pasting saved cell copies back onto one
 * sheet. Restore uses an open workbook whose full path and name both match. Otherwise it builds
 * WorkbookData from the application, path and name. The paste loop runs between
 * BeginWorkWithWorkbook and EndWorkWithWorkbook(true). Any exception makes Restore return false.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using TeamMateVSTO.Forms.GeneralToolbar;

namespace TeamMateVSTO.Model
{
    class UndoReplace : IMemento<Range>
    {
        private List<CellHistory[,]> SelecteSheetInitialContainer;
        private List<string> SelectedeSheets;
        private string sheetName;
        private string fullPath;
        private string fileName;
        private AddInModel AddInModel;
        private List<RangeHistory> rangeHistory;

        public bool Restore(Range range)
        {
            try
            {
                TeamMateVSTO.Forms.GeneralToolbar.WorkbookData wbData = null;
                foreach (Workbook wb in AddInModel.ExcelApplication.Workbooks)
                {
                    // Both checks must hold, and the non-short-circuit & evaluates both
                    // comparisons every time.
                    if (wb.FullName.Equals(fullPath) & wb.Name.Equals(fileName))
                    {
                        wbData = new WorkbookData(wb);
                        break;
                    }
                }
                if (wbData == null)
                    wbData = new WorkbookData(AddInModel.ExcelApplication, fullPath, fileName);
                Workbook workbook = wbData.Workbook;
                wbData.BeginWorkWithWorkbook();
                // The sheet is looked up by its stored name and activated before any pasting
                // starts.
                Worksheet worksheet = workbook.Sheets[sheetName];
                worksheet.Activate();
                for (int i = 0; i < rangeHistory.Count; i++)
                {
                    RangeHistory rh = rangeHistory[i];
                    Range sourceRange = worksheet.Range[rh.sourceAddress];
                    rh.CopiedCell.Copy();
                    // Pasting with xlPasteAll restores both the values and the formats of each
                    // saved block.
                    sourceRange.PasteSpecial(XlPasteType.xlPasteAll);
                }
                wbData.EndWorkWithWorkbook(true);
                return true;
            }
            catch (Exception)
            {
                // A failure, such as a missing sheet name, returns false before
                // EndWorkWithWorkbook runs.
                return false;
            }

        }
    }
}
