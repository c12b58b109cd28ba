/*
 * Undoes an unmerge by first inserting rows over the passed range, which shifts it down, and then
 * merging the stored address on the stored sheet.
 */
using Microsoft.Office.Interop.Excel;
using System;

namespace TeamMateVSTO.Model
{
    class UndoMerge : IMemento<Range>
    {
        private string RangeAddress;
        private Worksheet sheet;
        public bool Restore(Range range)
        {
            range.EntireRow.Insert(XlInsertShiftDirection.xlShiftDown);
            sheet.Range[RangeAddress].Merge();
            return true;
        }
    }
}
