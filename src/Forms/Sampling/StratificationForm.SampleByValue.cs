/*
 * Splits a requested sample total across stratification groups and writes each group's share into
 * the sample column of the bands table, in proportion to each group's item count (column 3) or
 * item value (column 5). A group's quota is total / columnSum × its own column value. The share is
 * then rounded up, rounded down, rounded to nearest, or found by largest remainder: floor every
 * quota, then hand out the leftover units in order of descending fractional part. In
 * bandsDataTable the last row is a total row and is left out of every loop, while the
 * textBandsTable_ loops cover all rows. The sum helpers give the denominators and the allocated
 * total that ShowMessagesBasedOnValues compares with the request.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.Sampling
{
    public partial class StratificationForm : BaseForm
    {
        /// <summary>
        /// Fill Sample no of each group by Largest Remainder Method
        /// </summary>
        private void FillLargestRemainderSampleNumber(double totalSampleRequiredByUser)
        {
            // The denominator is the sum of counts over group rows. A zero sum does not throw,
            // because double division yields infinity or NaN.
            double sum = SumOfNoOfCountColmn(), remainingFraction = 0, totalAllocated = 0;
            // Maps each group's column 0 key to the fractional part of its quota. A repeated
            // column 0 value makes Add at the end of the loop throw ArgumentException.
            Dictionary<double, double> dictRemainingFraction = new Dictionary<double, double>();
            double remainingSample;
            int remainFrSampleAllocated = 0, remainFrSampleBreak = 0;
            double count_Total;
            double remainFraction;
            // Stops one row short so the trailing total row is neither allocated nor keyed.
            for (int i = 0; i < bandsDataTable.Rows.Count - 1; i++)
            {
                // Example: total 4 with counts 5, 3 and 2 (sum 10) gives quotas 2.0, 1.2 and 0.8.
                count_Total = totalSampleRequiredByUser / sum * Convert.ToDouble(bandsDataTable.Rows[i][3]);
                remainingFraction = Math.Floor(count_Total);
                // The floored quota is kept only while it is below the group's count. Otherwise
                // the sample is set to the count, so a group never gets more than it holds.
                if (Convert.ToDouble(bandsDataTable.Rows[i][3]) > remainingFraction)
                {
                    bandsDataTable.Rows[i][7] = remainingFraction;
                }
                else
                {
                    bandsDataTable.Rows[i][7] = Convert.ToDouble(bandsDataTable.Rows[i][3]);

                }
                remainFraction = count_Total - remainingFraction;
                // Adds the floored quota even when the row was capped at its count. In the example
                // the floors sum to 2 + 1 + 0 = 3.
                totalAllocated += remainingFraction;
                dictRemainingFraction.Add(Convert.ToDouble(bandsDataTable.Rows[i][0]), remainFraction);
            }


            // Units still to hand out; in the example 4 − 3 = 1.
            remainingSample = totalSampleRequiredByUser - totalAllocated;
            // Each pass of this loop walks every group once, so with more leftover units than
            // groups the same order is visited again.
            for (int cnt=0; cnt < remainingSample && remainFrSampleAllocated < remainingSample; cnt++)
            {
                IEnumerable<KeyValuePair<double, double>> sortedDict =
     from entry in dictRemainingFraction orderby entry.Value descending select entry;
                foreach (var pair in sortedDict)
                {
                    foreach (DataRow row in bandsDataTable.Rows)
                    {
                        // A group row is matched by its column 0 against the dictionary key, which
                        // was filled from column 0.
                        if (bandsDataTable.Rows.IndexOf(row) < bandsDataTable.Rows.Count - 1 && Convert.ToDouble(row[0]) == Convert.ToDouble(pair.Key))
                        {
                            // A unit goes to the group only while column 6 is above its current
                            // sample. A group at that limit is skipped, yet the unit is still
                            // counted below.
                            if (Convert.ToDouble(row[6]) > Convert.ToDouble(row[7]))
                            {
                                row[7] = (Convert.ToDouble(row[7]) + 1);
                                break;
                            }
                        }
                    }
                    remainFrSampleAllocated++;
                    // Compares an int with a double. If remainingSample has a fraction, this never
                    // matches and the outer loop condition ends the work instead.
                    if (remainFrSampleAllocated == remainingSample)
                    {
                        remainFrSampleBreak = 1;
                        break;
                    }
                }

                // The flag carries the inner break out of the outer loop once every leftover unit
                // is counted.
                if (remainFrSampleBreak == 1)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Denominator for count-based allocation: column 3 summed over group rows, excluding the
        /// total row.
        /// </summary>
        private double SumOfNoOfCountColmn()
        {
            double sum = 0;
            //skipping row of Total sample in row
            for (int i = 0; i < bandsDataTable.Rows.Count - 1; i++)
            {
                {
                    sum = sum + Convert.ToDouble(bandsDataTable.Rows[i][3]);
                }
            }
            return sum;
        }

        /// <summary>
        /// Fill Sample no of each group byRound Up based on value of item
        /// </summary>
        private void FillRoundUpSampleByValueOfItem(double totalSampleRequiredByUser)
        {
            // The denominator is the total of the value column, so higher-value groups get larger
            // shares.
            double sum = SumOfTotalOfValueColmn();
            for (int j = 0; j < bandsDataTable.Rows.Count - 1; j++)
            {
                double val;
                // Example: total 10 with values 150, 250 and 600 (sum 1000) gives quotas 1.5, 2.5
                // and 6. Ceiling yields 2, 3 and 6, which allocates 11, more than requested.
                val = Math.Ceiling(totalSampleRequiredByUser / sum * Convert.ToDouble(bandsDataTable.Rows[j][5]));
                // A rounded share above the group's count (column 3) is cut to the count.
                if (val > Convert.ToDouble(bandsDataTable.Rows[j][3]))
                {
                    bandsDataTable.Rows[j][7] = Convert.ToDouble(bandsDataTable.Rows[j][3]);
                }
                else
                {
                    bandsDataTable.Rows[j][7] = val;
                }
            }
        }

        /// <summary>
        /// Sums column 5 over group rows, skipping the total row. This is the denominator for every
        /// value-based fill.
        /// </summary>
        private double SumOfTotalOfValueColmn()
        {
            double sum = 0;
            //skipping row of Total sample in row
            for (int i = 0; i < bandsDataTable.Rows.Count - 1; i++)
            {
                {
                    sum = sum + Convert.ToDouble(bandsDataTable.Rows[i][5]);
                }
            }
            return sum;
        }

        /// <summary>
        /// Fill Sample no of each group ByRound Down based on value of item
        /// </summary>
        private void FillRoundDownSampleByValueOfItem(double totalSampleRequiredByUser)
        {
            double sum = SumOfTotalOfValueColmn();
            for (int j = 0; j < bandsDataTable.Rows.Count - 1; j++)
            {
                double val;
                // With the same values, floor yields 1, 2 and 6, which allocates 9, fewer than
                // requested.
                val = Math.Floor(totalSampleRequiredByUser / sum * Convert.ToDouble(bandsDataTable.Rows[j][5]));
                if (val > Convert.ToDouble(bandsDataTable.Rows[j][3]))
                {
                    bandsDataTable.Rows[j][7] = Convert.ToDouble(bandsDataTable.Rows[j][3]);
                }
                else
                {
                    bandsDataTable.Rows[j][7] = val;
                }
            }
        }

        /// <summary>
        /// Fill Sample no of each group by Round
        /// </summary>
        private void FillRoundSampleByValueOfItem(double totalSampleRequiredByUser)
        {
            double sum = SumOfTotalOfValueColmn();
            for (int j = 0; j < bandsDataTable.Rows.Count - 1; j++)
            {
                double val;
                // Math.Round defaults to round-half-to-even, so 1.5 and 2.5 both become 2 and the
                // example allocates 2, 2 and 6 = 10.
                val = Math.Round(totalSampleRequiredByUser / sum * Convert.ToDouble(bandsDataTable.Rows[j][5]));
                if (val > Convert.ToDouble(bandsDataTable.Rows[j][3]))
                {
                    bandsDataTable.Rows[j][7] = Convert.ToDouble(bandsDataTable.Rows[j][3]);
                }
                else
                {
                    bandsDataTable.Rows[j][7] = val;
                }
            }
        }

        /// <summary>
        /// Fill Sample no of each group by Largest Remainder Method Based on Value of Item
        /// </summary>
        private void FillLargestRemainderSampleByValueOfItem(double totalSampleRequiredByUser)
        {
            // Same largest remainder steps as the count-based version, except quotas come from the
            // value column (5). The count column still caps the floored share.
            double sum = SumOfTotalOfValueColmn(), remainingFraction = 0, totalAllocated = 0;
            double count_Total;
            Dictionary<double, double> dictRemainingFraction = new Dictionary<double, double>();
            double remainingSample;
            int remainFrSampleAllocated = 0, remainFrSampleBreak = 0;
            double remainFraction;
            for (int countGrp_Row = 0; countGrp_Row < bandsDataTable.Rows.Count - 1; countGrp_Row++)
            {
                count_Total = totalSampleRequiredByUser / sum * Convert.ToDouble(bandsDataTable.Rows[countGrp_Row][5]);
                remainingFraction = Math.Floor(count_Total);
                if (Convert.ToDouble(bandsDataTable.Rows[countGrp_Row][3]) > remainingFraction)
                {
                    bandsDataTable.Rows[countGrp_Row][7] = remainingFraction;
                }
                else
                {
                    bandsDataTable.Rows[countGrp_Row][7] = Convert.ToDouble(bandsDataTable.Rows[countGrp_Row][3]);

                }
                remainFraction = count_Total - remainingFraction;
                totalAllocated += remainingFraction;
                // Keys by column 0 as before, so a repeated group key throws here too.
                dictRemainingFraction.Add(Convert.ToDouble(bandsDataTable.Rows[countGrp_Row][0]), remainFraction);
            }

            // The leftover equals the request minus the summed floors, and it is handed out by
            // descending fraction below.
            remainingSample = totalSampleRequiredByUser - totalAllocated;
            for (int cnt = 0; cnt < remainingSample && remainFrSampleAllocated < remainingSample; cnt++)
            {
                IEnumerable<KeyValuePair<double, double>> sortedDict =
     from entry in dictRemainingFraction orderby entry.Value descending select entry;
                foreach (var pair in sortedDict)
                {
                    foreach (DataRow row in bandsDataTable.Rows)
                    {
                        if (bandsDataTable.Rows.IndexOf(row) < bandsDataTable.Rows.Count - 1 && Convert.ToDouble(row[0]) == Convert.ToDouble(pair.Key))
                        {
                            // Column 6 bounds the increments here as in the count-based version.
                            if (Convert.ToDouble(row[6]) > Convert.ToDouble(row[7]))
                            {
                                row[7] = (Convert.ToDouble(row[7]) + 1);
                                break;
                            }
                        }
                    }
                    remainFrSampleAllocated++;
                    if (remainFrSampleAllocated == remainingSample)
                    {
                        remainFrSampleBreak = 1;
                        break;
                    }
                }

                if (remainFrSampleBreak == 1)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Adds up the sample column over group rows, giving the allocated total to compare with
        /// the request.
        /// </summary>
        private double SumOfSampleAllocatedInEachGrp()
        {
            double sum = 0;
            //skipping row of Total sample in row
            for (int i = 0; i < bandsDataTable.Rows.Count - 1; i++)
            {
                sum = sum + Convert.ToDouble(bandsDataTable.Rows[i][7]);
            }
            return sum;
        }

        private double SumOfSampleAllocatedInEachGrpForText()
        {
            double sum = 0;
            // The text table puts its columns at fixed offsets from stratifyColumn1Idx_: count at +1, value
            // at +3 and sample at +5.
            int sampleColumn = stratifyColumn1Idx_ + 5;
            // Covers every row of textBandsTable_, with no total row held back.
            for (int i = 0; i <= textBandsTable_.Rows.Count - 1; i++)
            {
                sum = sum + Convert.ToDouble(textBandsTable_.Rows[i][sampleColumn]);
            }
            return sum;
        }

        private void ShowMessagesBasedOnValues(double sampleAllocated, double sampleRequested)
        {
            // Picks one message by comparing allocated with requested. If either is NaN, no
            // comparison holds and no message shows.
            if (sampleAllocated > sampleRequested)
            {
                MessageBox.Show(string.Format(MessagesRes.StratificationForm_SampleGreaterThanRequested, sampleAllocated));
            }
            else if (sampleAllocated < sampleRequested)
            {
                MessageBox.Show(string.Format(MessagesRes.StratificationForm_SampleLessThanRequested, sampleAllocated));
            }
            else if (sampleAllocated == sampleRequested)
            {
                MessageBox.Show(string.Format(MessagesRes.StratificationForm_SampleSelected, sampleAllocated));
            }
        }

        /// <summary>
        /// Ceiling allocation by value for the text table, using the offset columns. Every row is
        /// included.
        /// </summary>
        private void FillRoundUpSampleByValueOfItemForText(double totalSampleRequiredByUser)
        {
            double sum = SumOfTotalOfValueColmnForText();
            int countColumn = stratifyColumn1Idx_ + 1;
            int valueColumn = stratifyColumn1Idx_ + 3;
            int sampleColumn = stratifyColumn1Idx_ + 5;
            for (int j = 0; j <= textBandsTable_.Rows.Count - 1; j++)
            {
                double val;
                val = Math.Ceiling(totalSampleRequiredByUser / sum * Convert.ToDouble(textBandsTable_.Rows[j][valueColumn]));
                // Caps the rounded share at the row's count column, so no row's sample exceeds its
                // count.
                if (val > Convert.ToDouble(textBandsTable_.Rows[j][countColumn]))
                {
                    textBandsTable_.Rows[j][sampleColumn] = Convert.ToDouble(textBandsTable_.Rows[j][countColumn]);
                }
                else
                {
                    textBandsTable_.Rows[j][sampleColumn] = val;
                }
            }
        }

        /// <summary>
        /// Floor allocation by value for the text table. The result can fall short of the request
        /// but is never above any row's count.
        /// </summary>
        private void FillRoundDownSampleByValueOfItemForText(double totalSampleRequiredByUser)
        {
            double sum = SumOfTotalOfValueColmnForText();
            int countColumn = stratifyColumn1Idx_ + 1;
            int valueColumn = stratifyColumn1Idx_ + 3;
            int sampleColumn = stratifyColumn1Idx_ + 5;
            for (int j = 0; j <= textBandsTable_.Rows.Count - 1; j++)
            {
                double val;
                // Uses the same proportional quota as the ceiling version, rounded down.
                val = Math.Floor(totalSampleRequiredByUser / sum * Convert.ToDouble(textBandsTable_.Rows[j][valueColumn]));
                if (val > Convert.ToDouble(textBandsTable_.Rows[j][countColumn]))
                {
                    textBandsTable_.Rows[j][sampleColumn] = Convert.ToDouble(textBandsTable_.Rows[j][countColumn]);
                }
                else
                {
                    textBandsTable_.Rows[j][sampleColumn] = val;
                }
            }
        }
    }
}
