/*
 * Splits a total sample size across strata in proportion to each stratum's count, and keeps the
 * sample-option inputs in step with the checkboxes and radio buttons. The option handlers enable
 * or disable inputs, then clear the inputs of whichever option is now off. The allocation methods
 * come in two sets: the "ForText" set reads and writes textBandsTable_ at offsets from
 * stratifyColumn1Idx_, and the other set writes bandsDataTable using fixed columns 3 and 7. Every
 * allocation scales each stratum's count by the ratio of the user's total to the summed counts,
 * then rounds up, down, to nearest or by largest remainder, and caps the result at the stratum's
 * own count.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Sampling
{
    public partial class StratificationForm : TeamMateVSTO.Forms.BaseForm
    {
        private void gridView__MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void bandSizeTextBox__TextChanged(object sender, EventArgs e)
        {
        }

        private void splitSampleAcrossGroups__CheckedChanged(object sender, EventArgs e)
        {
            // The split-across-groups inputs, the count radio button and the allocation combo are
            // enabled only while this box is checked, so unchecking greys them out before they are
            // cleared below.
            bool isChecked = splitSampleAcrossGroupsCheckBox.Checked;
            splitSampleSizeTextBox.Enabled = isChecked;
            splitSampleSizeLabel.Enabled = isChecked;
            splitSampleByLabel.Enabled = isChecked;
            sampleByCountRadioButton.Enabled = isChecked;
            sampleAllocationLabel.Enabled = isChecked;
            sampleAllocationComboBox.Enabled = isChecked;
            // The reset runs after the Enabled changes, so it sees the new checkbox state when
            // choosing which inputs to clear.
            ResetCtrlsWhenSelectionOptionChange();
        }

        private void customizedSampleRdb__CheckedChanged(object sender, EventArgs e)
        {
            // The sample column is shown or hidden for the new radio state first, and then the
            // option inputs are cleared the same way as for the checkbox handler.
            ShowHideSampleColumnInGrid();
            ResetCtrlsWhenSelectionOptionChange();
        }

        /// <summary>
        /// Clears only the inputs belonging to the option that is now off: the split-across-groups
        /// inputs when equalSampleGroupCheckBox is on, the equalSampleSizeTextBox inputs when splitSampleAcrossGroupsCheckBox is on, and both sets
        /// otherwise.
        /// </summary>
        private void ResetCtrlsWhenSelectionOptionChange()
        {
            // equalSampleGroupCheckBox is tested first, so if both boxes are checked only the
            // split inputs are cleared and equalSampleSizeTextBox keeps its text. Setting
            // SelectedIndex to 0 needs each combo to hold at least one item, or WinForms throws
            // ArgumentOutOfRangeException.
            if (equalSampleGroupCheckBox.Checked)
            {
                splitSampleSizeTextBox.Text = string.Empty;
                sampleByCountRadioButton.Checked = true;
                sampleAllocationComboBox.SelectedIndex = 0;
            }

            else if (splitSampleAcrossGroupsCheckBox.Checked)
            {
                equalSampleSizeTextBox.Text = string.Empty;
                sampleSizeTypeComboBox.SelectedIndex = 0;
            }

            else
            {
                splitSampleSizeTextBox.Text = string.Empty;
                sampleByCountRadioButton.Checked = true;
                sampleAllocationComboBox.SelectedIndex = 0;
                equalSampleSizeTextBox.Text = string.Empty;
                sampleSizeTypeComboBox.SelectedIndex = 0;
            }
        }

        private void ResetSampleColumnInGrid()
        {
            // With no bound data source there are no sample cells to reset.
            if (bandsDataGridView.DataSource == null)
            {
                return;
            }

            for (int rowIndex = 0; rowIndex <= bandsDataGridView.Rows.Count - 1; rowIndex++)
            {
                // Rows with two or fewer cells are skipped. Only wider rows have their cell in the
                // column named by sample.Name set to zero.
                if (bandsDataGridView.Rows[rowIndex].Cells.Count > 2)
                {
                    bandsDataGridView.Rows[rowIndex].Cells[sample.Name].Value = 0;
                }
            }
        }

        /// <summary>
        /// Non-date columns clear the text and range inputs; date columns instead put today's date,
        /// in Constants.DateFormatFour, into dateStartTextBox and clear the two bounds.
        /// </summary>
        private void ClearControls(bool isDateColumn)
        {
            // The two branches touch different controls, so the early return leaves the date
            // inputs unchanged for non-date columns, and the date branch leaves the text and range
            // inputs alone.
            if (!isDateColumn)
            {
                datePeriodTextBox.Text = System.String.Empty;
                monthDayComboBox.SelectedIndex = 0;
                dateIntervalTextBox.ResetText();
                return;
            }

            // DateTime.Now uses the local clock, so the start date is the machine's current local
            // day.
            dateStartTextBox.Text = DateTime.Now.ToString(Constants.DateFormatFour);
            dateBoundTextBox.Text = System.String.Empty;
            numberBoundTextBox.Text = System.String.Empty;
        }

        private void FillRoundUpSampleNumberForText(double totalSampleRequiredByUser)
        {
            double totalSampleRequiredByPopulation = default;
            int algorithmPopulationNumberOutputColumnIndex = default;
            int descriptionColumnIndex = default;
            int i = default;
            totalSampleRequiredByPopulation = SumOfNoOfCountColmnForText();
            // The count column is one past stratifyColumn1Idx_ and the result column is five past it;
            // SumOfNoOfCountColmnForText reads the same offset.
            algorithmPopulationNumberOutputColumnIndex = this.stratifyColumn1Idx_ + 1;
            descriptionColumnIndex = this.stratifyColumn1Idx_ + 5;
            // Every row of textBandsTable_ is written, including the last one.
            for (i = 0; i <= textBandsTable_.Rows.Count - 1; i++)
            {
                // Example: with a user total of 7 and counts 10 and 20 (sum 30), the shares are
                // 2.33 and 4.67, which round up to 3 and 5. Rounding up can therefore allocate
                // more than the user asked for, here 8.
                double algorithmCalculatedSampleRequiredByEachPop = Math.Ceiling(totalSampleRequiredByUser / totalSampleRequiredByPopulation * Convert.ToDouble(this.textBandsTable_.Rows[i][algorithmPopulationNumberOutputColumnIndex]));
                // The cap only matters when the user's total exceeds the summed counts. For
                // example, a total of 50 over a sum of 30 gives a stratum of 10 a share of 17,
                // which is cut back to 10.
                if (algorithmCalculatedSampleRequiredByEachPop > Convert.ToDouble(this.textBandsTable_.Rows[i][algorithmPopulationNumberOutputColumnIndex]))
                {
                    this.textBandsTable_.Rows[i][descriptionColumnIndex] = Convert.ToDouble(this.textBandsTable_.Rows[i][algorithmPopulationNumberOutputColumnIndex]);
                }

                else
                {
                    this.textBandsTable_.Rows[i][descriptionColumnIndex] = algorithmCalculatedSampleRequiredByEachPop;
                }
            }
        }

        private void FillRoundDownSampleNumberForText(double totalSampleRequiredByUser)
        {
            double totalSampleRequiredByPopulation = 0;
            int algorithmPopulationNumberOutputColumnIndex = 0;
            int algorithmCalculatedSampleRequiredByEachPop;
            int descriptionColumnIndex = 0;
            // If the count column sums to zero, the double division yields Infinity or NaN rather
            // than throwing.
            totalSampleRequiredByPopulation = SumOfNoOfCountColmnForText();
            algorithmPopulationNumberOutputColumnIndex = this.stratifyColumn1Idx_ + 1;
            descriptionColumnIndex = this.stratifyColumn1Idx_ + 5;
            // The counter named algorithmCalculatedSampleRequiredByEachPop serves only as the row
            // index here.
            for (algorithmCalculatedSampleRequiredByEachPop = 0; algorithmCalculatedSampleRequiredByEachPop <= this.textBandsTable_.Rows.Count - 1; algorithmCalculatedSampleRequiredByEachPop++)
            {
                // Flooring can leave the total short. Example: a total of 7 over counts 10 and 20
                // gives 2.33 and 4.67, which floor to 2 and 4, so only 6 are allocated.
                var originalAlgo = totalSampleRequiredByUser / totalSampleRequiredByPopulation * Convert.ToDouble(this.textBandsTable_.Rows[algorithmCalculatedSampleRequiredByEachPop][algorithmPopulationNumberOutputColumnIndex]);
                if (Math.Floor(originalAlgo) > Convert.ToDouble(this.textBandsTable_.Rows[algorithmCalculatedSampleRequiredByEachPop][algorithmPopulationNumberOutputColumnIndex]))
                {
                    this.textBandsTable_.Rows[algorithmCalculatedSampleRequiredByEachPop][descriptionColumnIndex] = Convert.ToDouble(this.textBandsTable_.Rows[algorithmCalculatedSampleRequiredByEachPop][algorithmPopulationNumberOutputColumnIndex]);
                }
                else
                {
                    this.textBandsTable_.Rows[algorithmCalculatedSampleRequiredByEachPop][descriptionColumnIndex] = Math.Floor(originalAlgo);
                }
            }
        }

        private void FillRoundSampleNumberForText(double totalSampleRequiredByUser)
        {
            double totalSampleRequiredByPopulation = default;
            int algorithmPopulationNumberOutputColumnIndex = default;
            int descriptionColumnIndex = default;
            double algorithmCalculatedSampleRequiredByEachPop = default;
            totalSampleRequiredByPopulation = SumOfNoOfCountColmnForText();
            algorithmPopulationNumberOutputColumnIndex = this.stratifyColumn1Idx_ + 1;
            descriptionColumnIndex = this.stratifyColumn1Idx_ + 5;
            for (var y = 0; y <= this.textBandsTable_.Rows.Count - 1; y++)
            {
                // Math.Round defaults to banker's rounding, so a share of exactly 2.5 becomes 2
                // and 3.5 becomes 4, and the allocated total can differ from the user's total by a
                // unit or more.
                algorithmCalculatedSampleRequiredByEachPop = Math.Round(totalSampleRequiredByUser / totalSampleRequiredByPopulation * Convert.ToDouble(this.textBandsTable_.Rows[y][algorithmPopulationNumberOutputColumnIndex]));
                if (algorithmCalculatedSampleRequiredByEachPop > Convert.ToDouble(this.textBandsTable_.Rows[y][algorithmPopulationNumberOutputColumnIndex]))
                {
                    this.textBandsTable_.Rows[y][descriptionColumnIndex] = Convert.ToDouble(this.textBandsTable_.Rows[y][algorithmPopulationNumberOutputColumnIndex]);
                }
                else
                {
                    this.textBandsTable_.Rows[y][descriptionColumnIndex] = algorithmCalculatedSampleRequiredByEachPop;
                }
            }
        }

        private void FillLargestRemainderSampleNumberForText(double totalSampleRequiredByUser)
        {
            double totalSampleRequiredByPopulation = default;
            int algorithmPopulationNumberOutputColumnIndex = default;
            int descriptionColumnIndex = default;
            double algorithmCalculatedSampleRequiredByEachPop;
            double totalAllocatedSample;
            double countDifference;
            Dictionary<double, double> countForEachPop;
            double inputPercentForPop;
            int index;
            int allocatedCount;
            double sampleRequiredByUserQuotient;
            // The largest-remainder method floors every share first, then gives the missing units
            // one at a time to the strata with the largest fractional parts, which brings the
            // total up to the requested size.
            totalSampleRequiredByPopulation = SumOfNoOfCountColmnForText();
            algorithmPopulationNumberOutputColumnIndex = this.stratifyColumn1Idx_ + 1;
            descriptionColumnIndex = this.stratifyColumn1Idx_ + 5;
            totalAllocatedSample = 0d;
            countForEachPop = new Dictionary<double, double>();
            for (index = 0; index <= this.textBandsTable_.Rows.Count - 1; index++)
            {
                // The unrounded share is kept so its fractional part can rank the strata after
                // flooring.
                sampleRequiredByUserQuotient = totalSampleRequiredByUser / totalSampleRequiredByPopulation * Convert.ToDouble(this.textBandsTable_.Rows[index][algorithmPopulationNumberOutputColumnIndex]);
                algorithmCalculatedSampleRequiredByEachPop = Math.Floor(sampleRequiredByUserQuotient);
                if (Convert.ToDouble(this.textBandsTable_.Rows[index][algorithmPopulationNumberOutputColumnIndex]) > algorithmCalculatedSampleRequiredByEachPop)
                {
                    this.textBandsTable_.Rows[index][descriptionColumnIndex] = algorithmCalculatedSampleRequiredByEachPop;
                }
                else
                {
                    this.textBandsTable_.Rows[index][descriptionColumnIndex] = Convert.ToDouble(this.textBandsTable_.Rows[index][algorithmPopulationNumberOutputColumnIndex]);
                }

                inputPercentForPop = sampleRequiredByUserQuotient - algorithmCalculatedSampleRequiredByEachPop;
                totalAllocatedSample += algorithmCalculatedSampleRequiredByEachPop;
                // Remainders are keyed by column 0 converted to double. Two rows with the same
                // value there make Dictionary.Add throw ArgumentException.
                countForEachPop.Add(Convert.ToDouble(this.textBandsTable_.Rows[index][0]), inputPercentForPop);
            }

            // Example: a total of 10 over counts 12, 9 and 7 (sum 28) gives 4.29, 3.21 and 2.5.
            // These floor to 4, 3 and 2, totalling 9, so the difference is 1. The third stratum
            // has the largest remainder, 0.5, so it gets the extra unit, giving 4, 3 and 3.
            countDifference = totalSampleRequiredByUser - totalAllocatedSample;
            allocatedCount = 0;
            // Each pass walks the strata from largest remainder down. If the difference exceeds
            // the number of strata, a further pass starts again from the top of the ranking.
            for (int pass = 0; pass < countDifference; pass++)
            {
                if (!(allocatedCount < countDifference))
                {
                    break;
                }

                // OrderByDescending is a stable sort, so strata with equal remainders keep their
                // relative order from the dictionary's enumeration.
                foreach (var item in countForEachPop.OrderByDescending(r => r.Value))
                {
                    foreach (DataRow row in this.textBandsTable_.Rows)
                    {
                        if (Convert.ToDouble(row[0]) != Convert.ToDouble(item.Key))
                        {
                            continue;
                        }

                        // A stratum already at its count is not raised, because the inner loop
                        // only breaks after an increment.
                        if (Convert.ToDouble(row[algorithmPopulationNumberOutputColumnIndex]) > Convert.ToDouble(row[descriptionColumnIndex]))
                        {
                            row[descriptionColumnIndex] = Convert.ToDouble(row[descriptionColumnIndex]) + 1d;
                            break;
                        }
                    }

                    // The unit is counted whether or not the matching stratum could take it, so a
                    // capped stratum still uses up one of the extra units.
                    allocatedCount++;
                    if (allocatedCount == countDifference)
                    {
                        break;
                    }
                }
            }
        }

        private double SumOfNoOfCountColmnForText()
        {
            double totalCount = 0d;
            int countColumnIndex = stratifyColumn1Idx_ + 1;
            for (int populationDataGridRowIndex = 0; populationDataGridRowIndex <= textBandsTable_.Rows.Count - 1; populationDataGridRowIndex++)
            {
                totalCount += Convert.ToDouble(textBandsTable_.Rows[populationDataGridRowIndex][countColumnIndex]);
            }

            return totalCount;
        }

        private void FillRoundUpSampleNumber(double totalSampleRequiredByUser)
        {
            double countOfAllPopulation = default;
            int indexOfPopulation = default;

            countOfAllPopulation = SumOfNoOfCountColmn();
            // This loop stops before the last row of bandsDataTable, so that row's column 7 keeps
            // its existing value. The same applies in the two methods below.
            for (indexOfPopulation = 0; indexOfPopulation < bandsDataTable.Rows.Count - 1; indexOfPopulation++)
            {
                // Column 3 holds the stratum count and column 7 receives the sample size. As in
                // the text version, ceiling then capping at the count means the sum can exceed the
                // requested total.
                double populationSampleRequiredUp = Math.Ceiling(totalSampleRequiredByUser / countOfAllPopulation * Convert.ToDouble(bandsDataTable.Rows[indexOfPopulation][3]));
                if (populationSampleRequiredUp > Convert.ToDouble(bandsDataTable.Rows[indexOfPopulation][3]))
                {
                    bandsDataTable.Rows[indexOfPopulation][7] = Convert.ToDouble(bandsDataTable.Rows[indexOfPopulation][3]);
                    continue;
                }

                bandsDataTable.Rows[indexOfPopulation][7] = populationSampleRequiredUp;
            }
        }

        private void FillRoundDownSampleNumber(double totalSampleRequiredByUser)
        {
            double countOfAllPopulation = 0;
            int indexOfPopulation = 0;
            double populationSampleRequiredDown;
            countOfAllPopulation = SumOfNoOfCountColmn();
            for (indexOfPopulation = 0; indexOfPopulation < bandsDataTable.Rows.Count - 1; indexOfPopulation++)
            {
                // Flooring means the written sizes can sum to less than the requested total, and a
                // share only exceeds its count when the total is larger than the summed counts.
                populationSampleRequiredDown = Math.Floor(totalSampleRequiredByUser / countOfAllPopulation * Convert.ToDouble(bandsDataTable.Rows[indexOfPopulation][3]));

                if (populationSampleRequiredDown > Convert.ToDouble(bandsDataTable.Rows[indexOfPopulation][3]))
                {
                    bandsDataTable.Rows[indexOfPopulation][7] = Convert.ToDouble(bandsDataTable.Rows[indexOfPopulation][3]);
                    continue;
                }

                bandsDataTable.Rows[indexOfPopulation][7] = populationSampleRequiredDown;
            }
        }

        private void FillRoundSampleNumber(double totalSampleRequiredByUser)
        {
            double totalSampleRequiredByPopulation = default;
            double algorithmCalculatedSampleRequiredByEachPop = default;

            totalSampleRequiredByPopulation = SumOfNoOfCountColmn();
            for (var y = 0; y < bandsDataTable.Rows.Count - 1; y++)
            {
                // Math.Round uses midpoint-to-even here too, so a share of 0.5 becomes 0 while 1.5
                // becomes 2.
                algorithmCalculatedSampleRequiredByEachPop = Math.Round(totalSampleRequiredByUser / totalSampleRequiredByPopulation * Convert.ToDouble(bandsDataTable.Rows[y][3]));
                if (algorithmCalculatedSampleRequiredByEachPop > Convert.ToDouble(bandsDataTable.Rows[y][3]))
                {
                    bandsDataTable.Rows[y][7] = Convert.ToDouble(bandsDataTable.Rows[y][3]);
                    continue;
                }

                bandsDataTable.Rows[y][7] = algorithmCalculatedSampleRequiredByEachPop;
            }
        }
    }
}
