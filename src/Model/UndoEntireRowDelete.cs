/*
 * Undoes a row deletion by inserting whole rows at the stored address on the stored sheet, which
 * pushes existing rows down.
 */
using Microsoft.Office.Interop.Excel;
using System;
using TeamMateVSTO.Forms.GeneralToolbar;

namespace TeamMateVSTO.Model
{
    class UndoEntireRowDelete : IMemento<Range>
    {
        private Range rangeData;
        private string RangeAddress;
        private Worksheet sheet;
        public bool Restore(Range range)
        {
            sheet.Range[RangeAddress].EntireRow.Insert(XlInsertShiftDirection.xlShiftDown);        
            return true;
        }
    }
}
