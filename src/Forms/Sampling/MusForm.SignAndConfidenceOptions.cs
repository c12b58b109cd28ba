/*
 * Event handlers for the sampling form that read totals from the worksheet and manage which inputs
 * are enabled and marked valid. Choosing a column looks up its index, reads the totals from rows 2
 * to lastRowIndex of that column, and shows them. The three radio handlers each enable exactly one
 * of the positive, negative and absolute total boxes. Every handler marks the sample size and
 * sampling interval boxes invalid, so any change to the column, sign or confidence level forces
 * those values to be produced again.
 */
#region

using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

#endregion

namespace TeamMateVSTO.Forms.Sampling
{
    public partial class MusForm : BaseForm
    {
        #region OnSampleComboBoxSelectedIndexChanged

        private void OnSampleComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // The column index is found from the combo box text, and the range reads below depend
            // on it, so it must be set first.
            sampleColumnIndex = SheetHelper.GetColumnIndexByName(ActiveSheet, comboBox_column_.Text);

            // The range runs from row 2 to row lastRowIndex, so row 1 of the column is never
            // included.
            positiveTotal = excelApplication_.WorksheetFunction.Max(
                ActiveSheet.Range[ActiveSheet.Cells[2, sampleColumnIndex], ActiveSheet.Cells[lastRowIndex, sampleColumnIndex]],
                "",
                ActiveSheet.Range[ActiveSheet.Cells[2, sampleColumnIndex], ActiveSheet.Cells[lastRowIndex, sampleColumnIndex]]);

            negativeTotal = -excelApplication_.WorksheetFunction.Max(
                ActiveSheet.Range[ActiveSheet.Cells[2, sampleColumnIndex], ActiveSheet.Cells[lastRowIndex, sampleColumnIndex]],
                "",
                ActiveSheet.Range[ActiveSheet.Cells[2, sampleColumnIndex], ActiveSheet.Cells[lastRowIndex, sampleColumnIndex]]);

            absoluteTotal = positiveTotal + negativeTotal;

            // Each total is formatted with two decimals under Model.Utils.CultureInfo, so a total
            // of 1234.5 is shown as 1234.50, using that culture's decimal separator.
            textBoxPositiveTotal.Text = positiveTotal.ToString("0.00", Model.Utils.CultureInfo);
            textBoxNegativeTotal.Text = negativeTotal.ToString("0.00", Model.Utils.CultureInfo);
            textBoxAbsoluteTotal.Text = absoluteTotal.ToString("0.00", Model.Utils.CultureInfo);

            // An empty selection still runs the reads above, but leaves the combo box colour as it
            // was.
            if (comboBox_column_.Text != string.Empty)
            {
                comboBox_column_.BackColor = OwnColors.ValidValue;
            }

            // The totals may have changed, so the values derived from them are flagged for
            // recalculation.
            textBoxSampleSize.BackColor = OwnColors.InvalidValue;
            textBoxSamplingInterval.BackColor = OwnColors.InvalidValue;
        }

        #endregion

        #region {OnPosRadioButtonCheckedChanged}

        private void OnPosRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            // Only the positive total box stays editable, which marks it as the total in use.
            textBoxPositiveTotal.Enabled = true;
            textBoxNegativeTotal.Enabled = false;
            textBoxAbsoluteTotal.Enabled = false;
            textBoxSampleSize.BackColor = OwnColors.InvalidValue;
            textBoxSamplingInterval.BackColor = OwnColors.InvalidValue;
        }

        #endregion

        #region {OnNegRadioButtonCheckedChanged}

        private void OnNegRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            textBoxPositiveTotal.Enabled = false;
            textBoxNegativeTotal.Enabled = true;
            textBoxAbsoluteTotal.Enabled = false;
            textBoxSampleSize.BackColor = OwnColors.InvalidValue;
            textBoxSamplingInterval.BackColor = OwnColors.InvalidValue;
        }

        #endregion

        #region {OnAbsRadioButtonCheckedChanged}

        private void OnAbsRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            textBoxPositiveTotal.Enabled = false;
            textBoxNegativeTotal.Enabled = false;
            textBoxAbsoluteTotal.Enabled = true;
            textBoxSampleSize.BackColor = OwnColors.InvalidValue;
            textBoxSamplingInterval.BackColor = OwnColors.InvalidValue;
        }

        #endregion

        #region {OnConfLevelTextBoxLeave}

        private void OnConfLevelTextBoxLeave(object sender, EventArgs e)
        {
            decimal minimum;
            // The colour starts as invalid, so a parse failure or an out-of-range value needs no
            // separate branch.
            Color backColor = OwnColors.InvalidValue;

            // Valid when value exists and is in the range(0 - 99.5)
            if (TryParseDecimal(textBoxConfidenceLevel.Text, out minimum) && minimum > 0 && minimum <= new decimal(99.5))
            {
                // For example, 95 and 99.5 pass, while 0, 99.6 and non-numeric text leave the box
                // invalid.
                backColor = OwnColors.ValidValue;
            }

            textBoxConfidenceLevel.BackColor = backColor;
            // A new confidence level invalidates the sample size and interval even when the
            // entered value is rejected.
            textBoxSampleSize.BackColor = OwnColors.InvalidValue;
            textBoxSamplingInterval.BackColor = OwnColors.InvalidValue;
        }

        #endregion
    }
}
