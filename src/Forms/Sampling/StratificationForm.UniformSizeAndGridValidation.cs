/*
 * Handles the stratification form's uniform sample-size button, date-cell validation and the
 * display of the sample column. The populate handler first checks inputs and band statistics. It
 * then does one of three things: clears the sample cells for manual entry, writes one equal size
 * into the bands, or splits a total across the bands by count or by amount using the rounding
 * method chosen in sampleAllocationComboBox. The textColumn flag selects whether text bands in
 * textBandsTable_ or other bands in bandsDataTable are filled. ShowHideSampleColumnInGrid is
 * shared by the populate handler and the number/percent change handler, so the sample column's
 * header and editability follow the current settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Controls;


namespace TeamMateVSTO.Forms.Sampling
{
    /// <summary>
    /// Use this form for selecting stratification bands
    /// </summary>
    public partial class StratificationForm : BaseForm
    {
        #region Private mehtods

        /// <summary>
        /// Populate Uniform size button click.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        #pragma warning disable 0168, 0169, 1591
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        private void OnPopulateUniformSizeButtonClick(object sender, EventArgs e)
        {
            // The list starts empty and is passed to CheckMissedInput, which decides whether
            // required input is missing. A true result stops the handler before anything in the
            // grid changes.
            List<Control> requiredControls = new List<Control>();
            if (CheckMissedInput(requiredControls))
            {
                return;
            }

            // Each mode needs its own size box filled, so the later parse never sees an empty size
            // box for the selected mode.
            if (equalSampleGroupCheckBox.Checked && string.IsNullOrEmpty(equalSampleSizeTextBox.Text))
            {
                ViewsHelper.ShowMessage(MessagesRes.BaseForm_missing_a_required_input);
                return;
            }

            if (splitSampleAcrossGroupsCheckBox.Checked && string.IsNullOrEmpty(splitSampleSizeTextBox.Text))
            {
                ViewsHelper.ShowMessage(MessagesRes.BaseForm_missing_a_required_input);
                return;
            }

            // Allocation depends on per-band statistics, so nothing is filled until
            // bandStatsCalculated is true.
            if (!bandStatsCalculated)
            {
                ViewsHelper.ShowMessage(MessagesRes.StratificationForm_Please_Calculate_Stats_for_bands);
                return;
            }

            // Manual mode skips all allocation. For text bands every sample cell is reset to 0;
            // for other bands only the column's visibility changes. The handler then returns
            // before ShowHideSampleColumnInGrid or the final Refresh run.
            if (manualSampleCheckBox.Checked)
            {
                if (textColumn)
                {
                    for (int rowIndex = 0; rowIndex < textBandsTable_.Rows.Count; rowIndex++)
                    {
                        textBandsTable_.Rows[rowIndex][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(15592)] = 0;
                    }
                }
                bandsDataGridView.Columns[dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(15592)].Visible = true;
                return;
            }

            // Sets the header and read-only state of the sample column before any values are
            // written.
            ShowHideSampleColumnInGrid();

            int sampleSize;
            // Split mode divides the total typed in splitSampleSizeTextBox across the bands, with
            // the rounding method chosen below.
            if (splitSampleAcrossGroupsCheckBox.Checked)
            {
                BaseForm.TryParseInt(splitSampleSizeTextBox.Text, out sampleSize);
                double totalSample = 0d;
                object selectedValue = sampleAllocationComboBox.SelectedValue;
                // A selected value that is not a boxed int, such as null when nothing is selected,
                // becomes 0 and falls to the largest-remainder default. The values 1, 2 and 3 pick
                // round up, round down and plain rounding.
                int roundingMethod = selectedValue is int ? (int)selectedValue : 0;

                // Text bands use the ForText family of fill and sum methods, and other bands use
                // the plain family. Within each family, sampleByCountRadioButton picks allocation
                // by item count or by item value.
                if (textColumn)
                {
                    if (sampleByCountRadioButton.Checked)
                    {
                        switch (roundingMethod)
                        {
                            case 1:
                                FillRoundUpSampleNumberForText(sampleSize);
                                break;
                            case 2:
                                FillRoundDownSampleNumberForText(sampleSize);
                                break;
                            case 3:
                                FillRoundSampleNumberForText(sampleSize);
                                break;
                            default:
                                FillLargestRemainderSampleNumberForText(sampleSize);
                                break;
                        }
                    }
                    else
                    {
                        // Value-based allocation does not run when the amount column holds a
                        // negative; the handler returns after the message without writing any
                        // sample values.
                        if (AmountColumnContainsNegetive())
                        {
                            ViewsHelper.ShowMessage(MessagesRes.StratificationForm_Amount_Column_Contains_negetive);
                            return;
                        }

                        switch (roundingMethod)
                        {
                            case 1:
                                FillRoundUpSampleByValueOfItemForText(sampleSize);
                                break;
                            case 2:
                                FillRoundDownSampleByValueOfItemForText(sampleSize);
                                break;
                            case 3:
                                FillRoundSampleByValueOfItemForText(sampleSize);
                                break;
                            default:
                                FillLargestRemainderSampleByValueOfItemForText(sampleSize);
                                break;
                        }
                    }
                    // After rounding, the sum of the cells can differ from the requested size, so
                    // the total is recomputed from the allocated values rather than taken as
                    // sampleSize before ShowMessagesBasedOnValues compares the two.
                    totalSample = SumOfSampleAllocatedInEachGrpForText();
                }
                else
                {
                    if (sampleByCountRadioButton.Checked)
                    {
                        switch (roundingMethod)
                        {
                            case 1:
                                FillRoundUpSampleNumber(sampleSize);
                                break;
                            case 2:
                                FillRoundDownSampleNumber(sampleSize);
                                break;
                            case 3:
                                FillRoundSampleNumber(sampleSize);
                                break;
                            default:
                                FillLargestRemainderSampleNumber(sampleSize);
                                break;
                        }
                    }
                    else
                    {
                        // Same negative-amount guard as in the text branch, checked before any
                        // value-based fill.
                        if (AmountColumnContainsNegetive())
                        {
                            ViewsHelper.ShowMessage(MessagesRes.StratificationForm_Amount_Column_Contains_negetive);
                            return;
                        }

                        switch (roundingMethod)
                        {
                            case 1:
                                FillRoundUpSampleByValueOfItem(sampleSize);
                                break;
                            case 2:
                                FillRoundDownSampleByValueOfItem(sampleSize);
                                break;
                            case 3:
                                FillRoundSampleByValueOfItem(sampleSize);
                                break;
                            default:
                                FillLargestRemainderSampleByValueOfItem(sampleSize);
                                break;
                        }
                    }
                    // Recomputed from the allocated values for the same reason as in the text
                    // branch.
                    totalSample = SumOfSampleAllocatedInEachGrp();
                }

                ShowMessagesBasedOnValues(totalSample, sampleSize);
            }
            else
            {
                // Equal mode writes the same size into the bands, with no rounding step and no
                // total check.
                BaseForm.TryParseInt(equalSampleSizeTextBox.Text, out sampleSize);
                if (textColumn)
                {
                    for (int rowIndex = 0; rowIndex < textBandsTable_.Rows.Count; rowIndex++)
                    {
                        textBandsTable_.Rows[rowIndex][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(15592)] = sampleSize;
                    }
                }
                else
                {
                    // The loop stops at Count - 1, so the last row of bandsDataTable is left
                    // unchanged; with five rows, rows 0 to 3 get the size. These rows are
                    // addressed by column index 7 rather than by the key used for text rows.
                    for (int rowIndex = 0; rowIndex < bandsDataTable.Rows.Count - 1; rowIndex++)
                    {
                        bandsDataTable.Rows[rowIndex][7] = sampleSize;
                    }
                }
            }

            // Repaints the grid after the table edits above.
            bandsDataGridView.Refresh();
        }
        #pragma warning restore 0168, 0169, 1591

        /// <summary>
        /// Bands the size text box__ custom validation.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        #pragma warning disable 0168, 0169, 1591
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        private void bandSizeTextBox__CustomValidation(object sender, EventArgs e)
        {
        }
        #pragma warning restore 0168, 0169, 1591

        /// <summary>
        /// Grids the view__ cell validated.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataGridViewCellEventArgs"/> instance containing the event data.</param>
        #pragma warning disable 0168, 0169, 1591
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        private void gridView__CellValidated(object sender, DataGridViewCellEventArgs e)
        {
        }
        #pragma warning restore 0168, 0169, 1591

        /// <summary>
        /// Context menu opening
        /// </summary>
        #pragma warning disable 0168, 0169, 1591
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        private void contextMenuStrip__Opening(object sender, CancelEventArgs e)
        {
        }
        #pragma warning restore 0168, 0169, 1591

        /// <summary>
        /// Grids the view__ cell validating.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataGridViewCellValidatingEventArgs"/> instance containing the event data.</param>
        #pragma warning disable 0168, 0169, 1591
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        private void gridView__CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Any exception in the conversion or the table write is swallowed and validation is
            // never cancelled here, so a failed entry leaves the stored value as it was.
            try
            {
                // Only date bands are rewritten here; other band types are left to the grid.
                if (!dateColumn)
                {
                    return;
                }

                DateTime enteredDate;
                // Text that does not parse as a date returns without touching the table.
                if (!Utils.String2DateTime(e.FormattedValue.ToString(), default(DateFormats?), out enteredDate))
                {
                    return;
                }

                // Dates are stored as OLE Automation serials: whole days plus a fraction for the
                // time of day. Midnight on a date, for example, gives a whole number such as
                // 45000.
                double dateValue = enteredDate.ToOADate();
                // For the column keyed by HlXZRyMja(24584), 0.99999 is added when the serial has
                // no fractional part or its fractional digits differ from HlXZRyMja(24648). A
                // whole serial such as 45000 becomes 45000.99999, just before the next day.
                if (bandsDataGridView.Columns[e.ColumnIndex].Name == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(24584))
                {
                    // Splitting the number's text on '.' separates whole days from the fraction; a
                    // one-part result means there is no time portion.
                    string[] dateParts = dateValue.ToString().Split(new char[] { '.' });
                    if (dateParts.Length == 1 ||
                        (dateParts.Length == 2 && dateParts[1] != dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(24648)))
                    {
                        dateValue += 0.99999;
                    }
                }

                // Writes the converted serial into bandsDataTable at the edited row and column, so
                // the table holds a number even though the user typed a date.
                bandsDataTable.Rows[e.RowIndex][e.ColumnIndex] = dateValue;
            }
            catch (Exception)
            {
            }
        }
        #pragma warning restore 0168, 0169, 1591

        /// <summary>
        /// Grids the view__ cell formatting_1.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="DataGridViewCellFormattingEventArgs"/> instance containing the event data.</param>
        #pragma warning disable 0168, 0169, 1591
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        private void gridView__CellFormatting_1(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }
        #pragma warning restore 0168, 0169, 1591

        /// <summary>
        /// Stratifications the form_ help button clicked.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
        #pragma warning disable 0168, 0169, 1591
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        private void StratificationForm_HelpButtonClicked(object sender, CancelEventArgs e)
        {
        }
        #pragma warning restore 0168, 0169, 1591

        /// <summary>
        /// Number percent combo box was changed
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        #pragma warning disable 0168, 0169, 1591
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        private void NumberPercCombo__CheckedChanged(object sender, EventArgs e)
        {
            // Switching between number and percentage only relabels and re-checks the sample
            // column; existing cell values are not recalculated here.
            ShowHideSampleColumnInGrid();
        }
        #pragma warning restore 0168, 0169, 1591

        /// <summary>
        /// Show column property
        /// </summary>
        #pragma warning disable 0168, 0169, 1591
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]        
        private void ShowHideSampleColumnInGrid()
        {
            // The header follows sampleSizeTypeComboBox, showing the StratificationForm_Procent
            // text in percentage mode and the sample-size text otherwise. The cast expects
            // SelectedValue to hold a NumberOrPercType.
            if (bandsDataGridView.Columns[dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(15592)] != null)
            {
                if ((NumberOrPercType)sampleSizeTypeComboBox.SelectedValue == NumberOrPercType.Percentage)
                {
                    bandsDataGridView.Columns[dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(15592)].HeaderText = MessagesRes.StratificationForm_Procent;
                }
                else
                {
                    bandsDataGridView.Columns[dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(15592)].HeaderText = MessagesRes.StratificationForm_Sample_size;
                }
            }

            // Without the column there is nothing to show or lock, so the method stops here.
            if (bandsDataGridView.Columns[dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(15592)] == null)
            {
                return;
            }

            // The column is shown in every mode but is editable only while manualSampleCheckBox is
            // checked. In the other modes its values come from the populate handler.
            bandsDataGridView.Columns[dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(15592)].Visible = true;
            bandsDataGridView.Columns[dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(15592)].ReadOnly = !manualSampleCheckBox.Checked;
        }
        #pragma warning restore 0168, 0169, 1591

        #endregion
    }
}
