using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;

namespace TeamMateVSTO.Model
{
    class UndoFormat : IMemento<Range>
    {
        private List<RangeHistory> SelecteSheetInitialContainer;
        public bool Restore(Range range)
        {
            // Entries are pasted in list order, so a later entry covering the same cells
            // overwrites an earlier one.
            for (int i = 0; i < SelecteSheetInitialContainer.Count; i++)
            {
                RangeHistory rh = SelecteSheetInitialContainer[i];
                // Each entry carries its own sheet, so one restore can span several sheets.
                Range sourceRange = rh.XlSheet.Range[rh.sourceAddress];
                rh.CopiedCell.Copy();
                sourceRange.PasteSpecial(XlPasteType.xlPasteAll);
            }
                  
            // Always reports success; any interop failure propagates to the caller.
            return true;
        }
    }
}
