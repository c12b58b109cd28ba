/*
 * Runs toolbar actions on the active Excel sheet or selection. ExtractVisible copies the visible
 * cells of the sheet's used area to a new worksheet and converts the copy to a table. The border
 * methods set thin, automatic-colour edges on the selection, with a double bottom line in
 * TopDBottomBorder. ReversePolarity flips the sign of every numeric cell in each selected area,
 * grouped into one add-in undo step when UseAddinUndo is on. Each action logs exceptions against
 * the workbook title instead of rethrowing them.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
	public partial class GeneralButtonsHelper : BaseForm
	{
		public Worksheet ExtractVisible()
		{
			EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.ExtractVisibleCells);
			Worksheet dest = null;
			try
			{
				// An empty sheet skips all work, so the method returns null and adds no worksheet.
				if (function_.CountA(ActiveSheet.Cells) > 0)
				{
					int last_row = SheetHelper.GetLastRowIndex((Worksheet) ActiveSheet);
					int last_col = SheetHelper.GetLastColumnIndex((Worksheet) ActiveSheet);
					Range myCells = ActiveSheet.Range[ActiveSheet.Cells[1, 1],
						ActiveSheet.Cells[last_row, last_col]];
					QuestionForm questionForm = new QuestionForm();
					questionForm.Init(model_, true);
					bool hasFormula = true;
					// Excel returns a bool only when all or none of the cells hold formulas; for a
					// mix it returns a non-bool value, so hasFormula stays true and the dialog is
					// shown.
					if (myCells.HasFormula is bool)
					{
						hasFormula = (bool) myCells.HasFormula;
					}

					if (hasFormula)
					{
						questionForm.ShowDialog();
					}
					else
					{
						// With no formulas there is nothing to ask, so the result is preset to
						// Yes, which picks the copy with onlyValues false.
						questionForm.DialogResult = DialogResult.Yes;
					}

					// This runs before the new sheet is added, so if Excel finds no visible cells
					// and throws, no empty worksheet is left behind.
					myCells = myCells.SpecialCells(XlCellType.xlCellTypeVisible);
					dest = (Worksheet) excelApplication_.ActiveWorkbook.Worksheets.Add();
					// Yes copies with onlyValues false; any other answer, including closing the
					// dialog, copies values only.
					if (questionForm.DialogResult == DialogResult.Yes)
					{
						BookHelper.CopyRange(myCells, dest.Cells[1], onlyValues: false);
					}
					else
					{
						BookHelper.CopyRange(myCells, dest.Cells[1], true);
					}

					Model.Utils.ClipboardClear();
					ConvertToTable(dest, false, false, true);
					SheetHelper.ActivateFirstCell(dest);
				}
			}
			catch (Exception ex)
			{
				EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
				// A failure after the worksheet was added still returns null, although the new
				// sheet stays in the workbook.
				dest = null;
			}
			return dest;
		}

		public void TopBorder()
		{
			try
			{
				if (!Validate())
				{
					return;
				}

				Range range = ((dynamic) model_.ExcelApplication.Selection);
				Border topBorder = range.Borders[XlBordersIndex.xlEdgeTop];
				topBorder.LineStyle = XlLineStyle.xlContinuous;
				topBorder.Weight = XlBorderWeight.xlThin;
				topBorder.ColorIndex = XlColorIndex.xlColorIndexAutomatic;
			}
			catch (Exception ex)
			{
				EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
			}
		}

		public void TopBottomBorder()
		{
			
			try
			{
				if (!Validate())
				{
					return;
				}

				Range range = ((dynamic) model_.ExcelApplication.Selection);
				Border topBorder = range.Borders[XlBordersIndex.xlEdgeTop];
				topBorder.LineStyle = XlLineStyle.xlContinuous;
				topBorder.Weight = XlBorderWeight.xlThin;
				topBorder.ColorIndex = XlColorIndex.xlColorIndexAutomatic;

				Border botBorder = range.Borders[XlBordersIndex.xlEdgeBottom];
				botBorder.LineStyle = XlLineStyle.xlContinuous;
				botBorder.Weight = XlBorderWeight.xlThin;
				botBorder.ColorIndex = XlColorIndex.xlColorIndexAutomatic;
			}
			catch (Exception ex)
			{
				EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
			}
		}


		public void TopDBottomBorder()
		{
			
			try
			{
				if (!Validate())
				{
					return;
				}

				Range range = ((dynamic) model_.ExcelApplication.Selection);
				Border topBorder = range.Borders[XlBordersIndex.xlEdgeTop];
				topBorder.LineStyle = XlLineStyle.xlContinuous;
				topBorder.Weight = XlBorderWeight.xlThin;
				topBorder.ColorIndex = XlColorIndex.xlColorIndexAutomatic;

				Border botBorder = range.Borders[XlBordersIndex.xlEdgeBottom];
				botBorder.LineStyle = XlLineStyle.xlDouble;
				botBorder.Weight = XlBorderWeight.xlThick;
				botBorder.ColorIndex = XlColorIndex.xlColorIndexAutomatic;
			}
			catch (Exception ex)
			{
				EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
			}
		}

		public void ReversePolarity()
		{
			try
			{
				if (!Validate())
				{
					return;
				}

				if (!checkForEmpty())
				{
					return;
				}

				if (!HiddenCheckRange())
				{
					return;
				}

				// Screen updating is turned off for the loop, and the catch block turns it back on
				// so a failure does not leave Excel frozen.
				excelApplication_.ScreenUpdating = false;

				EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.NegativeToPositive);
				if (model_.UseAddinUndo)
				{
					model_.BeginCompoundDo(ToolbarsRes.ReversePolarity_Text);
				}

				// Each area of a multi-area selection is handled separately, and its format is
				// recorded for undo before any value changes.
				foreach (Range range1 in ((dynamic) model_.ExcelApplication.Selection).Areas)
				{
					Range range = SheetHelper.GetSelectionRange(range1);
					if (model_.UseAddinUndo)
					{
						model_.History.Do(new UndoFormat(range));
					}

					using (CellValues values = new CellValues(range))
					{
						for (int i = 1; i <= values.Length; i++)
						{
							for (int j = 1; j <= values.Width; j++)
							{
								// A parsed number is negated: 12.5 becomes -12.5 and -3 becomes 3.
								if (TryParseDoubleForCell(values[i, j], out var val))
								{
									values[i, j] = -val;
								}
								else
								{
									// Text that does not parse gets a leading apostrophe, so "abc"
									// is written back as "'abc".
									values[i, j] = "'" + values[i, j];
								}
							}
						}
					}
				}

				ChangeLogHelper.LogChange(model_.ExcelApplication.ActiveSheet, ToolbarsRes.ReversePolarity_Text, string.Format(MessagesRes.ManipulateTextHelper_Range,
					((Range) model_.ExcelApplication.Selection).get_AddressLocal(Type.Missing, Type.Missing, XlReferenceStyle.xlA1)));

				excelApplication_.ScreenUpdating = true;

				if (model_.UseAddinUndo)
				{
					model_.EndCompoundDo();
				}
			}
			catch (Exception ex)
			{
				excelApplication_.ScreenUpdating = true;
				// The compound undo step is closed here too, so an exception does not leave it
				// open.
				if (model_.UseAddinUndo)
				{
					model_.EndCompoundDo();
				}
				EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
			}
		}
	}
}
