/*
 * Undoes a column deletion by inserting a whole column at the stored address on the stored sheet,
 * which shifts existing columns right.
 */
using Microsoft.Office.Interop.Excel;
using System;
using TeamMateVSTO.Forms.GeneralToolbar;

namespace TeamMateVSTO.Model
{
    class UndoEntireColumnDelete : IMemento<Range>
    {
        private Worksheet sheet;
        private string RangeAddress;
        public bool Restore(Range range)
        {
            sheet.Range[RangeAddress].EntireColumn.Insert(XlInsertShiftDirection.xlShiftToRight);
            return true;
        }
    }
}
