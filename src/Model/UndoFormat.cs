/*
 * Saves a range's contents and formats before a format change and pastes them back on undo. The
 * constructor copies each area onto one new sheet of the undo history's hidden workbook, at the
 * same address. Restore copies each recorded entry and pastes it over its source address on its
 * sheet.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;

namespace TeamMateVSTO.Model
{
    class UndoFormat : IMemento<Range>
    {
        private List<RangeHistory> SelecteSheetInitialContainer;

        /// <summary>
        /// Copies each block of the range to a new sheet of the undo history's hidden workbook
        /// before the range's format is changed.
        /// </summary>
        public UndoFormat(Range range)
        {
            SelecteSheetInitialContainer = new List<RangeHistory>();
            Workbook hidden = UndoHistory<Range>.Inst?.HiddenWorkbook;
            // Without a hidden workbook nothing is saved, and the empty list makes Restore do
            // nothing.
            if (hidden == null)
                return;
            Worksheet store = (Worksheet)hidden.Worksheets.Add();
            // Areas splits a selection with several blocks, such as A1:B2,D4, into one entry per
            // block.
            foreach (Range area in range.Areas)
            {
                string address = area.Address;
                // The copy keeps its original address on the store sheet, so B2:C4 is saved to
                // B2:C4.
                Range copy = store.Range[address];
                area.Copy(copy);
                SelecteSheetInitialContainer.Add(new RangeHistory { Worksheet = area.Worksheet, Range = copy, sourceAddress = address });
            }
        }
        public bool Restore(Range range)
        {
            for (int i = 0; i < SelecteSheetInitialContainer.Count; i++)
            {
                RangeHistory rh = SelecteSheetInitialContainer[i];
                Range sourceRange = rh.XlSheet.Range[rh.sourceAddress];
                rh.CopiedCell.Copy();
                // xlPasteAll writes back both values and formats, which overwrites what the change
                // left.
                sourceRange.PasteSpecial(XlPasteType.xlPasteAll);
            }
                  
            return true;
        }
    }
}
