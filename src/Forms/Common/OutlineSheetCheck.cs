/*
 * Reports whether a worksheet has no grouped rows by reading the outline level of roughly its
 * first and last thousand used rows; any row above level one fails the check.
 */
using System;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.Common
{
    internal class OutlineSheetCheck : SheetCheckBase
    {
        public OutlineSheetCheck()
        {
            Name = MessagesRes.SheetCheckerForm_Outline;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool IsValid(SheetCheckerData data)
		{
			try
			{
				// Caps the first scan at row 1000, so a LastRow of 300 reads rows 1 to 300.
				int num = (data.LastRow < 1000) ? data.LastRow : 1000;
				Range range = data.Sheet.Range[data.Sheet.Cells[1, 1], data.Sheet.Cells[num, 1]];
				foreach (Range cell in range.Columns[1].Cells)
				{
					if (cell.EntireRow.OutlineLevel > 1)
					{
						return false;
					}
				}
				if (data.LastRow > 1000)
				{
					// With a LastRow of 5000, the second scan covers rows 4000 to 5000; below 2000
					// it starts again at row 1000.
					num = (data.LastRow < 2000) ? 1000 : (data.LastRow - 1000);
					range = data.Sheet.Range[data.Sheet.Cells[num, 1], data.Sheet.Cells[data.LastRow, 1]];
					foreach (Range cell in range.Columns[1].Cells)
					{
						if (cell.EntireRow.OutlineLevel > 1)
						{
							return false;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// A failure is only logged, so the check falls through and passes.
				EventLogHelper.LogException(ex, "", null);
			}
			return true;
		}
    }
}
