/*
 * Shows a summary of a regression of up to three inputs. Load fills labels from the values held in
 * _param, colors the R² and p-value cells by band, and builds the equation text in the read-only
 * rich text box. Coefficient columns whose value is zero are dropped by shrinking the form. OnInit
 * rejects the parameters when any p-value exceeds the allowed maximum.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.GeneralToolbar.InputForms
{
    public partial class LinearRegressionSummaryForm : BaseForm
    {
        /// <summary>
        /// Source of every value the form shows; Load and OnInit both read it and assume it is
        /// already set.
        /// </summary>
        LinearRegressionSummaryParam _param;

        /// <summary>
        /// Formats a term for the equation string. With needSign, 2.5 gives "+2.5" (unformatted);
        /// without it, 2.5 gives "2.500". Negative numbers always come back as "{num}", so their
        /// own minus sign separates them, e.g. -1.2 gives "-1.2".
        /// </summary>
        public string GetDoublewWithSign(double num, bool needSign = true)
        {
            if (needSign)
            {
                if (num >= 0) return $"+{num}";
            }
            else
            {
                if (num >= 0)
                    return $"{num:0.000}";
            }

            return $"{num}";
        }

        /// <summary>
        /// Returns true only when none of the three p-values is above pValueMax. A NaN p-value also
        /// passes, because a comparison with NaN is false.
        /// </summary>
        protected override bool OnInit()
        {
            if (!(_param.pValue1 > _param.pValueMax) && !(_param.pValue2 > _param.pValueMax) && !(_param.pValue3 > _param.pValueMax))
                return true;

            // Names the maximum and the dependent column in the message before the form refuses to
            // proceed.
            ViewsHelper.ShowMessage(string.Format(MessagesRes.LinearRegressionSummaryFormt_greater_Max_pValue, _param.pValueMax,_param.DependColumnName));

            return false;
        }

        private void richTextBox1_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void button2_Click(object sender, System.EventArgs e)
        {

        }

        private void LinearRegressionSummaryForm_Load(object sender, System.EventArgs e)
        {
            Color color;

            // Maps R² to a background color, from green at 0.98 and above down to red below 0.1,
            // with half-open bands [low, high). A value of 1 or more, or NaN, matches no band and
            // falls to Color.Empty.
            if (_param.RSquared >= 0.98 && _param.RSquared < 1)
                color = Color.FromArgb(99, 190, 123);
            else if (_param.RSquared >= 0.95 && _param.RSquared < 0.98)
                color = Color.FromArgb(140, 202, 126);
            else if (_param.RSquared >= 0.9 && _param.RSquared < 0.95)
                color = Color.FromArgb(163, 209, 127);
            else if (_param.RSquared >= 0.85 && _param.RSquared < 0.9)
                color = Color.FromArgb(190, 216, 129);

            else if (_param.RSquared >= 0.8 && _param.RSquared < 0.85)
                color = Color.FromArgb(210, 222, 130);
            else if (_param.RSquared >= 0.7 && _param.RSquared < 0.8)
                color = Color.FromArgb(227, 227, 131);

            else if (_param.RSquared >= 0.6 && _param.RSquared < 0.7)
                color = Color.FromArgb(255, 235, 132);
            else if (_param.RSquared >= 0.5 && _param.RSquared < 0.6)
                color = Color.FromArgb(253, 207, 126);
            else if (_param.RSquared >= 0.4 && _param.RSquared < 0.5)
                color = Color.FromArgb(252, 183, 122);

            else if (_param.RSquared >= 0.3 && _param.RSquared < 0.4)
                color = Color.FromArgb(251, 161, 117);
            else if (_param.RSquared >= 0.2 && _param.RSquared < 0.3)
                color = Color.FromArgb(249, 141, 113);

            else if (_param.RSquared >= 0.1 && _param.RSquared < 0.2)
                color = Color.FromArgb(248, 122, 110);
            else if (_param.RSquared < 0.1)
                color = Color.FromArgb(248, 105, 107);

            else
                color = Color.Empty;

            // Rounds to three places, then pads to three decimals, so 0.98765 shows as "0.988" and
            // 0.5 as "0.500".
            rSquaredTextBox.Text = $"{Math.Round(_param.RSquared, 3):0.000}";
            rSquaredTextBox.BackColor = color;
            rSquaredTextBox.ForeColor = Color.Black;

            yInterceptTextbox.Text = $"{Math.Round(_param.yIntercept, 3):0.000}";

            slope1Textbox.Text = $"{Math.Round(_param.Coefficent1, 3):0.000}";
            Coefficent2label__.Text = $"{Math.Round(_param.Coefficent2, 3):0.000}";
            Coefficent3label__.Text = $"{Math.Round(_param.Coefficent3, 3):0.000}";
            pValue1Label__.Text = $"{Math.Round(_param.pValue1, 3):0.000}";
            pValue2Label__.Text = $"{Math.Round(_param.pValue2, 3):0.000}";
            pValue3Label.Text = $"{Math.Round(_param.pValue3, 3):0.000}";
            InDependColumn1Label.Text = _param.InDependColumn1Name;
            InDependColumn2Label.Text = _param.InDependColumn2Name;
            InDependColumn3Label.Text = _param.InDependColumn3Name;

            // The intercept is written only when it does not round to zero. For example, an
            // intercept of 0.0004 gives "Y = " with nothing after it.
            StringBuilder.Text = string.Format("Y = {0}", Math.Round(_param.yIntercept, 3) == 0 ? string.Empty : $"{Math.Round(_param.yIntercept, 3)}");
            if (_param.Coefficent1 != 0)
            {
                // The first term gets a leading "+" only when an intercept was written. With no
                // intercept, a coefficient of 2.5 is written as "2.500", giving "Y = 2.500".
                StringBuilder.Text += $"{GetDoublewWithSign(Math.Round(_param.Coefficent1, 3),!(Math.Round(_param.yIntercept, 3) == 0))}";
            }

            // A zero coefficient is tested on the raw value, not the rounded one, so 0.0001 is
            // still appended as "+0".
            if (_param.Coefficent2 != 0)
            {
                StringBuilder.Text += $"{GetDoublewWithSign(Math.Round(_param.Coefficent2, 3))}";
                InDependColumn2Label.Visible = true;
                Coefficent2label__.Visible = true;
                pValue2Label__.Visible = true;
            }
            else
            {
                // Without a second coefficient, the form narrows by that column's label width so
                // the space it would take is removed.
                this.Width -= InDependColumn2Label.Width;
            }
            
            if (_param.Coefficent3 != 0)
            {
                StringBuilder.Text += $"{GetDoublewWithSign(Math.Round(_param.Coefficent3, 3))}";
                Coefficent3label__.Visible = true;
                pValue3Label.Visible = true;
                InDependColumn3Label.Visible = true;
            }
            else
            {
                this.Width -= InDependColumn3Label.Width;
            }

            pValue1Label__.ForeColor = Color.Black;
            pValue2Label__.ForeColor = Color.Black;
            pValue3Label.ForeColor = Color.Black;

            // Same green and red as the ends of the R² scale: a p-value at or below the maximum
            // counts as acceptable.
            pValue1Label__.BackColor = _param.pValue1 <= _param.pValueMax ? Color.FromArgb(99, 190, 123) : Color.FromArgb(248, 105, 107);
            pValue2Label__.BackColor = _param.pValue2 <= _param.pValueMax ? Color.FromArgb(99, 190, 123) : Color.FromArgb(248, 105, 107);
            pValue3Label.BackColor = _param.pValue3 <= _param.pValueMax ? Color.FromArgb(99, 190, 123) : Color.FromArgb(248, 105, 107);

            // "Y" starts the text at index 0, so the character right after it is passed to
            // Model.Utils.ChangeFontSize with 5.
            int lastCoefficent = StringBuilder.Text.IndexOf("Y");
            StringBuilder.Select(lastCoefficent + 1, 1);
            StringBuilder.SelectionFont = Model.Utils.ChangeFontSize(StringBuilder.SelectionFont, 5);

            lastCoefficent = StringBuilder.Text.IndexOf("X");
            // The X and "^" steps act only when that character is found past index 0; IndexOf
            // returns -1 when it is absent.
            if (lastCoefficent > 0)
            {
                StringBuilder.Select(lastCoefficent + 1, 1);
                StringBuilder.SelectionFont = Model.Utils.ChangeFontSize(StringBuilder.SelectionFont, 5);
            }

            lastCoefficent = StringBuilder.Text.IndexOf("^");
            if (lastCoefficent > 0)
            {
                StringBuilder.Select(lastCoefficent + 1, 1);
                StringBuilder.SelectionFont = Model.Utils.ChangeFontSize(StringBuilder.SelectionFont, 5);
            }
        }

        private void LinearRegressionSummaryForm_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void pValue1Label__Click(object sender, System.EventArgs e)
        {

        }

        private void pValue2Label__Click(object sender, System.EventArgs e)
        {

        }

        private void StdErr2label__Click(object sender, System.EventArgs e)
        {

        }

        private void Coefficent2label__Click(object sender, System.EventArgs e)
        {

        }

        private void yInterceptTextbox__Click(object sender, System.EventArgs e)
        {

        }

        private void DegreesTextbox__Click(object sender, System.EventArgs e)
        {

        }

        private void rSquaredTextBox__Click(object sender, System.EventArgs e)
        {

        }

        private void label1_Click(object sender, System.EventArgs e)
        {

        }

        private void rSquaredTextBox__Click_1(object sender, System.EventArgs e)
        {

        }
    }
}
