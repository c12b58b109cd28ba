/*
 * Finds columns of the sheet that have no filled cell in any used row and deletes them on Fix,
 * which acts on the list the last IsValid call built, so IsValid must run first.
 */
using System;
using System.Collections.Generic;
using TeamMateVSTO.Localization;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.Common
{
	internal class BlankColumnsSheetCheck : SheetCheckBase
	{
		private readonly List<int> _blankColumns = new List<int>();

		public BlankColumnsSheetCheck()
		{
			Name = MessagesRes.SheetCheckerForm_Blank_columns;
		}

		public override bool IsValid(SheetCheckerData data)
		{
			_blankColumns.Clear();
			if(data.LastColumn==0)
				return true;
			if (data.LastRow == 0)
				return true;
			int i = 1;
			while(i<=data.LastColumn)
			{
				// A column is blank when its empty-cell count equals the used row count, for
				// example 10 empty cells with LastRow 10.
				if (data.EmptyCellsCountInColumn[i] == data.LastRow)
				{
					_blankColumns.Add(i);
				}
				i++;
			}
			return _blankColumns.Count == 0;
		}

		public override void Fix(SheetCheckerData data)
		{
			_blankColumns.Sort(SheetCheckerForm.Comparison);
			foreach (int column in _blankColumns)
			{
				if (column > data.LastColumn)
					continue;

				Excel.Range columnRange = data.Sheet.Cells[1, column];

				columnRange.EntireColumn.Delete(Excel.XlDeleteShiftDirection.xlShiftToLeft);
				// Keeps LastColumn in step with the sheet after each deletion, so the bound test
				// above and later checks see the narrower width.
				data.LastColumn--;
			}
		}
	}
}
