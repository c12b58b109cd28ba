/*
 * Computes per-band statistics for a stratification and shows them in the band grid. Text columns
 * go to CalculateBandForTextStats. Otherwise the sheet's data rows are read once. Each row's value
 * in the first column is placed into a numeric band using the bounds in bandsDataTable, and counts
 * and sums of the chosen amount column are built up per band. Results are written back as
 * formatted counts, sums and percentages, and the statistic columns are made visible. The progress
 * object is disposed in the finally block, even after a failed validation or a cancel.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Sampling
{
    partial class StratificationForm
    {
        private void CalcBandButton__Click(object sender, EventArgs e)
        {
            string statProgress = MessagesRes.StratificationForm_Statistics;
            if (textColumn)
            {
                // The last table row is not counted as a band, so at least two rows are needed
                // before text statistics run.
                if (textBandsTable_.Rows.Count - 1 > 0)
                {
                    CalculateBandForTextStats();
                }
                else
                {
                    ViewsHelper.ShowMessage(MessagesRes.StratificationForm_Please_enter_some_strata_bands);
                    bandStatsCalculated = false;
                }
                return;
            }

            ProgressFactory progress = new ProgressFactory(model_, false, true);
            // The same object is kept in progress_ for the run, and the local reference is what
            // the finally block disposes.
            progress_ = progress;
            try
            {
                SetStep(MessagesRes.StratificationForm_Calculating_band_statistics, true);
                if (!ValidateBands())
                    return;

                NumberStyles nbrStyle = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;
                CultureInfo culture = null;
                // As with text bands, the table's last row is excluded from the band count.
                int nbrBands = bandsDataTable.Rows.Count - 1;
                amountColumnName = amountColumnComboBox.SelectedItem as string;
                amountColumnIndex = GetColumnIndexByCaptionGeneral(ActiveSheet, amountColumnName, XlFindLookIn.xlValues);
                double[] bandTestedSums = new double[nbrBands];
                int[] bandCounts = new int[nbrBands];
                int numTotAmounts = 0;
                double totAmount = 0;
                using (CellValuesByColumn values = new CellValuesByColumn(ActiveSheet.Range[ActiveSheet.Cells[2, 1], ActiveSheet.Cells[lastRowIndex, lastColumnIndex]]))
                {
                    // Every row is visited once per band, so 10,000 rows and 3 bands give a
                    // maximum of 30,000.
                    long progressMax = values.Length * nbrBands;
                    for (int iBand = 0; iBand < nbrBands; iBand++)
                    {
                        double lowerBound = Utils.ToDouble(bandsDataTable.Rows[iBand][1], nbrStyle, culture);
                        double amount = Utils.ToDouble(bandsDataTable.Rows[iBand][2], nbrStyle, culture);
                        for (int iRow = 1; iRow <= values.Length; iRow++)
                        {
                            // Running visit number across all bands, so a step message is shown at
                            // every 15,000th visit.
                            long count = iBand * values.Length + iRow;
                            if (count % 15000 == 0)
                                SetStep(string.Format(statProgress, count, progressMax), true);
                            if (Cancel(false, false))
                                return;
                            double amt = Utils.ToDouble(values[iRow, firstColumnIndex_], nbrStyle, culture);
                            double amtTest = Utils.ToDouble(values[iRow, amountColumnIndex], nbrStyle, culture);
                            // Bands are half-open, from lowerBound up to but excluding amount,
                            // except the last band, which also takes its upper bound. With bands
                            // 0–100 and 100–200, a value of 100 falls in the second band, and 200
                            // is counted only because that band is last.
                            if (lowerBound <= amt && (amt < amount ||
                                (iBand == nbrBands - 1 && amt <= amount)))
                            {
                                bandCounts[iBand]++;
                                bandTestedSums[iBand] += amtTest;
                                totAmount += amtTest;
                                numTotAmounts++;
                            }
                        }
                    }
                }
                for (int i = 0; i < nbrBands; i++)
                {
                    bandsDataTable.Rows[i][3] = string.Format("{0:#,0}", bandCounts[i]);
                    // Percentages are relative to the rows that fell into some band, not to all
                    // sheet rows.
                    bandsDataTable.Rows[i][4] = string.Format("{0:#,0}", Math.Round((double)(100 * bandCounts[i]) / numTotAmounts, 0));
                    bandsDataTable.Rows[i][5] = string.Format("{0:#,0.00}", bandTestedSums[i]);
                    bandsDataTable.Rows[i][6] = string.Format("{0:#,0}", Math.Round(100 * bandTestedSums[i] / totAmount, 0));
                }

                DataGridViewColumn countCol = bandsDataGridView.Columns[MessagesRes.StratificationForm_Count];
                DataGridViewColumn totalCol = bandsDataGridView.Columns[MessagesRes.StratificationForm_Sum];
                DataGridViewColumn percentOfCountCol = bandsDataGridView.Columns[MessagesRes.StratificationForm_of_total];
                // This column is looked up by position 6 rather than by caption like the other
                // three.
                DataGridViewColumn percentOfTotalCol = bandsDataGridView.Columns[6];
                percentOfTotalCol.Visible = percentOfCountCol.Visible = totalCol.Visible = countCol.Visible = true;
                bandStatsCalculated = true;
            }
            finally
            {
                if (progress != null)
                    progress.Dispose();
            }
        }
    }
}
