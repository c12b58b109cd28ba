/*
 * Undoes an insertion by deleting every entire row that the stored range touches.
 */
using Microsoft.Office.Interop.Excel;
using System;
using TeamMateVSTO.Forms.GeneralToolbar;

namespace TeamMateVSTO.Model
{
    class UndoInsert : IMemento<Range>
    {
        private Range rangeData;
        public bool Restore(Range range)
        {
            rangeData.EntireRow.Delete();
            return true;
        }
    }
}
