/*
 * Builds a monetary unit sampling evaluation report from a copy of the sample sheet and a copy of
 * the high-value sheet. For each sampled row it divides the audited column by the book column and
 * writes that ratio one column past lastColumn_. It also counts negative ratios, ratios above 2,
 * and rows whose two values differ as text. The sum and variance of the ratio column, with a t
 * quantile, give the most likely, precision and maximum errors below the threshold. Mismatched
 * high-value rows add their audited-minus-book differences. Results go to a new sheet after
 * evaluationSheet_, the two copies are deleted, and the sheet is protected before warnings are
 * shown.
 */
using System;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.Sampling
{
	public partial class MusEvaluationForm
	{
		private void EvaluationOver20()
		{
			// The copies are deleted only near the end, after every value has been read from them
			// and the report is built.
			Excel.Worksheet sampleSheet = BookHelper.CopySheet(samplingSheet_, sheetNames_[0]);
			Excel.Worksheet highValueSheet = BookHelper.CopySheet(template_, sheetNames_[1]);

			// Despite its name, idValues holds the audited-value column. Rows 2 through
			// sampleSize_ hold sampleSize_ - 1 items, so sampleSize_ 51 gives 50 rows.
			CellValues idValues = new CellValues(sampleSheet.Range[sampleSheet.Cells[2, auditedValueColumn_], sampleSheet.Cells[sampleSize_, auditedValueColumn_]]);
			CellValues valueValues = new CellValues(sampleSheet.Range[sampleSheet.Cells[2, bookValueColumn_], sampleSheet.Cells[sampleSize_, bookValueColumn_]]);

			int negatives = 0, exceptions = 0, errors = 0;
			// The Sum and Var calls below read this ratio column back from the worksheet after the
			// block closes, so they must run after it.
			using (CellValues diffCellValues = new CellValues(sampleSheet.Range[sampleSheet.Cells[2, lastColumn_ + 1], sampleSheet.Cells[sampleSize_, lastColumn_ + 1]]))
			{
				for (int i = 1; i <= valueValues.Length; i++)
				{
					if (Cancel()) return;

					// When either value fails to convert, the ratio stays 1. That row then counts
					// as neither negative nor an exception, though the text comparison below can
					// still count it as an error.
					double diff = 1;
					try
					{
						// The ratio is audited over book, so an audited 90 against a book 100
						// gives 0.9, and an audited 250 against a book 100 gives 2.5, which counts
						// as an exception.
						diff = Utils.ToDouble(idValues[i, 1]) / Utils.ToDouble(valueValues[i, 1]);
					}
					catch
					{
					}

					diffCellValues[i, 1] = diff;

					if (diff < 0)
						negatives++;

					if (diff > 2)
						exceptions++;

					// Errors are counted by comparing the values as text, so 100 and 100.0 stored
					// differently would count as a mismatch.
					if (idValues[i, 1].ToString() != valueValues[i, 1].ToString())
						errors++;
				}
			}

			// Reads cell B5 of the evaluation sheet.
			double sumDif = BaseForm.GetCellDoubleValue(evaluationSheet_.Cells[5, 2]);

			// This is the below-threshold value spread over the item count. For example, (110000 -
			// 10000) / 50 = 2000.
			double tolerableError = (sumDif - reliabilityFactor_) / (sampleSize_ - 1);

			// The sum of ratios over sampleSize_ - 1 items gives the mean ratio. Fifty ratios
			// summing to 49 give 0.98.
			double sampleAverage = function_.Sum(sampleSheet.Range[sampleSheet.Cells[2, lastColumn_ + 1], sampleSheet.Cells[sampleSize_, lastColumn_ + 1]]) / (sampleSize_ - 1);

			double belowHvtValue = sumDif - reliabilityFactor_;
			// The deviation of the mean ratio from 1, scaled by the value. With a value of 100000
			// and a mean of 0.98 this gives -2000.
			double mostLikelyError = belowHvtValue * (sampleAverage - 1);
			// The cell holds a percentage, so 95 becomes 0.95.
			double reliabilityLevel = BaseForm.GetCellDoubleValue(evaluationSheet_.Range["", Type.Missing]) / 100;
			string reliabilityText = evaluationSheet_.Range["", Type.Missing].Value;

			// TInv is two-tailed, so doubling (1 - level) gives the one-sided quantile. For
			// example, 0.95 passes 0.10. The degrees of freedom are the item count minus one,
			// which is sampleSize_ - 2.
			double tInv = excelApplication_.WorksheetFunction.TInv((1 - reliabilityLevel) * 2, sampleSize_ - 2) * belowHvtValue;
			// tInv already includes belowHvtValue, so precision is t times value times the square
			// root of the ratio variance, divided by the square root of the item count.
			double precision = tInv * Math.Sqrt(function_.Var(sampleSheet.Range[sampleSheet.Cells[2, lastColumn_ + 1], sampleSheet.Cells[sampleSize_, lastColumn_ + 1]])) / Math.Sqrt(sampleSize_ - 1);
			// Precision widens the error away from zero in the direction of its sign. An MLE of
			// -2000 with a precision of 3000 gives -5000. An MLE of 0 takes the positive branch
			// and gives +3000.
			double maximumError = (mostLikelyError >= 0) ? mostLikelyError + precision : mostLikelyError - precision;

			double highValueErrorValue = 0;
			int highValueErrors = 0;
			// Row 1 is skipped, so at least two rows are needed for any high-value item to be
			// read.
			if (highValueRows_ > 1)
			{
				CellValues highValueBook = new CellValues(highValueSheet.Range[highValueSheet.Cells[2, highValueBookColumn_], highValueSheet.Cells[highValueRows_, highValueBookColumn_]]);
				CellValues highValueAudited = new CellValues(highValueSheet.Range[highValueSheet.Cells[2, highValueAuditedColumn_], highValueSheet.Cells[highValueRows_, highValueAuditedColumn_]]);

				for (int i = 1; i <= highValueBook.Length; i++)
				{
					if (Cancel()) return;

					if (highValueBook[i, 1].ToString() != highValueAudited[i, 1].ToString())
					{
						// Only mismatched rows contribute, each adding audited minus book. An
						// audited 900 against a book 1000 adds -100.
						highValueErrorValue += Utils.ToDouble(highValueAudited[i, 1]) - Utils.ToDouble(highValueBook[i, 1]);
						highValueErrors++;
					}
				}
			}
			// The number of rows below row 1, kept as a double for writing to the sheet.
			double highValueItems = highValueRows_ - 1;

			// Passing evaluationSheet_ as the After argument places the new sheet directly after
			// it.
			Excel.Worksheet resultSheet = (Excel.Worksheet)excelApplication_.ActiveWorkbook.Sheets.Add(Type.Missing, evaluationSheet_, Type.Missing, Type.Missing);
			resultSheet.Name = sheetNames_[6];

			// Falls back to the resource caption when the configured caption is null or empty.
			resultSheet.Range["A6", Type.Missing].FormulaR1C1 = string.IsNullOrEmpty(model_.Settings.Config.MUSSetting.MUSReliabilityCaption) ? MessagesRes.MusEvaluationForm_Required_reliability_level : model_.Settings.Config.MUSSetting.MUSReliabilityCaption;
			resultSheet.Range["A7", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Material_error_value;
			resultSheet.Range["A8", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Sampling_interval;
			resultSheet.Range["A23", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Value_of_items_below_HVT;
			resultSheet.Range["A31", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Value_of_items_above_HVT;
			resultSheet.Range["A24", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Total_population_value;
			resultSheet.Range["A25", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Items_below_high_value_threshold;
			resultSheet.Range["A11", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Number_of_items_tested;
			resultSheet.Range["A12", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Number_of_errors_found;
			resultSheet.Range["A59", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Most_likely_error_in_items_below_HVT;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Statistical_precision;
			resultSheet.Range["A64", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Maximum_likely_error_in_items_below_HVT;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Items_above_high_value_threshold;
			resultSheet.Range["A48", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Number_of_items_over_HVT;
			resultSheet.Range["A49", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Number_of_errors_found;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Value_of_errors_found;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_All_items_in_population;
			resultSheet.Range["A51", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Number_of_items_tested;
			resultSheet.Range["A58", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Number_of_errors_found;
			resultSheet.Range["A13", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Most_likely_error_in_population;
			resultSheet.Range["A14", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Maximum_likely_error_in_population;
			resultSheet.Range["A66", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Conclusion;

			((Excel.Range)resultSheet.Columns["B:B"]).ColumnWidth = 39.29;
			((Excel.Range)resultSheet.Columns["C:C"]).ColumnWidth = 19.71;

			// Clears diagonal lines on each range so that only the edge borders set next remain.
			object[] fieldNames = new object[] {"", "", ""};
			foreach (var fieldName in fieldNames)
			{
				Excel.Range field = resultSheet.Range[fieldName];
				field.Select();
				field.Borders[Excel.XlBordersIndex.xlDiagonalDown].LineStyle = Excel.XlLineStyle.xlLineStyleNone;
				field.Borders[Excel.XlBordersIndex.xlDiagonalUp].LineStyle = Excel.XlLineStyle.xlLineStyleNone;
			}

			Excel.XlBordersIndex[] edges =
			{
				Excel.XlBordersIndex.xlEdgeLeft,
				Excel.XlBordersIndex.xlEdgeTop,
				Excel.XlBordersIndex.xlEdgeBottom,
				Excel.XlBordersIndex.xlEdgeRight,
				Excel.XlBordersIndex.xlInsideVertical,
				Excel.XlBordersIndex.xlInsideHorizontal
			};
			// Applies thin, automatic-colour continuous borders on all six edge kinds to the same
			// ranges named above.
			foreach (var edge in edges)
			{
				foreach (var fieldName in fieldNames)
				{
					Excel.Border border = resultSheet.Range[fieldName].Borders[edge];
					border.LineStyle = Excel.XlLineStyle.xlContinuous;
					border.Weight = Excel.XlBorderWeight.xlThin;
					border.ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
				}
			}

			fieldNames = new object[] {"", "", ""};
			foreach (var fieldName in fieldNames)
			{
				Excel.Interior interior = resultSheet.Range[fieldName].Interior;
				interior.ColorIndex = ColorIndex.Gray;
				interior.Pattern = Excel.XlPattern.xlPatternSolid;
			}

			fieldNames = new object[] {"A25", "", "", "A66", "A11"};
			foreach (var fieldName in fieldNames)
				resultSheet.Range[fieldName].Font.Bold = true;

			resultSheet.Range["", Type.Missing].FormulaR1C1 = reliabilityLevel;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = reliabilityText;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = evaluationSheet_.Range["", Type.Missing].Value2;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = tolerableError;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = sumDif - reliabilityFactor_;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = reliabilityFactor_;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = sumDif;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = sampleSize_ - 1;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = errors;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = mostLikelyError;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = precision;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = maximumError;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = highValueItems;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = highValueErrors;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = highValueErrorValue;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = sampleSize_ - 1 + highValueItems;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = errors + highValueErrors;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = mostLikelyError + highValueErrorValue;
			resultSheet.Range["", Type.Missing].FormulaR1C1 = maximumError + highValueErrorValue;
			// The summary fills three placeholders: the combined most likely error, the
			// reliability formatted as a percentage (0.95 shows as 95%), and the combined maximum
			// error.
			resultSheet.Cells[6, 3].FormulaR1C1 = string.Format(MessagesRes.MusEvaluationForm_EvaluationOver20_Summary, BaseForm.Format(mostLikelyError + highValueErrorValue, ""), BaseForm.Format(reliabilityLevel, "0.##%"), BaseForm.Format(maximumError + highValueErrorValue, ""));

			// Only one warning is written. Both conditions together select Warning4 rather than
			// both single warnings.
			if (negatives > 0 && exceptions > 0)
			{
				// Cells A11 and A12 are the same cells that received labels earlier, so these
				// writes replace those labels.
				resultSheet.Cells[11, 1].FormulaR1C1 = MessagesRes.MusEvaluationForm_WARNINGS;
				resultSheet.Cells[12, 1].FormulaR1C1 = MessagesRes.MusEvaluationForm_Warning4;
			}
			else if (negatives > 0)
			{
				resultSheet.Cells[11, 1].FormulaR1C1 = MessagesRes.MusEvaluationForm_WARNINGS;
				resultSheet.Cells[12, 1].FormulaR1C1 = MessagesRes.MusEvaluationForm_Warning5;
			}
			else if (exceptions > 0)
			{
				resultSheet.Cells[11, 1].FormulaR1C1 = MessagesRes.MusEvaluationForm_WARNINGS;
				resultSheet.Cells[12, 1].FormulaR1C1 = MessagesRes.MusEvaluationForm_Warning6;
			}

			fieldNames = new object[] {"", ""};
			foreach (var fieldName in fieldNames)
			{
				Excel.Range field = resultSheet.Range[fieldName];
				field.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
				field.WrapText = true;
				field.MergeCells = true;
			}

			fieldNames = new object[] {"", ""};
			foreach (var fieldName in fieldNames)
				resultSheet.Range[fieldName].Style = "Currency [0]";

			fieldNames = new object[] {"", "", "", "", ""};
			foreach (var fieldName in fieldNames)
				resultSheet.Range[fieldName].NumberFormat = "_-* #,##0.00_-[$€]-* \"-\"??_-;_-* #,##0.00\\-[$€]-* \"-\"??_-;_-* \"-\"??_-[$€]-* @_- ";

			resultSheet.Range["A1", Type.Missing].Select();

			resultSheet.Range["A1", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Monetary_Unit_Sampling;
			resultSheet.Range["A2", Type.Missing].FormulaR1C1 = MessagesRes.MusEvaluationForm_Sample_Evaluation_Report;

			resultSheet.Range["A1", Type.Missing].Font.Size = 18;

			fieldNames = new object[] {"A1", "A2"};
			foreach (var fieldName in fieldNames)
				resultSheet.Range[fieldName].Font.Bold = true;

			resultSheet.Range["A2", Type.Missing].Font.Size = 14;

			fieldNames = new object[] {"", "", "", "", "", "", "", "", "", "", "", ""};
			foreach (var fieldName in fieldNames)
				resultSheet.Range[fieldName].MergeCells = true;

			string preparedBy = BaseForm.GetCellValue(evaluationSheet_.Range["", Type.Missing]);

			// Deleting row 18 shifts every row below it up by one. The addresses used above are
			// therefore one row lower than where their content ends up.
			resultSheet.Range["A18"].EntireRow.Delete();

			// The header gets the current time and the preparer name read from the evaluation
			// sheet.
			SheetHelper.AddHeader(resultSheet, model_, MessagesRes.MusEvaluationForm_SheetHeader, DateTime.Now, preparedBy, string.Empty, false);

			resultSheet.Columns["B:B"].ColumnWidth = 39.29;

			highValueSheet.Delete();
			sampleSheet.Delete();

			// The editable range is registered before Protect is called below.
			resultSheet.Protection.AllowEditRanges.Add("", resultSheet.Range["", Type.Missing], Type.Missing);

			SheetHelper.ActivateFirstCellAndFillTab(resultSheet, false);
			SheetHelper.Protect(resultSheet, false);

			// The progress indicator is stopped before any message box appears. Each message
			// reports its count.
			progress_.Stop();
			if (negatives > 0)
			{
				ViewsHelper.ShowMessage(string.Format(MessagesRes.MusEvaluationForm_Warning7, negatives));
			}

			if (exceptions > 0)
			{
				ViewsHelper.ShowMessage(string.Format(MessagesRes.MusEvaluationForm_Warning8, exceptions));
			}
		}
	}
}
