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
            // Looks up the sheet column whose name matches the selected sample text. The column
            // index is reused by both range reads below.
            aNYqMgs8sr = SheetHelper.GetColumnIndexByName(ActiveSheet, s0pqb0LiIf.Text);

            // The range runs from row 2 to row s8hqeF9jIa, so row 1 of the column is never
            // included.
            foPqDJInev = (double)excelApplication_.WorksheetFunction.Max(
                ActiveSheet.Range[ActiveSheet.Cells[2, aNYqMgs8sr], ActiveSheet.Cells[s8hqeF9jIa, aNYqMgs8sr]],
                "",
                ActiveSheet.Range[ActiveSheet.Cells[2, aNYqMgs8sr], ActiveSheet.Cells[s8hqeF9jIa, aNYqMgs8sr]]);

            // This value is negated after the worksheet call, unlike the one above.
            i9Pqg4SXeT = (double)-excelApplication_.WorksheetFunction.Max(
                ActiveSheet.Range[ActiveSheet.Cells[2, aNYqMgs8sr], ActiveSheet.Cells[s8hqeF9jIa, aNYqMgs8sr]],
                "",
                ActiveSheet.Range[ActiveSheet.Cells[2, aNYqMgs8sr], ActiveSheet.Cells[s8hqeF9jIa, aNYqMgs8sr]]);

            // This is the sum of the two values above. For example, 150.25 and 40.75 give 191.00.
            VWFqdtX5Dl = foPqDJInev + i9Pqg4SXeT;

            // Always formats with two decimals and Model.Utils.CultureInfo, not the thread
            // culture, so the separators stay consistent.
            puSR8Bhvt0.Text = foPqDJInev.ToString("0.00", Model.Utils.CultureInfo);
            UZyRH2us25.Text = i9Pqg4SXeT.ToString("0.00", Model.Utils.CultureInfo);
            zM2RI8GRjb.Text = VWFqdtX5Dl.ToString("0.00", Model.Utils.CultureInfo);

            // An empty selection leaves the combo box colour unchanged rather than marking it
            // invalid.
            if (s0pqb0LiIf.Text != string.Empty)
            {
                s0pqb0LiIf.BackColor = OwnColors.ValidValue;
            }

            // Any change of sample marks these two fields invalid. The value-type and confidence
            // handlers do the same.
            EqjRSxxlS4.BackColor = OwnColors.InvalidValue;
            rY3RBftUfT.BackColor = OwnColors.InvalidValue;
        }

        #endregion

        #region {OnPosRadioButtonCheckedChanged}

        private void OnPosRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            // Exactly one of the three total fields is enabled per option.
            puSR8Bhvt0.Enabled = true;
            UZyRH2us25.Enabled = false;
            zM2RI8GRjb.Enabled = false;
            EqjRSxxlS4.BackColor = OwnColors.InvalidValue;
            rY3RBftUfT.BackColor = OwnColors.InvalidValue;
        }

        #endregion

        #region {OnNegRadioButtonCheckedChanged}

        private void OnNegRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            puSR8Bhvt0.Enabled = false;
            UZyRH2us25.Enabled = true;
            zM2RI8GRjb.Enabled = false;
            EqjRSxxlS4.BackColor = OwnColors.InvalidValue;
            rY3RBftUfT.BackColor = OwnColors.InvalidValue;
        }

        #endregion

        #region {OnAbsRadioButtonCheckedChanged}

        private void OnAbsRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            puSR8Bhvt0.Enabled = false;
            UZyRH2us25.Enabled = false;
            zM2RI8GRjb.Enabled = true;
            EqjRSxxlS4.BackColor = OwnColors.InvalidValue;
            rY3RBftUfT.BackColor = OwnColors.InvalidValue;
        }

        #endregion

        #region {OnConfLevelTextBoxLeave}

        private void OnConfLevelTextBoxLeave(object sender, EventArgs e)
        {
            decimal minimum;
            Color backColor = OwnColors.InvalidValue;

            // Valid when value exists and is in the range(0 - 99.5)
            if (TryParseDecimal(UaCREN6CnL.Text, out minimum) && minimum > 0 && minimum <= new decimal(99.5))
            {
                backColor = OwnColors.ValidValue;
            }

            UaCREN6CnL.BackColor = backColor;
            EqjRSxxlS4.BackColor = OwnColors.InvalidValue;
            rY3RBftUfT.BackColor = OwnColors.InvalidValue;
        }

        #endregion
    }
}
