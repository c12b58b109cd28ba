/*
 * Builds one digit-test report for a Benford's analysis. The test's formula fills the target
 * column with values, and a pivot table on a new sheet shows the share of each value. That sheet
 * is then extended with digit labels, predicted proportions from expectedProportions_[testNum],
 * and the optional statistics chosen by the chi-square, z-score and MAD check boxes. Per-test
 * settings come from arrays indexed by testNum, and a row and a column counter advance as each
 * block is written. Once the table is complete, 32 rows are inserted, a tool comment is attached
 * and a line chart is drawn above the table, with the z-score outliers coloured. Cancel is polled
 * between steps, and a true result returns at once, leaving whatever has been written so far in
 * the workbook.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace TeamMateVSTO.Forms.Standalone {
    public partial class BenfordsForm : BaseForm {
        /// <summary>
        /// tgtRng receives the test formula with testCol substituted into its R1C1 text.
        /// sourceSheet is used only for the record count and the tool comment. testNum indexes
        /// every per-test array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void PerformTest(Microsoft.Office.Interop.Excel.Range tgtRng, int testCol, int testNum, Microsoft.Office.Interop.Excel.Worksheet sourceSheet) {
            // Cancel is checked before any workbook change, so a run cancelled here creates no
            // sheet.
            if (Cancel(false, true)) {
                return;
            }
            ((Excel._Worksheet)dataSheet_).Activate();
            SetStep(string.Format(MessagesRes.BenfordsForm_Step_Creating_Report_for_test, testTitles_[testNum]), true);
            double[] expectedProportions = expectedProportions_[testNum];
            string columnCaption = columnCaptions_[testNum];
            int firstDigit = firstDigits_[testNum];
            // digitCount includes both ends: with a first digit of 10 and a last digit of 99 it is
            // 90, and it sizes every per-digit column below.
            int digitCount = lastDigits_[testNum] - firstDigit + 1;
            // zCritical stays 0 unless the z-score block runs, and the limit columns that read it
            // are written only in that case.
            double zCritical = 0d;
            // sheetNames_ is shared form state, reset to hold only this test's name. After
            // BookHelper.CheckSheetNames, its first entry is the name given to the report sheet.
            sheetNames_.Clear();
            sheetNames_.Add(testNames_[testNum]);
            BookHelper.CheckSheetNames(excelApplication_.ActiveWorkbook, sheetNames_, new List<string>());
            // The per-test R1C1 formula gets testCol substituted, and ReplaceFormulaByValues then
            // freezes the results, so the pivot table reads constants rather than formulas.
            tgtRng.FormulaR1C1 = string.Format(testFormulas_[testNum], testCol);
            SheetHelper.ReplaceFormulaByValues(tgtRng, true);
            if (Cancel(false, true)) {
                return;
            }

            // The pivot source address is formatted from the data sheet name, rowCount_ and
            // columnCount_, so those counts must match the current data block.
            string sourceRange = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26212), dataSheet_.Name, rowCount_, columnCount_);
            if (Cancel(false, true)) {
                return;
            }
            Excel.PivotTable pivotTable = CreatePivotTable(sourceRange, testNames_[testNum], null);
            if (Cancel(false, true)) {
                return;
            }

            ((Excel.Range)ActiveSheet.Cells[3, 1]).Select();
            // The report sheet is moved behind the last sheet of the workbook and then renamed to
            // the checked name.
            Excel.Worksheet reportSheet = ActiveSheet;
            reportSheet.Move(Type.Missing, GetWorksheet(excelApplication_.ActiveWorkbook.Sheets.Count));
            reportSheet.Name = sheetNames_[0];

            // columnCaption must name a field present in the pivot cache.
            Excel.PivotField pivotField = (Excel.PivotField)pivotTable.PivotFields(columnCaption);
            // The data field counts rows per value, and xlPercentOfTotal shows each count as a
            // share of the total. The refresh below applies the layout before the items are read.
            Excel.PivotField dataField = pivotTable.AddDataField(pivotField, dataFieldCaptions_[testNum], Excel.XlConsolidationFunction.xlCount);
            dataField.Calculation = Excel.XlPivotFieldCalculation.xlPercentOfTotal;
            dataField.NumberFormat = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(25856);
            pivotField.Orientation = Excel.XlPivotFieldOrientation.xlRowField;
            pivotField.Position = 1;
            pivotTable.PivotCache().Refresh();

            Excel.PivotItems pivotItems = (Excel.PivotItems)pivotField.PivotItems(Type.Missing);
            int pivotItemsCount = pivotItems.Count;
            for (int itemIndex = 1; itemIndex <= pivotItemsCount; itemIndex++) {
                if (Cancel(false, true)) {
                    return;
                }
                Excel.PivotItem pivotItem = (Excel.PivotItem)pivotItems.Item(itemIndex);
                // Items whose SourceNameStandard equals either HlXZRyMja string are hidden. The
                // same HlXZRyMja(496) value is the CountIF criterion used later when counting
                // observations.
                if (pivotItem.SourceNameStandard == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(496) || pivotItem.SourceNameStandard == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18712)) {
                    pivotItem.Visible = false;
                }
            }
            if (Cancel(false, true)) {
                return;
            }

            pivotField.AutoSort(1, columnCaption);
            // The test title goes into a fixed cell. The table uses row 4 for headers and row 5
            // for the first digit, and every offset below assumes that layout.
            reportSheet.Range[dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26432)].Value2 = testTitles_[testNum];

            // Column 4 holds one label per digit, so with digitCount 9 the range covers rows 5 to
            // 13.
            Excel.Range range = reportSheet.Range[reportSheet.Cells[5, 4], reportSheet.Cells[5 + digitCount - 1, 4]];
            using (CellValues digitValues = new CellValues(range, false)) {
                for (int valueIndex = 1; valueIndex <= digitCount; valueIndex++) {
                    // CellValues is indexed from 1, so row valueIndex gets digit firstDigit +
                    // valueIndex - 1. With firstDigit 10, the third row carries 12 after the
                    // prefix.
                    digitValues[valueIndex, 1] = string.Concat(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3152), (firstDigit + valueIndex - 1).ToString());
                }
            }

            reportSheet.Range[dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26436)].Value2 = MessagesRes.BenfordsForm_Sample_Occurrence;
            // Column 5 receives the sample shares: a formula built around the header text derived
            // from columnCaption, then frozen to values.
            range = range.Offset[0, 1];
            if (Cancel(false, true)) {
                return;
            }
            string header = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26440), columnCaption);
            range.Formula = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26444), header);
            SheetHelper.ReplaceFormulaByValues(range);
            range.NumberFormat = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(25856);
            if (Cancel(false, true)) {
                return;
            }

            reportSheet.Range[dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26448)].Value2 = MessagesRes.BenfordsForm_Benfords_Prediction;
            // Column 6 holds the predicted proportions. expectedProportions needs at least
            // digitCount entries, because the index runs from 0 to digitCount - 1.
            range = range.Offset[0, 1];
            using (CellValues predictionValues = new CellValues(range, false)) {
                for (int valueIndex = 1; valueIndex <= digitCount; valueIndex++) {
                    if (Cancel(false, true)) {
                        return;
                    }
                    predictionValues[valueIndex, 1] = expectedProportions[valueIndex - 1];
                }
            }
            range.NumberFormat = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(25856);

            List<bool> outliers = new List<bool>();
            decimal significance;
            // significance is whatever TryParseDecimal writes for the text box. Its text form, in
            // the culture from HlXZRyMja(2384), is what the significance formulas below embed.
            TryParseDecimal(significanceTextBox.Text, out significance);
            string significanceText = significance.ToString(CultureInfo.CreateSpecificCulture(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2384)));
            // Column 7 is the first column after the label, sample and prediction columns, and it
            // advances as each statistic column is added.
            int column = 7;
            // Summary rows start three rows after the last digit row. For digitCount 9 the digits
            // end at row 13, so the summary begins at row 16.
            int row = digitCount + 7;
            // Observations subtract one row and the cells of tgtRng matching the HlXZRyMja(496)
            // criterion. With rowCount_ 101 and 4 matches, the count is 96.
            double observations = rowCount_ - 1 - function_.CountIF(tgtRng, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(496));

            SetCellValue(reportSheet.Cells[row, 4], MessagesRes.BenfordsForm_Number_of_observations);
            SetCellValue(reportSheet.Cells[row, 5], observations);
            ((Excel.Range)reportSheet.Cells[row, 5]).NumberFormat = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(20956);
            row++;

            // The significance row is written only when a test that compares against it is
            // selected; otherwise the later summary rows sit one row higher.
            if (chiSquareCheckBox.Checked || zScoreCheckBox.Checked) {
                SetCellValue(reportSheet.Cells[row, 4], MessagesRes.BenfordsForm_Significance_level);
                SetCellValue(reportSheet.Cells[row, 5], significanceText);
                ((Excel.Range)reportSheet.Cells[row, 5]).NumberFormat = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26452);
                row++;
            }

            // The chi-square block writes three helper columns, 7 to 9, each embedding the
            // observation count. Their A1 addresses are captured for the summary formulas below.
            if (chiSquareCheckBox.Checked) {
                SetCellValue(reportSheet.Cells[4, column], MessagesRes.BenfordsForm_X2_Calc);
                range = range.Offset[0, 1];
                string chiCalcAddress = range.Address[Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1];
                range.Formula = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26456), observations);
                column++;

                SetCellValue(reportSheet.Cells[4, column], MessagesRes.BenfordsForm_Act_obs);
                range = range.Offset[0, 1];
                string actualAddress = range.Address[Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1];
                range.Formula = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26460), observations);
                column++;

                SetCellValue(reportSheet.Cells[4, column], MessagesRes.BenfordsForm_Expected_obs);
                range = range.Offset[0, 1];
                string expectedAddress = range.Address[Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1];
                range.Formula = string.Concat(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26464), observations.ToString());
                column++;
                if (Cancel(false, true)) {
                    return;
                }

                SetCellValue(reportSheet.Cells[row, 4], MessagesRes.BenfordsForm_Chi_Squared_Sig_Level);
                Excel.Range cell = (Excel.Range)reportSheet.Cells[row, 5];
                // The critical value comes from a formula over the significance text and the
                // test's degrees of freedom. It is frozen and read back as a double so it can be
                // compared with the statistic.
                cell.Formula = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26468), significanceText, degreesOfFreedom_[testNum]);
                SheetHelper.ReplaceFormulaByValues(cell);
                cell.NumberFormat = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(20956);
                double chiCritical = (double)cell.Value2;
                row++;

                SetCellValue(reportSheet.Cells[row, 4], MessagesRes.BenfordsForm_Chi_Squared_Statistic);
                cell = (Excel.Range)reportSheet.Cells[row, 5];
                cell.Formula = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26472), chiCalcAddress);
                SheetHelper.ReplaceFormulaByValues(cell);
                cell.NumberFormat = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(20956);
                // The statistic cell is marked red when it exceeds that critical value.
                if ((double)cell.Value2 > chiCritical) {
                    ((Excel.Range)reportSheet.Cells[row, 5]).Interior.ColorIndex = ColorIndex.Red;
                }
                row++;

                SetCellValue(reportSheet.Cells[row, 4], MessagesRes.BenfordsForm_P_Value);
                cell = (Excel.Range)reportSheet.Cells[row, 5];
                cell.Formula = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26476), actualAddress, expectedAddress);
                SheetHelper.ReplaceFormulaByValues(cell);
                cell.NumberFormat = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26480);
                // The p-value cell is marked red when it falls below the chosen significance,
                // converted from decimal to double for the comparison.
                if ((double)cell.Value2 < (double)significance) {
                    ((Excel.Range)reportSheet.Cells[row, 5]).Interior.ColorIndex = ColorIndex.Red;
                }
                row++;
                if (Cancel(false, true)) {
                    return;
                }

                // column goes back from 10 to 7, and helper columns 7 to 9 are cleared from row 1
                // to the current row. This relies on the summary cells already being frozen to
                // values; otherwise their formulas would point at cleared cells. range is reset to
                // column 6, so the next Offset lands in column 7 again.
                column -= 3;
                reportSheet.Range[reportSheet.Cells[1, column], reportSheet.Cells[row, column + 2]].Clear();
                range = reportSheet.Range[reportSheet.Cells[5, column - 1], reportSheet.Cells[5 + digitCount - 1, column - 1]];
            }

            // Whether or not chi-square ran, range now sits in column 6, so the z-score column is
            // column 7.
            if (zScoreCheckBox.Checked) {
                SetCellValue(reportSheet.Cells[4, column], MessagesRes.BenfordsForm_z_Score);
                range = range.Offset[0, 1];
                // Cells E5 and F5 hold the sample and predicted shares of the first digit. When
                // these differ by at most 1 / (2 × observations), one formula variant is used, and
                // otherwise the other; with 1000 observations the threshold is 0.0005.
                double sampleFirst = Convert.ToDouble(((Excel.Range)reportSheet.Cells[5, 5]).Value2);
                double predictedFirst = Convert.ToDouble(((Excel.Range)reportSheet.Cells[5, 6]).Value2);
                if (Math.Abs(sampleFirst - predictedFirst) <= 1d / (2d * observations)) {
                    range.Formula = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26484), observations);
                } else {
                    range.Formula = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26488), observations);
                }
                SheetHelper.ReplaceFormulaByValues(range);
                range.NumberFormat = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(20956);
                column++;
                if (Cancel(false, true)) {
                    return;
                }

                SetCellValue(reportSheet.Cells[row, 4], MessagesRes.BenfordsForm_z_Significance);
                Excel.Range zCell = (Excel.Range)reportSheet.Cells[row, 5];
                zCell.Formula = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26492), significanceText);
                SheetHelper.ReplaceFormulaByValues(zCell);
                zCell.NumberFormat = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(20956);
                // zCritical is kept both for the outlier check below and for the limit formulas
                // written later.
                zCritical = (double)zCell.Value2;
                row++;
                if (Cancel(false, true)) {
                    return;
                }

                // Each z value whose magnitude exceeds |zCritical| is painted red and recorded as
                // true in outliers. The list ends up with one entry per digit row, in row order,
                // which the chart colouring relies on.
                foreach (Excel.Range valueCell in range.Cells) {
                    if (Math.Abs((double)valueCell.Value2) > Math.Abs(zCritical)) {
                        if (Cancel(false, true)) {
                            return;
                        }
                        valueCell.Interior.ColorIndex = ColorIndex.Red;
                        outliers.Add(true);
                    } else {
                        outliers.Add(false);
                    }
                }
            }

            // MAD adds a per-digit percent-difference column, then a summary cell whose formula
            // reads that column's address.
            if (madCheckBox.Checked) {
                SetCellValue(reportSheet.Cells[4, column], MessagesRes.BenfordsForm_Percent_Diff);
                range = range.Offset[0, 1];
                string percentDiffAddress = range.Address[Type.Missing, Type.Missing, Excel.XlReferenceStyle.xlA1];
                range.Formula = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26496);
                SheetHelper.ReplaceFormulaByValues(range);
                range.NumberFormat = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(20956);
                column++;
                if (Cancel(false, true)) {
                    return;
                }

                SetCellValue(reportSheet.Cells[row, 4], MessagesRes.BenfordsForm_MAD);
                Excel.Range madCell = (Excel.Range)reportSheet.Cells[row, 5];
                // The summary is entered through FormulaArray, so it evaluates over the whole
                // percent-difference range in one cell, and is then frozen like the other cells.
                madCell.FormulaArray = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26500), percentDiffAddress);
                SheetHelper.ReplaceFormulaByValues(madCell);
                madCell.NumberFormat = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(25856);
                row++;
                if (Cancel(false, true)) {
                    return;
                }
            }

            // The lower and upper limit columns follow the z-score and any MAD column, and both
            // embed zCritical and observations in their formula text.
            if (zScoreCheckBox.Checked) {
                SetCellValue(reportSheet.Cells[4, column], MessagesRes.BenfordsForm_LowerLimit, "", true);
                range = range.Offset[0, 1];
                // zCritical is formatted with Utils.ukCulture rather than the current culture, so
                // the number written into the formula does not vary with the user's locale.
                range.Formula = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26504), Utils.DoubleToString(zCritical, Utils.ukCulture), observations);
                SheetHelper.ReplaceFormulaByValues(range);
                range.NumberFormat = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(25856);
                column++;

                SetCellValue(reportSheet.Cells[4, column], MessagesRes.BenfordsForm_UpperLimit, "", true);
                range = range.Offset[0, 1];
                range.Formula = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26508), Utils.DoubleToString(zCritical, Utils.ukCulture), observations);
                SheetHelper.ReplaceFormulaByValues(range);
                range.NumberFormat = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(25856);
                column++;
            }

            // AutoFit spans rows 1 to the last summary row and columns 1 to the last statistic
            // column written.
            reportSheet.Range[reportSheet.Cells[1, 1], reportSheet.Cells[row, column]].Columns.AutoFit();
            if (Cancel(false, true)) {
                return;
            }

            // Captions of the checked option boxes are joined into the comment details; when none
            // is checked, the None text is used instead.
            List<string> selectedOptions = new List<string>();
            foreach (CheckBox checkBox in optionCheckBoxes_) {
                if (checkBox.Checked) {
                    selectedOptions.Add(checkBox.Text);
                }
            }
            if (Cancel(false, true)) {
                return;
            }

            // 32 rows are inserted, one per pass, through the selection. The chart code below
            // reads its header at row 36 and spans rows 1 to 33, so this count and those row
            // numbers must change together.
            for (int rowIndex = 1; rowIndex <= 32; rowIndex++) {
                ((Excel.Range)reportSheet.Rows[dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(18800)]).Select();
                ((Excel.Range)model_.ExcelApplication.Selection).Insert(Type.Missing, Type.Missing);
            }

            string commentTitle = string.Concat(testNames_[testNum], dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(496), MessagesRes.BenfordsForm_Test);
            // The record count is the source sheet's last row index minus one.
            string commentDetails = string.Format(MessagesRes.BenfordsForm_Details, fieldComboBox.SelectedItem, selectedOptions.Count > 0 ? string.Join(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3176), selectedOptions.ToArray()) : MessagesRes.BenfordsForm_None);
            commentDetails += string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(80), MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(sourceSheet) - 1);
            SetToolComment(reportSheet, sourceSheet, commentTitle, commentDetails, true, null);

            // extraColumns counts chart columns beyond 4 to 6: three for the z-score and limit
            // columns and one for percent difference. The chi-square columns were cleared, so they
            // add none. With z-score and MAD both checked, the chart data spans columns 4 to 10.
            int extraColumns = 0;
            if (zScoreCheckBox.Checked) {
                extraColumns += 3;
            }
            if (madCheckBox.Checked) {
                extraColumns++;
            }

            // The data range covers header row 36 plus digitCount digit rows, and its header row
            // is made bold.
            dynamic chartData = reportSheet.Range[reportSheet.Cells[36, 4], reportSheet.Cells[36 + digitCount, 6 + extraColumns]];
            chartData.Select();
            reportSheet.Range[reportSheet.Cells[36, 4], reportSheet.Cells[36, 6 + extraColumns]].Font.Bold = true;
            // The chart is sized over rows 1 to 33 of the same columns, the space opened by the
            // row insertion.
            dynamic chartArea = reportSheet.Range[reportSheet.Cells[1, 1], reportSheet.Cells[33, extraColumns + 6]];
            Excel.ChartObjects chartObjects = (Excel.ChartObjects)reportSheet.ChartObjects(Type.Missing);
            Excel.Chart chart = chartObjects.Add((double)chartArea.Left, (double)chartArea.Top, (double)chartArea.Width, (double)chartArea.Height).Chart;
            chart.ChartType = Excel.XlChartType.xlLineMarkers;
            // With SetSourceData by columns, series follow the data columns in order, so
            // SeriesCollection(2) and (1) below depend on that column order.
            chart.SetSourceData(chartData, Excel.XlRowCol.xlColumns);

            ((Excel.Axis)chart.Axes(Excel.XlAxisType.xlValue, Excel.XlAxisGroup.xlPrimary)).TickLabels.NumberFormat = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(26452);
            ((Excel.Axis)chart.Axes(Excel.XlAxisType.xlValue, Excel.XlAxisGroup.xlPrimary)).HasTitle = true;
            ((Excel.Axis)chart.Axes(Excel.XlAxisType.xlValue, Excel.XlAxisGroup.xlPrimary)).AxisTitle.Text = MessagesRes.BenfordsTest_Occurance;
            ((Excel.Axis)chart.Axes(Excel.XlAxisType.xlValue, Excel.XlAxisGroup.xlPrimary)).AxisTitle.Format.TextFrame2.TextRange.Font.Fill.ForeColor.RGB = ColorTranslator.ToOle(Color.FromArgb(89, 89, 89));
            ((Excel.Axis)chart.Axes(Excel.XlAxisType.xlCategory, Excel.XlAxisGroup.xlPrimary)).AxisBetweenCategories = false;
            chart.Legend.Format.TextFrame2.TextRange.Font.Fill.ForeColor.RGB = ColorTranslator.ToOle(Color.FromArgb(89, 89, 89));
            ((Excel.Axis)chart.Axes(Excel.XlAxisType.xlCategory, Excel.XlAxisGroup.xlPrimary)).MajorGridlines.Format.Line.ForeColor.RGB = ColorTranslator.ToOle(Color.FromArgb(217, 217, 217));
            ((Excel.Axis)chart.Axes(Excel.XlAxisType.xlValue, Excel.XlAxisGroup.xlPrimary)).MajorGridlines.Format.Line.ForeColor.RGB = ColorTranslator.ToOle(Color.FromArgb(217, 217, 217));
            chart.SetElement(Office.MsoChartElementType.msoElementLegendBottom);
            chart.SetElement(Office.MsoChartElementType.msoElementPrimaryCategoryGridLinesMajor);

            Excel.Series series = (Excel.Series)chart.SeriesCollection(2);
            series.MarkerStyle = Excel.XlMarkerStyle.xlMarkerStyleNone;
            series.Format.Line.Visible = Office.MsoTriState.msoTrue;
            series.Format.Line.ForeColor.RGB = ColorTranslator.ToOle(Color.FromArgb(155, 187, 89));
            series.Format.Line.Weight = 1f;
            series.Smooth = true;

            Excel.Series occurrenceSeries = (Excel.Series)chart.SeriesCollection(1);
            occurrenceSeries.Select();
            occurrenceSeries.MarkerStyle = Excel.XlMarkerStyle.xlMarkerStyleCircle;
            // Test number 3 gets smaller markers and thinner lines. The same 1.5 or 2 weights are
            // set again on each point below and must stay in step with these.
            occurrenceSeries.MarkerSize = testNum == 3 ? 5 : 9;
            occurrenceSeries.Format.Line.Weight = testNum == 3 ? 1.5f : 2f;
            occurrenceSeries.Format.Fill.Visible = Office.MsoTriState.msoTrue;
            occurrenceSeries.Format.Fill.ForeColor.ObjectThemeColor = Office.MsoThemeColorIndex.msoThemeColorBackground1;
            occurrenceSeries.Format.Fill.ForeColor.TintAndShade = 0f;
            occurrenceSeries.Format.Fill.Transparency = 0f;
            occurrenceSeries.Format.Line.ForeColor.RGB = ColorTranslator.ToOle(Color.FromArgb(79, 129, 189));

            // Each named series is deleted only when GetSeries finds it, so these deletions adapt
            // to whichever columns were written. The values stay in the table but leave the chart.
            series = GetSeries(chart, MessagesRes.BenfordsForm_Percent_Diff);
            if (series != null) {
                series.Delete();
            }
            series = GetSeries(chart, MessagesRes.BenfordsTest_Occurance);
            if (series != null) {
                series.Delete();
            }
            series = GetSeries(chart, MessagesRes.BenfordsForm_z_Score);
            if (series != null) {
                series.Delete();
            }

            // Both limit series are looked up without a null check, so whenever the z-score box is
            // ticked, the limit columns written above must be part of the chart data.
            if (zScoreCheckBox.Checked) {
                series = GetSeries(chart, MessagesRes.BenfordsForm_UpperLimit);
                series.MarkerStyle = Excel.XlMarkerStyle.xlMarkerStyleNone;
                series.Format.Line.Visible = Office.MsoTriState.msoTrue;
                series.Format.Line.ForeColor.RGB = ColorTranslator.ToOle(Color.FromArgb(192, 80, 77));
                series.Format.Line.Weight = 1f;
                series.Smooth = true;

                series = GetSeries(chart, MessagesRes.BenfordsForm_LowerLimit);
                series.MarkerStyle = Excel.XlMarkerStyle.xlMarkerStyleNone;
                series.Format.Line.Visible = Office.MsoTriState.msoTrue;
                series.Format.Line.ForeColor.RGB = ColorTranslator.ToOle(Color.FromArgb(192, 80, 77));
                series.Format.Line.Weight = 1f;
                series.Smooth = true;

                // Points are indexed from 1, so outliers[pointIndex] maps to point pointIndex + 1.
                // Outlier points get a different fill from the rest, matching the red cells of the
                // z-score column.
                for (int pointIndex = 0; pointIndex < outliers.Count; pointIndex++) {
                    Excel.Point point = (Excel.Point)occurrenceSeries.Points(pointIndex + 1);
                    point.Border.Weight = testNum == 3 ? 1.5 : 2d;
                    point.Format.Fill.Transparency = 0f;
                    point.Format.Line.Weight = testNum == 3 ? 1.5f : 2f;
                    if (outliers[pointIndex]) {
                        point.Format.Fill.ForeColor.RGB = 255;
                    } else {
                        point.Format.Fill.ForeColor.RGB = 16777215;
                    }
                }
            } else {
                // Without z-scores no outliers are known, so every point gets the same fill and
                // weights.
                foreach (Excel.Point point in occurrenceSeries.Points(Type.Missing)) {
                    point.Border.Weight = testNum == 3 ? 1.5 : 2d;
                    point.Format.Fill.Transparency = 0f;
                    point.Format.Line.Weight = testNum == 3 ? 1.5f : 2f;
                    point.Format.Fill.ForeColor.RGB = 16777215;
                }
            }

            // The sheet is finished by activating its first cell and converting the report to a
            // table.
            SheetHelper.ActivateFirstCellAndFillTab(reportSheet, false);
            ConvertToTable(reportSheet, false, false, true);
        }
    }
}
