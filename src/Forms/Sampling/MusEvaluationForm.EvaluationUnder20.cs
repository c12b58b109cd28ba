/*
 * Evaluates a monetary-unit sample and writes a results worksheet. Each sample row and high-value
 * row is labelled over, under or none by comparing its book and audited values. pivot_.Make then
 * copies the labelled rows onto four work sheets, and the code creates a sheet holding only the A1
 * header when Make returns null. Sorted per-item taintings feed a hypergeometric
 * reliability-factor search that gives the most likely and maximum errors below the high-value
 * threshold, while errors above it are plain sums. Cancel checks between stages return early. The
 * work sheets are deleted once the protected results sheet has been built.
 */
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.Sampling
{
	public partial class MusEvaluationForm : BaseForm
	{
		private void EvaluationUnder20()
		{
			Excel.Worksheet sheetHighValueOver = null;
			Excel.Worksheet sheetHighValueUnder = null;
			Excel.Range rng = null;
			Excel.Worksheet sheetTest = null;
			Excel.Worksheet sheetPopulation = null;
			Excel.Worksheet sheetResult = null;
			NumberStyles styles = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;
			// R1C1 template: {0} and {2} take the audited column, {1} and {3} the book column, and
			// {4} to {6} the labels. Book 100 with audited 80 gives the first label, book 80 with
			// audited 100 the second, and equal values the third.
			string overUnderFormula = "=IF(RC{1}>RC{0},\"{4}\",IF(RC{3}<RC{2},\"{5}\",\"{6}\"))";

			#region Over/Under split of the sample
			{
				// Helper column just right of the last sample column, covering data rows 2 to
				// sampleRowCount_ (row 1 holds captions).
				rng = sampleSheet_.Range[sampleSheet_.Cells[2, sampleColumnCount_ + 1], sampleSheet_.Cells[sampleRowCount_, sampleColumnCount_ + 1]];
				SetColumnCaption(sampleSheet_.Cells[1, sampleColumnCount_ + 1], MessagesRes.Mus_Column_TC_MUS_OVER_UNDER);
				rng.FormulaR1C1 = string.Format(overUnderFormula, sampleAuditedValueColumn_, sampleBookValueColumn_, sampleAuditedValueColumn_, sampleBookValueColumn_,
					MessagesRes.Mus_Cell_OVER, MessagesRes.Mus_CEll_UNDER, MessagesRes.Mus_Cell_NONE);
				// Formulas become fixed values, so the labels stand on their own when rows are
				// copied and the helper column is later deleted.
				SheetHelper.ReplaceFormulaByValues(rng);
				sampleSheet_.Activate();

				// Copies the rows labelled with the first label (book above audited) to the sheet
				// named sheetNames_[2]; a null result is handled by creating an empty sheet of
				// that name below.
				sheetTest = pivot_.Make(sheetNames_[2], sampleRowCount_, sampleColumnCount_ + 1, MessagesRes.Mus_Column_TC_MUS_OVER_UNDER, MessagesRes.Mus_Cell_OVER, false);
				if (sheetTest == null)
				{
					// Fallback sheet carries only the A1 header of the sample sheet, so later row
					// counts see one row, meaning no items of that kind.
					sheetTest = (Excel.Worksheet)excelApplication_.ActiveWorkbook.Sheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
					sheetTest.Name = sheetNames_[2];
					sheetTest.Cells[1, 1].Value2 = sampleSheet_.Cells[1, 1].Value2;
				}
				// Puts the sample sheet back as the active sheet before the second Make call, as
				// was done before the first.
				sampleSheet_.Activate();

				// Rows with the second label (book below audited) go to sheetNames_[3]; later code
				// treats this sheet as the understatement side.
				sheetPopulation = pivot_.Make(sheetNames_[3], sampleRowCount_, sampleColumnCount_ + 1, MessagesRes.Mus_Column_TC_MUS_OVER_UNDER, MessagesRes.Mus_CEll_UNDER, false);
				if (sheetPopulation == null)
				{
					sheetPopulation = (Excel.Worksheet)excelApplication_.ActiveWorkbook.Sheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
					sheetPopulation.Name = sheetNames_[3];
					sheetPopulation.Cells[1, 1].Value2 = sampleSheet_.Cells[1, 1].Value2;
				}

				((Excel.Range)sampleSheet_.Cells[1, sampleColumnCount_ + 1]).EntireColumn.Delete(Type.Missing);
				((Excel.Range)sheetTest.Cells[1, sampleColumnCount_ + 1]).EntireColumn.Delete(Type.Missing);
				((Excel.Range)sheetPopulation.Cells[1, sampleColumnCount_ + 1]).EntireColumn.Delete(Type.Missing);
			}
			#endregion

			// Stops between stages when cancelled; sheets created so far stay in the workbook.
			if (Cancel(false, true)) return;

			#region Over/Under split of the high value items
			{
				// Same labelling as for the sample, applied to the high-value sheet with its own
				// column positions and caption.
				rng = highValueSheet_.Range[highValueSheet_.Cells[2, highValueColumnCount_ + 1], highValueSheet_.Cells[highValueRowCount_, highValueColumnCount_ + 1]];
				SetColumnCaption(highValueSheet_.Cells[1, highValueColumnCount_ + 1], MessagesRes.Mus_Column_TC_HV_OVER_UNDER);
				rng.FormulaR1C1 = string.Format(overUnderFormula, highValueAuditedValueColumn_, highValueBookValueColumn_, highValueAuditedValueColumn_, highValueBookValueColumn_,
					MessagesRes.Mus_Cell_OVER, MessagesRes.Mus_CEll_UNDER, MessagesRes.Mus_Cell_NONE);
				SheetHelper.ReplaceFormulaByValues(rng);
				highValueSheet_.Activate();

				// Make is only called when the high-value sheet has data rows below the header;
				// otherwise the variable stays null and the blank fallback sheet is created.
				if (highValueRowCount_ > 1)
					sheetHighValueOver = pivot_.Make(sheetNames_[4], highValueRowCount_, highValueColumnCount_ + 1, MessagesRes.Mus_Column_TC_HV_OVER_UNDER, MessagesRes.Mus_Cell_OVER, false);
				if (sheetHighValueOver == null)
				{
					sheetHighValueOver = (Excel.Worksheet)excelApplication_.ActiveWorkbook.Sheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
					sheetHighValueOver.Name = sheetNames_[4];
					sheetHighValueOver.Cells[1, 1].Value2 = highValueSheet_.Cells[1, 1].Value2;
				}
				highValueSheet_.Activate();

				if (highValueRowCount_ > 1)
					sheetHighValueUnder = pivot_.Make(sheetNames_[5], highValueRowCount_, highValueColumnCount_ + 1, MessagesRes.Mus_Column_TC_HV_OVER_UNDER, MessagesRes.Mus_CEll_UNDER, false);
				if (sheetHighValueUnder == null)
				{
					sheetHighValueUnder = (Excel.Worksheet)excelApplication_.ActiveWorkbook.Sheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
					sheetHighValueUnder.Name = sheetNames_[5];
					sheetHighValueUnder.Cells[1, 1].Value2 = highValueSheet_.Cells[1, 1].Value2;
				}

				((Excel.Range)highValueSheet_.Cells[1, highValueColumnCount_ + 1]).EntireColumn.Delete(Type.Missing);
				((Excel.Range)sheetHighValueOver.Cells[1, highValueColumnCount_ + 1]).EntireColumn.Delete(Type.Missing);
				((Excel.Range)sheetHighValueUnder.Cells[1, highValueColumnCount_ + 1]).EntireColumn.Delete(Type.Missing);
			}
			#endregion

			// Last used row of each work sheet; 1 means the sheet holds only its header, and the
			// later "> 1" checks and "- 1" counts depend on that.
			int populationRowCount = SheetHelper.GetLastRowIndex(sheetPopulation);
			int testRowCount = SheetHelper.GetLastRowIndex(sheetTest);
			int highValueOverRowCount = SheetHelper.GetLastRowIndex(sheetHighValueOver);
			int highValueUnderRowCount = SheetHelper.GetLastRowIndex(sheetHighValueUnder);
			// Counts taintings above 1, meaning a misstatement larger than the item's book value,
			// across both sample work sheets.
			int erCount = 0;

			if (Cancel(false, true)) return;

			#region Taintings
			((Excel.Range)sheetPopulation.Cells[1, 1]).EntireColumn.Insert(Type.Missing, Type.Missing);
			// Column A of the under sheet is captioned with the over-item caption, and column A of
			// the over sheet with the under-item caption.
			SetColumnCaption(sheetPopulation.Cells[1, 1], MessagesRes.Mus_Column_TC_OVER_ITEM);
			((Excel.Range)sheetTest.Cells[1, 1]).EntireColumn.Insert(Type.Missing, Type.Missing);
			SetColumnCaption(sheetTest.Cells[1, 1], MessagesRes.Mus_Column_TC_UNDER_ITEM);

			// With sampleColumnCount_ = 5, the data now spans B to F, taintingColumn is 6 and the
			// tainting is written to column 7 (G), the first free column.
			int taintingColumn = sampleColumnCount_ + 1;
			int bookValueColumn = sampleBookValueColumn_ + 1;
			int auditedValueColumn = sampleAuditedValueColumn_ + 1;

			// B7 of the parameters sheet read as a percentage: 5 becomes 0.05.
			double expectedError = BaseForm.GetCellDoubleValue(parametersSheet_.Range["B7"].Value2) / 100;
			// maxTainting starts at the expected error and only rises, so it stays equal to
			// expectedError exactly when no tainting exceeded it; the warnings at the end rely on
			// this.
			double maxTainting = expectedError;

			// Turns Excel prompts off for the rest of the run; it is turned back on only on the
			// last line.
			model_.ExcelApplication.DisplayAlerts = false;
			SetColumnCaption(sheetPopulation.Cells[1, taintingColumn + 1], MessagesRes.Mus_Column_TC_TAINING);
			SetColumnCaption(sheetTest.Cells[1, taintingColumn + 1], MessagesRes.Mus_Column_TC_TAINING);

			if (populationRowCount > 1)
			{
				// CellValues wraps a single-column range with a 1-based [row, 1] indexer; Length
				// is the number of data rows read.
				CellValues bookValues = new CellValues(sheetPopulation.Range[sheetPopulation.Cells[2, bookValueColumn], sheetPopulation.Cells[populationRowCount, bookValueColumn]]);
				CellValues auditedValues = new CellValues(sheetPopulation.Range[sheetPopulation.Cells[2, auditedValueColumn], sheetPopulation.Cells[populationRowCount, auditedValueColumn]]);
				using (CellValues itemNumbers = new CellValues(sheetPopulation.Range[sheetPopulation.Cells[2, 1], sheetPopulation.Cells[populationRowCount, 1]]))
				using (CellValues taintings = new CellValues(sheetPopulation.Range[sheetPopulation.Cells[2, taintingColumn + 1], sheetPopulation.Cells[populationRowCount, taintingColumn + 1]]))
				{
					for (int i = 1; i <= bookValues.Length; i++)
					{
						if (Cancel(false, true)) return;

						// Numbers the rows 1..n in the inserted column before sorting, so each row
						// keeps its original position number after the descending sort.
						itemNumbers[i, 1] = i;

						double? error = 0;
						try
						{
							// Tainting is |book - audited| / book: book 200 and audited 150 give
							// 0.25. A zero book value gives positive infinity rather than an
							// exception. If a conversion throws, the error keeps its starting
							// value of 0.
							error = Math.Abs((Utils.ToDouble(bookValues[i, 1], styles, null) - Utils.ToDouble(auditedValues[i, 1], styles, null)) / Utils.ToDouble(bookValues[i, 1], styles, null));
						}
						catch
						{
						}
						taintings[i, 1] = error;
						// The double? comparisons are ordinary here because error is never null.
						if (error > maxTainting) maxTainting = error.Value;
						// Book 100 with audited 250 gives 1.5, which is counted.
						if (error > 1) erCount++;
					}
				}
				// Sorts columns A through the tainting column by tainting, largest first, so the
				// per-item loop further down sees taintings in descending order.
				sheetPopulation.Range[sheetPopulation.Cells[1, 1], sheetPopulation.Cells[populationRowCount, taintingColumn + 1]].Sort(sheetPopulation.Cells[1, taintingColumn + 1],
					Excel.XlSortOrder.xlDescending, Type.Missing, Type.Missing, Excel.XlSortOrder.xlAscending, Type.Missing, Excel.XlSortOrder.xlAscending,
					Excel.XlYesNoGuess.xlNo, 1, false, Excel.XlSortOrientation.xlSortColumns);
				// The two source wrappers are disposed after the sort instead of through using
				// blocks.
				bookValues.Dispose();
				auditedValues.Dispose();
			}

			// Mirrors the block above for the over sheet, adding to the same maxTainting and
			// erCount.
			if (testRowCount > 1)
			{
				CellValues bookValues = new CellValues(sheetTest.Range[sheetTest.Cells[2, bookValueColumn], sheetTest.Cells[testRowCount, bookValueColumn]]);
				CellValues auditedValues = new CellValues(sheetTest.Range[sheetTest.Cells[2, auditedValueColumn], sheetTest.Cells[testRowCount, auditedValueColumn]]);
				using (CellValues itemNumbers = new CellValues(sheetTest.Range[sheetTest.Cells[2, 1], sheetTest.Cells[testRowCount, 1]]))
				using (CellValues taintings = new CellValues(sheetTest.Range[sheetTest.Cells[2, taintingColumn + 1], sheetTest.Cells[testRowCount, taintingColumn + 1]]))
				{
					for (int i = 1; i <= bookValues.Length; i++)
					{
						if (Cancel(false, true)) return;

						itemNumbers[i, 1] = i;

						double? error = 0;
						try
						{
							error = Math.Abs((Utils.ToDouble(bookValues[i, 1], styles, null) - Utils.ToDouble(auditedValues[i, 1], styles, null)) / Utils.ToDouble(bookValues[i, 1], styles, null));
						}
						catch
						{
						}
						taintings[i, 1] = error;
						if (error > maxTainting) maxTainting = error.Value;
						if (error > 1) erCount++;
					}
				}
				sheetTest.Range[sheetTest.Cells[1, 1], sheetTest.Cells[testRowCount, taintingColumn + 1]].Sort(sheetTest.Cells[1, taintingColumn + 1],
					Excel.XlSortOrder.xlDescending, Type.Missing, Type.Missing, Excel.XlSortOrder.xlAscending, Type.Missing, Excel.XlSortOrder.xlAscending,
					Excel.XlYesNoGuess.xlNo, 1, false, Excel.XlSortOrientation.xlSortColumns);
				bookValues.Dispose();
				auditedValues.Dispose();
			}
			#endregion

			#region Precision of items below HVT
			// B8 is the total population value.
			double totalPopulationValue = BaseForm.GetCellDoubleValue(parametersSheet_.Range["B8"]);
			// sampleRowCount_ includes the header, so the divisor is the sample size. Total
			// 1,000,000, high-value total 200,000 and 101 rows give 800,000 / 100 = 8,000.
			double samplingInterval = (totalPopulationValue - highValueTotal_) / (sampleRowCount_ - 1);
			// Most likely error is the interval times the sum of taintings: taintings 0.5 and 0.25
			// give 0.75 * 8,000 = 6,000.
			double mostLikelyErrorUnder = samplingInterval * function_.Sum(sheetPopulation.Range[sheetPopulation.Cells[2, taintingColumn + 1], sheetPopulation.Cells[populationRowCount, taintingColumn + 1]]);
			double mostLikelyErrorOver = samplingInterval * function_.Sum(sheetTest.Range[sheetTest.Cells[2, taintingColumn + 1], sheetTest.Cells[testRowCount, taintingColumn + 1]]);
			double sampleSize = sampleRowCount_ - 1;
			double valueBelowHvt = totalPopulationValue - highValueTotal_;
			// B10 as a fraction (95 becomes 0.95); B11 is read as text and only written back to
			// the results sheet.
			double confidence = BaseForm.GetCellDoubleValue(parametersSheet_.Range["B10"]) / 100d;
			string confidenceMass = parametersSheet_.Range["B11"].Value;

			// Starts at -1 so the first factor tried is 0.
			double confidenceReliabilityFactor = -1;
			double probability;
			// Finds the smallest integer factor f for which Hypgeomdist(0, sample size, f + 1,
			// value below threshold) drops below 1 - confidence, which is 0.05 at 95%.
			do
			{
				confidenceReliabilityFactor++;
				probability = function_.Hypgeomdist(0d, sampleSize, confidenceReliabilityFactor + 1d, valueBelowHvt);
			}
			while (probability >= 1d - confidence);

			// Basic upper limit is the factor divided by the interval, times maxTainting. The
			// limit, the factor and maxTainting are kept for the no-error cases and for resetting
			// before the over side.
			double upperLimit = confidenceReliabilityFactor / samplingInterval * maxTainting;
			double basicPrecision = upperLimit;
			double basicReliabilityFactor = confidenceReliabilityFactor;

			double maxErrorUnder;
			if (populationRowCount > 1)
			{
				// The factor is reset once per side, not per item. Each item's search resumes from
				// the previous factor and raises it at least once, so the factor strictly grows
				// with each item.
				confidenceReliabilityFactor = -1;
				CellValues taintings = new CellValues(sheetPopulation.Range[sheetPopulation.Cells[2, taintingColumn + 1], sheetPopulation.Cells[populationRowCount, taintingColumn + 1]]);
				double taintingSum = 0;
				// Walks the understatement taintings in the sorted, largest-first order,
				// accumulating their sum.
				for (int index = 1; index <= taintings.Length; index++)
				{
					if (Cancel(false, true)) return;

					taintingSum += Utils.ToDouble(taintings[index, 1], styles, null);
					double cumulative;
					// Raises the factor until the summed Hypgeomdist for 0 up to index found items
					// falls below 1 - confidence.
					do
					{
						cumulative = 0;
						confidenceReliabilityFactor++;
						for (double k = 0; k <= index; k++)
							cumulative += function_.Hypgeomdist(k, sampleSize, confidenceReliabilityFactor + 1d, valueBelowHvt);
					}
					while (cumulative >= 1d - confidence);

					double previousLimit = upperLimit;
					// Average of the first index taintings: 0.5 and 0.25 at index 2 give 0.375.
					double averageTainting = 1d / index * taintingSum;
					double incrementalLimit = confidenceReliabilityFactor / samplingInterval * averageTainting;
					// Keeps the larger of previous limit plus this tainting and the factor-based
					// limit; a tie keeps previous plus tainting.
					if (previousLimit + Utils.ToDouble(taintings[index, 1], styles, null) < incrementalLimit)
						upperLimit = incrementalLimit;
					else
						upperLimit = previousLimit + Utils.ToDouble(taintings[index, 1], styles, null);
				}
				// Converts the per-interval limit back to an amount by multiplying by the
				// interval.
				maxErrorUnder = upperLimit * samplingInterval;
			}
			else
			{
				// Without understatement rows the result is the basic reliability factor times
				// maxTainting.
				maxErrorUnder = basicReliabilityFactor * maxTainting;
			}
			// Restores the basic limit so the over side starts from the same point and not from
			// the under side's final value.
			upperLimit = basicPrecision;

			double maxErrorOver;
			if (testRowCount > 1)
			{
				confidenceReliabilityFactor = -1;
				CellValues taintings = new CellValues(sheetTest.Range[sheetTest.Cells[2, taintingColumn + 1], sheetTest.Cells[testRowCount, taintingColumn + 1]]);
				double taintingSum = 0;
				for (int index = 1; index <= taintings.Length; index++)
				{
					if (Cancel(false, true)) return;

					taintingSum += Utils.ToDouble(taintings[index, 1], styles, null);
					double cumulative;
					do
					{
						cumulative = 0;
						confidenceReliabilityFactor++;
						for (double k = 0; k <= index; k++)
							cumulative += function_.Hypgeomdist(k, sampleSize, confidenceReliabilityFactor + 1d, valueBelowHvt);
					}
					while (cumulative >= 1d - confidence);

					double previousLimit = upperLimit;
					double averageTainting = 1d / index * taintingSum;
					double incrementalLimit = confidenceReliabilityFactor / samplingInterval * averageTainting;
					if (previousLimit + Utils.ToDouble(taintings[index, 1], styles, null) < incrementalLimit)
						upperLimit = incrementalLimit;
					else
						upperLimit = previousLimit + Utils.ToDouble(taintings[index, 1], styles, null);
				}
				maxErrorOver = upperLimit * samplingInterval;
			}
			else
			{
				maxErrorOver = basicReliabilityFactor * maxTainting;
			}
			#endregion

			#region Errors of items above HVT
			// Absolute difference between summed book and summed audited values on the high-value
			// under sheet. No +1 offset is used because column A was inserted only into the sample
			// work sheets.
			double highValueErrorUnder = Math.Abs(
				function_.Sum(sheetHighValueUnder.Range[sheetHighValueUnder.Cells[2, highValueBookValueColumn_], sheetHighValueUnder.Cells[highValueUnderRowCount, highValueBookValueColumn_]]) -
				function_.Sum(sheetHighValueUnder.Range[sheetHighValueUnder.Cells[2, highValueAuditedValueColumn_], sheetHighValueUnder.Cells[highValueUnderRowCount, highValueAuditedValueColumn_]]));
			double highValueErrorOver = Math.Abs(
				function_.Sum(sheetHighValueOver.Range[sheetHighValueOver.Cells[2, highValueBookValueColumn_], sheetHighValueOver.Cells[highValueOverRowCount, highValueBookValueColumn_]]) -
				function_.Sum(sheetHighValueOver.Range[sheetHighValueOver.Cells[2, highValueAuditedValueColumn_], sheetHighValueOver.Cells[highValueOverRowCount, highValueAuditedValueColumn_]]));

			// Row counts minus the header row give item and error counts.
			int highValueItemCount = highValueRowCount_ - 1;
			int highValueUnderErrors = highValueUnderRowCount - 1;
			int highValueOverErrors = highValueOverRowCount - 1;
			#endregion

			if (Cancel(false, true)) return;

			#region Results sheet
			{
				// The results sheet is added directly after the parameters sheet (the After
				// argument of Add).
				sheetResult = (Excel.Worksheet)excelApplication_.ActiveWorkbook.Sheets.Add(Type.Missing, parametersSheet_, Type.Missing, Type.Missing);
				sheetResult.Name = sheetNames_[6];

				// Uses the caption configured in the settings when it is non-empty, otherwise the
				// resource text; row 8 does the same.
				sheetResult.Range["A5"].FormulaR1C1 = string.IsNullOrEmpty(model_.Settings.Config.MUSSetting.MUSReliabilityCaption) ? MessagesRes.MusEvaluationForm_Required_reliability_level : model_.Settings.Config.MUSSetting.MUSReliabilityCaption;
				sheetResult.Range["A6"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Material_error_value;
				sheetResult.Range["A7"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Sampling_interval;
				sheetResult.Range["A8"].FormulaR1C1 = string.IsNullOrEmpty(model_.Settings.Config.MUSSetting.MUSBPPCaption) ? MessagesRes.MusEvaluationForm_Maximum_expected_error_per_item : model_.Settings.Config.MUSSetting.MUSBPPCaption;
				sheetResult.Range["A9"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Value_of_items_below_HVT;
				sheetResult.Range["A10"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Value_of_items_above_HVT;
				sheetResult.Range["A11"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Total_population_value;

				sheetResult.Range["A13"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Items_below_high_value_threshold;
				sheetResult.Range["A14"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Number_of_items_tested;
				sheetResult.Range["A15"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Number_of_errors_found;
				sheetResult.Range["A16"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Most_likely_error_in_items_below_HVT;
				sheetResult.Range["A17"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Statistical_precision;
				sheetResult.Range["A18"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Maximum_likely_error_in_items_below_HVT;
				sheetResult.Range["A20"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Items_above_high_value_threshold;
				sheetResult.Range["A21"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Number_of_items_over_HVT;
				sheetResult.Range["A22"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Number_of_errors_found;
				sheetResult.Range["A23"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Value_of_errors_found;
				sheetResult.Range["A25"].FormulaR1C1 = MessagesRes.MusEvaluationForm_All_items_in_population;
				sheetResult.Range["A26"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Number_of_items_tested;
				sheetResult.Range["A27"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Number_of_errors_found;
				sheetResult.Range["A28"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Most_likely_error_in_population;
				sheetResult.Range["A29"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Maximum_likely_error_in_population;
				sheetResult.Range["A31"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Conclusion;

				// Column B holds understatements and column C overstatements in each of the three
				// tables.
				sheetResult.Range["C13"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Overstatements;
				sheetResult.Range["B13"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Understatements;
				sheetResult.Range["C20"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Overstatements;
				sheetResult.Range["B20"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Understatements;
				sheetResult.Range["C25"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Overstatements;
				sheetResult.Range["B25"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Understatements;

				((Excel.Range)sheetResult.Columns["A:A"]).ColumnWidth = 39.29;
				((Excel.Range)sheetResult.Columns["B:C"]).ColumnWidth = 19.71;
			}
			#endregion

			#region Results sheet formatting
			{
				// The three result tables; diagonal borders are cleared, then every outer edge and
				// inner line is set to a thin automatic-colour border.
				string[] blocks = { "A13:C18", "A20:C23", "A25:C29" };
				foreach (string address in blocks)
				{
					rng = sheetResult.Range[address];
					rng.Select();
					rng.Borders[Excel.XlBordersIndex.xlDiagonalDown].LineStyle = Excel.XlLineStyle.xlLineStyleNone;
					rng.Borders[Excel.XlBordersIndex.xlDiagonalUp].LineStyle = Excel.XlLineStyle.xlLineStyleNone;
				}
				foreach (string address in blocks)
				{
					Excel.Border borderLeft = sheetResult.Range[address].Borders[Excel.XlBordersIndex.xlEdgeLeft];
					borderLeft.LineStyle = Excel.XlLineStyle.xlContinuous;
					borderLeft.Weight = Excel.XlBorderWeight.xlThin;
					borderLeft.ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
				}
				foreach (string address in blocks)
				{
					Excel.Border borderTop = sheetResult.Range[address].Borders[Excel.XlBordersIndex.xlEdgeTop];
					borderTop.LineStyle = Excel.XlLineStyle.xlContinuous;
					borderTop.Weight = Excel.XlBorderWeight.xlThin;
					borderTop.ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
				}
				foreach (string address in blocks)
				{
					Excel.Border borderBottom = sheetResult.Range[address].Borders[Excel.XlBordersIndex.xlEdgeBottom];
					borderBottom.LineStyle = Excel.XlLineStyle.xlContinuous;
					borderBottom.Weight = Excel.XlBorderWeight.xlThin;
					borderBottom.ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
				}
				foreach (string address in blocks)
				{
					Excel.Border borderRight = sheetResult.Range[address].Borders[Excel.XlBordersIndex.xlEdgeRight];
					borderRight.LineStyle = Excel.XlLineStyle.xlContinuous;
					borderRight.Weight = Excel.XlBorderWeight.xlThin;
					borderRight.ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
				}
				foreach (string address in blocks)
				{
					Excel.Border borderVertical = sheetResult.Range[address].Borders[Excel.XlBordersIndex.xlInsideVertical];
					borderVertical.LineStyle = Excel.XlLineStyle.xlContinuous;
					borderVertical.Weight = Excel.XlBorderWeight.xlThin;
					borderVertical.ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
				}
				foreach (string address in blocks)
				{
					Excel.Border borderHorizontal = sheetResult.Range[address].Borders[Excel.XlBordersIndex.xlInsideHorizontal];
					borderHorizontal.LineStyle = Excel.XlLineStyle.xlContinuous;
					borderHorizontal.Weight = Excel.XlBorderWeight.xlThin;
					borderHorizontal.ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
				}

				// Shades each table's header row and its label column.
				string[] shaded = { "A13:C13", "A14:A18", "A20:C20", "A21:A23", "A25:C25", "A26:A29" };
				foreach (string address in shaded)
				{
					Excel.Interior interior = sheetResult.Range[address].Interior;
					interior.ColorIndex = ColorIndex.Gray;
					interior.Pattern = Excel.XlPattern.xlPatternSolid;
				}

				// A34 is the warning heading, which is only filled in when a warning applies.
				string[] captions = { "A13", "A20", "A25", "A31", "A34" };
				foreach (string address in captions)
					sheetResult.Range[address].Font.Bold = true;

				string[] headers = { "A13:C13", "A20:C20", "A25:C25" };
				foreach (string address in headers)
					sheetResult.Range[address].Font.Bold = true;
				foreach (string address in headers)
					sheetResult.Range[address].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
			}
			#endregion

			#region Results sheet values
			{
				// Values are written as constants through FormulaR1C1; B5 and B8 are fractions
				// shown with the Percent style set below.
				sheetResult.Range["B5"].FormulaR1C1 = confidence;
				// Text read from B11 of the parameters sheet, placed next to the confidence value.
				sheetResult.Range["C5"].FormulaR1C1 = confidenceMass;
				sheetResult.Range["B6"].FormulaR1C1 = parametersSheet_.Range["B9"].Value2;
				sheetResult.Range["B7"].FormulaR1C1 = samplingInterval;
				sheetResult.Range["B8"].FormulaR1C1 = maxTainting;
				sheetResult.Range["B9"].FormulaR1C1 = totalPopulationValue - highValueTotal_;
				sheetResult.Range["B10"].FormulaR1C1 = highValueTotal_;
				sheetResult.Range["B11"].FormulaR1C1 = totalPopulationValue;

				sheetResult.Range["B14"].FormulaR1C1 = sampleSize;
				sheetResult.Range["B15"].FormulaR1C1 = populationRowCount - 1;
				sheetResult.Range["B16"].FormulaR1C1 = mostLikelyErrorUnder;
				// Statistical precision is the maximum error minus the most likely error.
				sheetResult.Range["B17"].FormulaR1C1 = maxErrorUnder - mostLikelyErrorUnder;
				sheetResult.Range["B18"].FormulaR1C1 = maxErrorUnder;
				sheetResult.Range["B21"].FormulaR1C1 = highValueItemCount;
				sheetResult.Range["B22"].FormulaR1C1 = highValueUnderErrors;
				sheetResult.Range["B23"].FormulaR1C1 = highValueErrorUnder;
				// Total items tested is the sample size plus the high-value item count, the same
				// on both sides.
				sheetResult.Range["B26"].FormulaR1C1 = sampleSize + highValueItemCount;
				sheetResult.Range["B27"].FormulaR1C1 = populationRowCount - 1 + highValueUnderErrors;
				sheetResult.Range["B28"].FormulaR1C1 = mostLikelyErrorUnder + highValueErrorUnder;
				sheetResult.Range["B29"].FormulaR1C1 = maxErrorUnder + highValueErrorUnder;

				sheetResult.Range["C14"].FormulaR1C1 = sampleSize;
				sheetResult.Range["C15"].FormulaR1C1 = testRowCount - 1;
				sheetResult.Range["C16"].FormulaR1C1 = mostLikelyErrorOver;
				sheetResult.Range["C17"].FormulaR1C1 = maxErrorOver - mostLikelyErrorOver;
				sheetResult.Range["C18"].FormulaR1C1 = maxErrorOver;
				sheetResult.Range["C21"].FormulaR1C1 = highValueItemCount;
				sheetResult.Range["C22"].FormulaR1C1 = highValueOverErrors;
				sheetResult.Range["C23"].FormulaR1C1 = highValueErrorOver;
				sheetResult.Range["C26"].FormulaR1C1 = sampleSize + highValueItemCount;
				sheetResult.Range["C27"].FormulaR1C1 = testRowCount - 1 + highValueOverErrors;
				sheetResult.Range["C28"].FormulaR1C1 = mostLikelyErrorOver + highValueErrorOver;
				sheetResult.Range["C29"].FormulaR1C1 = maxErrorOver + highValueErrorOver;

				// One summary sentence built from the combined below-threshold and above-threshold
				// totals for both directions.
				sheetResult.Range["A32"].FormulaR1C1 = string.Format(MessagesRes.MusEvaluationForm_EvaluationUnder20_Summary,
					Format(mostLikelyErrorUnder + highValueErrorUnder, "#,##0.00"),
					Format(mostLikelyErrorOver + highValueErrorOver, "#,##0.00"),
					Format(confidence, "##0.00"),
					Format(maxErrorUnder + highValueErrorUnder, "#,##0.00"),
					Format(maxErrorOver + highValueErrorOver, "#,##0.00"));

				// The three checks never overlap; when no tainting exceeded the expected error and
				// none exceeded 1, no warning is written.
				if (maxTainting != expectedError && erCount > 0)
				{
					sheetResult.Range["A34"].FormulaR1C1 = MessagesRes.MusEvaluationForm_WARNINGS;
					sheetResult.Range["A35"].FormulaR1C1 = string.Format(MessagesRes.MusEvaluationForm_Warning1, Format(maxTainting, "##0.00"));
				}
				if (maxTainting != expectedError && erCount == 0)
				{
					sheetResult.Range["A34"].FormulaR1C1 = MessagesRes.MusEvaluationForm_WARNINGS;
					sheetResult.Range["A35"].FormulaR1C1 = string.Format(MessagesRes.MusEvaluationForm_Warning2, Format(maxTainting, "##0.00"));
				}
				// Reached only when a tainting above 1 did not exceed the expected error, for
				// example B7 = 200 (2.0) with a tainting of 1.5.
				if (maxTainting == expectedError && erCount > 0)
				{
					sheetResult.Range["A34"].FormulaR1C1 = MessagesRes.MusEvaluationForm_WARNINGS;
					sheetResult.Range["A35"].FormulaR1C1 = MessagesRes.MusEvaluationForm_Warning3;
				}

				// Merges each long text across A to C with wrapping and top alignment.
				string[] texts = { "A32:C32", "A35:C35" };
				foreach (string address in texts)
				{
					rng = sheetResult.Range[address];
					rng.VerticalAlignment = Excel.XlVAlign.xlVAlignTop;
					rng.WrapText = true;
					rng.MergeCells = true;
				}

				string[] percents = { "B5", "B8" };
				foreach (string address in percents)
					sheetResult.Range[address].Style = "Percent";

				// Amount cells get two decimals with thousands separators.
				string[] amounts = { "B6:B7", "B9:B11", "B16:C18", "B23:C23", "B28:C29" };
				foreach (string address in amounts)
					sheetResult.Range[address].NumberFormat = "#,##0.00";
			}
			#endregion

			#region Header, clean-up and protection
			{
				// B23 of the parameters sheet is passed to AddHeader as the staff value, with an
				// empty employee name.
				string staff = BaseForm.GetCellValue(parametersSheet_.Range["B23"]);
				string nameEmployee = string.Empty;
				DateTime now = DateTime.Now;

				// Deleting row 1 moves every row up by one. The addresses above describe the
				// layout before this shift, and the address in the edit-range call below describes
				// the layout after it.
				sheetResult.Range["A1"].EntireRow.Delete(Type.Missing);
				SheetHelper.AddHeader(sheetResult, model_, MessagesRes.MusEvaluationForm_SheetHeader, now, staff, nameEmployee, false);
				// Prompts stay off so the work-sheet deletions below ask no confirmation.
				model_.ExcelApplication.DisplayAlerts = false;
				((Excel.Range)sheetResult.Columns["D:D"]).AutoFit();

				// The four work sheets exist only to compute the results and are removed here.
				sheetHighValueUnder.Delete();
				sheetHighValueOver.Delete();
				sheetPopulation.Delete();
				sheetTest.Delete();

				// Leaves A37:C40 editable once the sheet is protected.
				sheetResult.Protection.AllowEditRanges.Add(MessagesRes.Mus_Sheet_FormulaSection, sheetResult.Range["A37:C40"], Type.Missing);
				SheetHelper.ActivateFirstCell(sheetResult);
				SheetHelper.Protect(sheetResult, false);
				progress_.Stop();
			}
			#endregion

			// Message boxes are checked separately from the sheet warnings, so both can appear,
			// and Warning2 is shown whenever maxTainting rose, whatever erCount is.
			if (maxTainting != expectedError)
				ViewsHelper.ShowMessage(string.Format(MessagesRes.MusEvaluationForm_Warning2, Format(maxTainting, "##0.00")));
			if (erCount > 0)
				ViewsHelper.ShowMessage(MessagesRes.MusEvaluationForm_Warning3);

			// Prompts come back on only on this path; a cancelled run returns before reaching it.
			model_.ExcelApplication.DisplayAlerts = true;
		}
	}
}
