/*
 * Gathers settings for a regression run from a form: numeric-column pickers for Y, a third column,
 * multiple X and related data, a confidence level and residual options. OnInit fills the pickers,
 * sets the defaults, hides the multi-X and third-column rows and closes the gap they leave. The
 * done button hands the run to TryRun. UpdateSegmentCountlyLog reports a multiple, polynomial or
 * linear label depending on which pickers have a selection.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class LinearRegressionForm : BaseForm
    {
        /// <summary>
        /// Significance level paired with the 0.95 confidence OnInit writes to the text box, so the
        /// two sum to 1; OnInit resets it to keep that pairing on every initialization.
        /// </summary>
        private double SIGNIFICANCELEVELINJSON = 0.05;//default value

        private int CCCOLUMN = 2;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button doneButton_;
        private System.Windows.Forms.Button cancelButton_;
        private System.Windows.Forms.Label outputInputYRangeLabel_;
        private Controls.OwnComboBox releateDataComboBox_;
        private System.Windows.Forms.Label releateDataLabel_;
        private System.Windows.Forms.CheckBox confidenceLevelCheckBox_;
        private TeamMateVSTO.Controls.OwnTextBox confidenceLevelTextBox_;
        private Controls.OwnComboBox inputMultiXRangeComboBox_;
        private Controls.OwnComboBox independedColumn3ComboBox_;
        private Controls.OwnComboBox outputInputYRangeComboBox_;
        private System.Windows.Forms.Label lineFitChartLabel_;
        private System.Windows.Forms.CheckBox residualCheckBox_;
        private System.Windows.Forms.CheckBox residualPlotCheckBox_;
        private System.Windows.Forms.Label inputMultiXRangeLabel_;
        private System.Windows.Forms.Label independedColumn3Label_;
        private System.Windows.Forms.Label residualPlotsLabel_;
        private Controls.OwnHidePanel residualPlotChartsHidePanel_;
        private Controls.OwnTooltipLabel residualsDescriptionLabel_;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetDoublewWithSign(double num, bool needSign = true)
        {
            // A non-negative value is written after a "+" when needSign is true, and to three
            // decimals otherwise. A negative value keeps its own minus sign.
            if (needSign && num >= 0)
            {
                return String.Format(DblToStrCN, num);
            }
            else if (num < 0)
            {
                // Negative values use the general "{0}" format of the current culture, so they get
                // no fixed number of decimals, unlike the other two branches.
                return String.Format("{0}", num);
            }
            else
            {
                return String.Format(DblToStr2, num);
            }
        }

        /// <summary>
        /// Initializes form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override bool OnInit()
        {
            try
            {
                BindingComboBox(outputInputYRangeComboBox_, DataTypeCombo.Numeric, null, true);
                BindingComboBox(independedColumn3ComboBox_, DataTypeCombo.Numeric, null, true);
                BindingComboBox(inputMultiXRangeComboBox_, DataTypeCombo.Numeric, null, true);
                BindingComboBox(releateDataComboBox_, DataTypeCombo.Numeric, null, false);

                // Formatted with Utils.CultureInfo so the decimal separator matches what the text
                // box is read back with.
                confidenceLevelTextBox_.Text = Model.Utils.DoubleToString(0.95, Utils.CultureInfo);
                SIGNIFICANCELEVELINJSON = 0.05;

                // Shrinks the form by the scaled height of the hidden rows and lifts the
                // related-data row by the same amount, so no empty band remains; DPIScaling keeps
                // the offset right on scaled displays.
                this.Height -= DPIScaling(54);
                releateDataLabel_.Top -= DPIScaling(54);
                releateDataComboBox_.Top -= DPIScaling(54);
                inputMultiXRangeLabel_.Visible = independedColumn3Label_.Visible = independedColumn3ComboBox_.Visible = inputMultiXRangeComboBox_.Visible = false;

                // Called directly with null sender and args to apply the third-column picker's
                // starting state, so the handler must not rely on either argument.
                IndependedColumn3ComboBox__SelectedIndexChanged(null, null);

                confidenceLevelCheckBox_.Checked = true;

                residualPlotCheckBox_.Checked = true;
            }
            catch (Exception ex)
            {
                // Any failure during setup is logged against the active workbook's title, and
                // returning false reports that initialization did not succeed.
                EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title, null);
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnDoneButtonClick(object sender, EventArgs e)
        {
            TryRun(null, true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UpdateSegmentCountlyLog()
        {
            // Multi-X takes precedence over the third column: with multi-X at index 0 and the
            // third column at index 2 the label is Polynomial; with both at 0 it is Linear.
            string msg = (inputMultiXRangeComboBox_.SelectedIndex > 0) ? Strings.WorkpaperFunctions_Multi :
                            (independedColumn3ComboBox_.SelectedIndex > 0 ? Strings.WorkpaperFunctions_Polynomial : Strings.WorkpaperFunctions_Linear);
            EventLogHelper.AddCountlySegment1(msg);
        }
    }
}
