/*
 * Finds rows of the used range that have no filled cell and deletes them on Fix, which acts on the
 * list the last IsValid call built.
 */
using System;
using System.Collections.Generic;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.Common
{
	internal class BlankRowsSheetCheck : SheetCheckBase
	{
		private readonly List<int> _rowsWithBlankCells = new List<int>();

		public BlankRowsSheetCheck()
		{
			Name = MessagesRes.SheetCheckerForm_Blank_rows;
		}

		public override bool IsValid(SheetCheckerData data)
		{
			_rowsWithBlankCells.Clear();

			if (data.LastRow == 0)
				return true;

			if (data.LastColumn == 0)
				return true;

			int column = 1;
			// A wholly blank row is empty in every column, so only the blanks of the column with
			// the fewest empty cells need testing; counts 3, 1, 2 pick column 2.
			for (int nextColumn = 2; nextColumn <= data.LastColumn; nextColumn++)
				if (data.EmptyCellsCountInColumn[nextColumn] < data.EmptyCellsCountInColumn[column])
					column = nextColumn;

			// If that column has no gaps, no row can be wholly blank.
			if (data.EmptyCellsCountInColumn[column] == 0)
				return true;

			foreach (Excel.Range range in SheetHelper.GetBlankCellRanges(data.Sheet, 1, column, data.LastRow, column))
			{
				foreach (Excel.Range cell in range.Cells)
				{
					int row = cell.Row;

					// CountA over the row's used columns is zero only when every cell in it is
					// empty.
					if ((int)data.Functions.CountA(data.Sheet.Range[data.Sheet.Cells[row, 1], data.Sheet.Cells[row, data.LastColumn]]) == 0)
						_rowsWithBlankCells.Add(row);
				}
			}

			return _rowsWithBlankCells.Count == 0;
		}

		public override void Fix(SheetCheckerData data)
		{
			_rowsWithBlankCells.Sort(SheetCheckerForm.Comparison);
			foreach (int row in _rowsWithBlankCells)
			{
				if (row > data.LastRow)
					continue;

				Excel.Range rowRange = data.Sheet.Cells[row, 1];

				rowRange.EntireRow.Delete(Excel.XlDeleteShiftDirection.xlShiftUp);
				// Keeps LastRow matching the sheet after each deletion.
				data.LastRow--;
			}
		}
	}
}
