/*
 * Builds Benford's law digit tests over an amount column of the destination data. PrepareRun fills
 * the caption and sheet-name lists in the order first, second, third and first two digits. It
 * counts empty amounts and appends one numeric column per checked test, filled by the matching
 * FormulaBens helper. Run reopens the same data and calls PerformTest for each checked test,
 * passing an index 0 to 3 that selects from those two lists, which PrepareRun fills. PerformTest
 * counts the digits, compares their shares with BenfordProportion and, with the Z-test, with a
 * critical value that it finds by bisection on NormalCdf.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class BenfordTest : TestForm
    {
        public override void PrepareRun()
        {
            string strAddedText_sec;
            int NumberOfMinus_0;
            int NumberOfMinus_1;
            string strAddedText_first;
            int ColumnIndex_first;
            int oColumnIndex;

            // The order of these four Adds fixes what indexes 0 to 3 mean here, in PerformTest's
            // testIndex and in the sheetNames_ list below.
            columnCaptions_.Add(test.GetText(firstDigitColumnLabel));
            columnCaptions_.Add(test.GetText(secondDigitColumnLabel));
            columnCaptions_.Add(test.GetText(thirdDigitColumnLabel));
            columnCaptions_.Add(test.GetText(firstTwoDigitsColumnLabel));

            sheetNames_.Add(test.GetText(firstDigitSheetLabel));
            sheetNames_.Add(test.GetText(secondDigitSheetLabel));
            sheetNames_.Add(test.GetText(thirdDigitSheetLabel));
            sheetNames_.Add(test.GetText(firstTwoDigitsSheetLabel));

            var destinationRange = module_.GetDestinationData(test);
            using (var dataProviderPK = new AnyValuesCM(destinationRange, false, false))
            {
                // Provider rows are 1-based, so every loop below runs from 1 through Lenght
                // inclusive.
                LastRow = dataProviderPK.Lenght;
                LastColumn = dataProviderPK.SourceData.LastCol;
                if (Cancel()) return;

                var amountColumnName = test.GetValue(sourceComboBox);
                // Finds the amount column by matching the combo box value against the Name of each
                // field's caption control. The derived columns below are all computed from this
                // column.
                ColumnIndex_first = dataProviderPK.GetIndexColumn(AnyFields.FirstOrDefault(b => b.ColCaptionControl.Name == amountColumnName));
                if (Cancel()) return;

                // Reset before counting so a repeated preparation does not add to an old total. A
                // row counts when its amount renders as an empty string, so 3 blank cells in 100
                // rows gives 3.
                emptyAmountCount = 0;
                int rowIndex;
                rowIndex = 1;
                while (rowIndex <= dataProviderPK.Lenght)
                {
                    if (string.IsNullOrEmpty(dataProviderPK[rowIndex, ColumnIndex_first].ToString()))
                        emptyAmountCount++;
                    rowIndex += 1;
                }

                // Each checked test appends one numeric column named by its caption and writes the
                // helper's digit text for every row. oColumnIndex is reused and always holds the
                // column just added.
                if (GetBoolValueControl(firstDigitCheckBox))
                {
                    strAddedText_first = columnCaptions_[0];
                    oColumnIndex = dataProviderPK.AddColumn(strAddedText_first
                                , DataTypeTest.Numeric);
                    NumberOfMinus_1 = 1;
                    while (NumberOfMinus_1 <= dataProviderPK.Lenght)
                    {
                        dataProviderPK[NumberOfMinus_1, oColumnIndex] =
                            FormulaBensFirstDigit(dataProviderPK[NumberOfMinus_1, ColumnIndex_first]
                                .ToString());
                        NumberOfMinus_1 += 1;
                    }
                }

                if (GetBoolValueControl(secondDigitCheckBox))
                {
                    strAddedText_sec = columnCaptions_[1];
                    oColumnIndex = dataProviderPK.AddColumn(strAddedText_sec
                            , DataTypeTest.Numeric);
                    NumberOfMinus_0 = 1;
                    while (NumberOfMinus_0 <= dataProviderPK.Lenght)
                    {
                        // Checks for cancellation only on rows 1000, 2000 and so on. Because of
                        // the && short-circuit, Cancel() is not called on the other rows.
                        if (NumberOfMinus_0 % 1000 == 0 && Cancel()) return;
                        dataProviderPK[NumberOfMinus_0, oColumnIndex] =
                            FormulaBensSecondDigit(dataProviderPK[NumberOfMinus_0, ColumnIndex_first]
                                .ToString());
                        NumberOfMinus_0 += 1;
                    }
                }

                if (GetBoolValueControl(thirdDigitCheckBox))
                {
                    strAddedText_first = columnCaptions_[2];
                    oColumnIndex = dataProviderPK.AddColumn(strAddedText_first
                            , DataTypeTest.Numeric);
                    NumberOfMinus_0 = 1;
                    while (NumberOfMinus_0 <= dataProviderPK.Lenght)
                    {
                        if (NumberOfMinus_0 % 1000 == 0 && Cancel()) return;
                        dataProviderPK[NumberOfMinus_0, oColumnIndex] =
                            FormulaBensThirdDigit(dataProviderPK[NumberOfMinus_0, ColumnIndex_first]
                                .ToString());
                        NumberOfMinus_0 += 1;
                    }
                }

                if (GetBoolValueControl(firstTwoDigitsCheckBox))
                {
                    strAddedText_sec = columnCaptions_[3];
                    oColumnIndex = dataProviderPK.AddColumn(strAddedText_sec
                            , DataTypeTest.Numeric);
                    NumberOfMinus_0 = 1;
                    while (NumberOfMinus_0 <= dataProviderPK.Lenght)
                    {
                        if (NumberOfMinus_0 % 1000 == 0 && Cancel()) return;
                        dataProviderPK[NumberOfMinus_0, oColumnIndex] =
                            FormulaBensTwoToOneDigit(dataProviderPK[NumberOfMinus_0, ColumnIndex_first]
                                .ToString());
                        NumberOfMinus_0 += 1;
                    }
                }

                Cancel();
            }
        }

        /// <summary>
        /// Collects the sheet names of the tests whose box is cleared. With only the first-digit
        /// box checked, the list holds the first-two, second and third digit sheet names, in that
        /// order.
        /// </summary>
        public override List<String> GetLockedSheet()
        {
            var LockedSheet = new List<String>();
            if (!GetBoolValueControl(firstDigitCheckBox)) LockedSheet.Add(test.GetText(firstDigitSheetLabel));
            if (!GetBoolValueControl(firstTwoDigitsCheckBox)) LockedSheet.Add(test.GetText(firstTwoDigitsSheetLabel));
            if (!GetBoolValueControl(secondDigitCheckBox)) LockedSheet.Add(test.GetText(secondDigitSheetLabel));
            if (!GetBoolValueControl(thirdDigitCheckBox)) LockedSheet.Add(test.GetText(thirdDigitSheetLabel));
            return LockedSheet;
        }

        /// <summary>
        /// Calls PerformTest in the order first, second, third, first two digits. Each call appends
        /// its sheet after the last one, so the report sheets appear in that order.
        /// </summary>
        public override void Run()
        {
            var destinationRange = module_.GetDestinationData(test);
            using (var dataProviderPK = new AnyValuesCM(destinationRange, false, false))
            {
                SheetHelper.SetActiveSheet(module_.GetDestinationData(test).Sheet);
                int oColumnIndex;
                sourceType = dataProviderPK.SourceData.TypeSource;
                LastColumn = dataProviderPK.SourceData.LastCol;
                recordCount = dataProviderPK.Lenght;
                var amountColumnName = test.GetValue(sourceComboBox);
                // Same lookup as in PrepareRun, so the tests read the original amount column and
                // not the columns PrepareRun appended.
                oColumnIndex = dataProviderPK.GetIndexColumn(AnyFields.FirstOrDefault(b => b.ColCaptionControl.Name == amountColumnName));
                if (Cancel()) return;
                if (GetBoolValueControl(firstDigitCheckBox))
                {
                    PerformTest(oColumnIndex, 0, dataProviderPK);
                }
                if (GetBoolValueControl(secondDigitCheckBox))
                {
                    PerformTest(oColumnIndex, 1, dataProviderPK);
                }
                if (GetBoolValueControl(thirdDigitCheckBox))
                {
                    PerformTest(oColumnIndex, 2, dataProviderPK);
                }
                if (GetBoolValueControl(firstTwoDigitsCheckBox))
                {
                    PerformTest(oColumnIndex, 3, dataProviderPK);
                }
            }
        }

        public override void UpdateForm()
        {
            // Invokes the Z-test radio button's change handler directly with a null sender and
            // null arguments, so whatever it sets follows the button's current state.
            ZTestRadioButton_T_CheckedChanged(null, null);
            // An empty significance level defaults to 0.05, formatted with the culture held by
            // Utils.
            if (string.IsNullOrEmpty(SignificanceLevelTextBox_T.Text))
                SignificanceLevelTextBox_T.Text = global::TeamMateVSTO.Model.Utils.DoubleToString(0.05, global::TeamMateVSTO.Model.Utils.CultureInfo);
        }

        /// <summary>
        /// Writes the report of one digit test (0 first, 1 second, 2 third digit, 3 first two
        /// digits) on its own sheet of the result workbook: each digit with its count and share of
        /// the amounts beside the share Benford's law expects and, with the Z-test, its z-statistic,
        /// marked red where it passes the critical value of the significance level.
        /// </summary>
        private void PerformTest(int amountColumn, int testIndex, AnyValuesCM data)
        {
            // The digit range per test is 1–9 for the first digit, 0–9 for the second and third,
            // and 10–99 for the first two digits. counts has lastDigit+1 slots so a digit indexes
            // it directly, and the slots below firstDigit stay 0.
            int firstDigit = testIndex == 0 ? 1 : (testIndex == 3 ? 10 : 0);
            int lastDigit = testIndex == 3 ? 99 : 9;
            int[] counts = new int[lastDigit + 1];
            int observations = 0;
            for (int row = 1; row <= data.Lenght; row++)
            {
                if (row % 1000 == 0 && Cancel()) return;
                string amount = Utils.ToString(data[row, amountColumn]);
                string digits = testIndex == 0 ? FormulaBensFirstDigit(amount) : testIndex == 1 ? FormulaBensSecondDigit(amount)
                    : testIndex == 2 ? FormulaBensThirdDigit(amount) : FormulaBensTwoToOneDigit(amount);
                int digit;
                // Helper output that does not parse as an int, or falls outside the range, is
                // skipped and left out of observations. A blank amount or a leading 0 therefore
                // changes neither the counts nor the shares.
                if (int.TryParse(digits, out digit) && digit >= firstDigit && digit <= lastDigit)
                {
                    counts[digit]++;
                    observations++;
                }
            }
            if (Cancel()) return;

            bool zTest = GetBoolValueControl(zTestCheckBox);
            decimal significance;
            BaseForm.TryParseDecimal(GetTextValueControl(significanceLevelTextBox), out significance);
            double zCritical = 0;
            if (zTest)
            {
                // The two-sided critical value: the z whose tail beyond +z and -z is the significance level.
                double low = 0, high = 10;
                // The two-sided tail 2(1−Φ(m)) falls as m rises, so a tail above the significance
                // level means the critical value lies above m. Sixty halvings of [0, 10] leave an
                // interval of 10/2^60. A significance of 0.05 converges near 1.96.
                for (int i = 0; i < 60; i++)
                {
                    double middle = (low + high) / 2;
                    if (2 * (1 - NormalCdf(middle)) > (double)significance) low = middle; else high = middle;
                }
                zCritical = (low + high) / 2;
            }

            // Adding after the current last sheet keeps the report sheets in call order.
            var sheet = (Microsoft.Office.Interop.Excel.Worksheet)module_.ResultWorkbook.Worksheets.Add(After: module_.ResultWorkbook.Worksheets[module_.ResultWorkbook.Worksheets.Count]);
            BookHelper.SetSheetName(sheet, BaseForm.model_, sheetNames_[testIndex], progress_);
            ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[1, 1]).Value2 = columnCaptions_[testIndex];
            ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[1, 2]).Value2 = Localization.MessagesRes.BenfordsForm_Act_obs;
            ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[1, 3]).Value2 = Localization.MessagesRes.BenfordsForm_Sample_Occurrence;
            ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[1, 4]).Value2 = Localization.MessagesRes.BenfordsForm_Benfords_Prediction;
            if (zTest)
                ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[1, 5]).Value2 = Localization.MessagesRes.BenfordsForm_z_Score;
            int sheetRow = 2;
            for (int digit = firstDigit; digit <= lastDigit; digit++, sheetRow++)
            {
                // The share is taken among valid observations only, and is 0 when there are none
                // so nothing divides by zero. For example, 30 ones among 100 observations gives
                // 0.30.
                double actual = observations == 0 ? 0 : (double)counts[digit] / observations;
                double expected = BenfordProportion(testIndex, digit);
                ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[sheetRow, 1]).Value2 = digit;
                ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[sheetRow, 2]).Value2 = counts[digit];
                ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[sheetRow, 3]).Value2 = actual;
                ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[sheetRow, 4]).Value2 = expected;
                if (zTest && observations > 0)
                {
                    // z = (|actual − expected| − 1/(2n)) / sqrt(expected(1 − expected)/n), with
                    // the continuity correction clamped at 0. For digit 1 with n=100 and actual
                    // 0.40: 0.09897 − 0.005 = 0.09397, and sqrt(0.30103·0.69897/100) ≈ 0.04587, so
                    // z ≈ 2.05. That exceeds 1.96 at 0.05, so the cell turns red.
                    double z = Math.Max(0, Math.Abs(actual - expected) - 1.0 / (2 * observations)) / Math.Sqrt(expected * (1 - expected) / observations);
                    var zCell = (Microsoft.Office.Interop.Excel.Range)sheet.Cells[sheetRow, 5];
                    zCell.Value2 = z;
                    if (z > zCritical)
                        zCell.Interior.ColorIndex = ColorIndex.Red;
                }
            }
            // After the loop sheetRow is one past the last digit row, so this formats the actual
            // and expected columns of every digit row as percentages.
            sheet.Range[sheet.Cells[2, 3], sheet.Cells[sheetRow - 1, 4]].NumberFormat = "0.00%";

            // Leaves one blank row between the digit table and the summary lines.
            sheetRow++;
            ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[sheetRow, 1]).Value2 = Localization.MessagesRes.BenfordsForm_Number_of_observations;
            ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[sheetRow, 2]).Value2 = observations;
            if (zTest)
            {
                sheetRow++;
                ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[sheetRow, 1]).Value2 = Localization.MessagesRes.BenfordsForm_Significance_level;
                ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[sheetRow, 2]).Value2 = (double)significance;
                sheetRow++;
                ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[sheetRow, 1]).Value2 = Localization.MessagesRes.BenfordsForm_z_Significance;
                ((Microsoft.Office.Interop.Excel.Range)sheet.Cells[sheetRow, 2]).Value2 = zCritical;
            }
        }

        /// <summary>
        /// The share of amounts Benford's law expects for a digit: log10(1 + 1/d) for a first digit
        /// or first two digits, and for a second (third) digit the sum of that over every first
        /// digit (first two digits) it can follow.
        /// </summary>
        private static double BenfordProportion(int testIndex, int digit)
        {
            // For example, digit 1 gives log10 2 ≈ 0.301, digit 9 gives ≈ 0.0458, and the
            // two-digit value 10 gives log10 1.1 ≈ 0.0414.
            if (testIndex == 0 || testIndex == 3)
                return Math.Log10(1 + 1.0 / digit);
            double proportion = 0;
            // Sums over leading values 1–9 for the second digit and 10–99 for the third. A second
            // digit d adds log10(1 + 1/(10k + d)) for k = 1..9, which gives about 0.1197 for d =
            // 0.
            for (int leading = testIndex == 1 ? 1 : 10; leading <= (testIndex == 1 ? 9 : 99); leading++)
                proportion += Math.Log10(1 + 1.0 / (10 * leading + digit));
            return proportion;
        }

        /// <summary>The standard normal distribution function (Abramowitz and Stegun 7.1.26, error below 1.5e-7).</summary>
        private static double NormalCdf(double z)
        {
            // The approximation needs x ≥ 0, so it works on |z|/√2. The sign is restored through
            // Φ(z) = (1 + erf)/2 for z ≥ 0 and (1 − erf)/2 for z < 0.
            double x = Math.Abs(z) / Math.Sqrt(2);
            double t = 1 / (1 + 0.3275911 * x);
            double erf = 1 - t * (0.254829592 + t * (-0.284496736 + t * (1.421413741 + t * (-1.453152027 + t * 1.061405429)))) * Math.Exp(-x * x);
            return z < 0 ? (1 - erf) / 2 : (1 + erf) / 2;
        }
    }
}
