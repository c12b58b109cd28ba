/*
 * Sets up a Windows Forms dialog for monetary-unit sampling on the active Excel sheet. OnInit
 * fills the numeric-column list, creates a random seed, sets default values and validity colours,
 * and runs two event handlers once. It then applies the optional MUS settings from the model:
 * book-value columns, captions and a default reliability level. CheckConfig checks those
 * book-value columns before any of them are loaded.
 */
using Microsoft.Office.Tools.Excel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using TeamMateVSTO.Model;
using Excel = Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Properties;

namespace TeamMateVSTO.Forms.Sampling
{
    /// <summary>
    /// Control para aplicar muestras monetarias
    /// </summary>
    public partial class MusForm : BaseForm
    {
        #region Varibales

        private string reliabilityValue;
        private string musUnit;
        private int itemsToSampleColumn;
        /// <summary>
        /// Holds the last used row of the active sheet. OnInit reads it once when the form opens.
        /// </summary>
        private int lastRowIndex;
        private double musToleratbleError;
        private double musTimForCert;
        private double musTM;
        private double samplingInterval;
        private double previousSiT;
        private double previousSiC;
        private double previusTotalWP;
        private double musIncremental;
        private double musTemp;
        private double musNumberItems;
        /// <summary>
        /// Random seed shown in textBoxSeed. OnInit sets it to a whole number between 0 and
        /// 1,000,000.
        /// </summary>
        private int musSeed;
        public List<System.Windows.Forms.Control> skippedControls_;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private OwnComboBox comboBox_column_;
        private Label label_column;
        private RadioButton r95_;
        private RadioButton r90_;
        private RadioButton r85_;
        private Label label_reliabilityLevel;
        private Label label_mAterialError;
        private Label label_expectedError;
        private Button button_calculate;
        private Label label_seed;
        private Label label_sampleSize;
        private Label label_interval;
        private Button button_newSeed;
        private OwnTextBox textBoxSamplingInterval;
        private OwnTextBox textBoxItemsToSample;
        private OwnTextBox textBoxExpectedError;
        private OwnTextBox textBox_bookValue;
        private OwnTextBox textBoxTolerableError;
        private CheckBox checkBoxBPP_;
        private OwnTextBox textBoxExpectedWrittenOffAmount2;
        private OwnTextBox textBoxTolerableWrittenOffAmount;
        private OwnTextBox textBox_populationValue_;
        private OwnTextBox textBoxSampleSize;
        private OwnTextBox textBoxSeed;
        private Button button_apply;
        private ToolTip toolTip_;
        private OwnTooltipLabel tooltipLabel_;
        private Panel panel1;
        private OwnComboBox comboBox_bookvalues_;
        private CheckBox checkBox_option;
        private OwnTextBox textBoxIncremental;

        #endregion

        protected override bool OnInit()
        {
            label_mAterialError.Text = string.Format(Constants.LabelStandardWithoutBold, label_mAterialError.Text, Utils.CultureInfo.NumberFormat.CurrencySymbol);
            label_expectedError.Text = string.Format(Constants.LabelStandardWithoutBold, label_expectedError.Text, Utils.CultureInfo.NumberFormat.CurrencySymbol);
            // Reads the sheet's last row before the column combo is bound, so the sheet is read
            // once per form load.
            lastRowIndex = SheetHelper.GetLastRowIndex(ActiveSheet);
            comboBox_column_.Items.Clear();
            BindingComboBox(comboBox_column_, DataTypeCombo.Numeric, null, false);

            Random random = new Random();
            // NextDouble is in [0,1), so scaling by 1e6 and rounding with Convert.ToInt32 gives 0
            // to 1,000,000. For example, 0.4567891 becomes 456789.
            musSeed = Convert.ToInt32(random.NextDouble() * 1e6);
            textBoxSeed.Text = musSeed.ToString(Utils.CultureInfo);
            textBoxTolerableWrittenOffAmount.Text = 100.ToString(Utils.CultureInfo);
            // Calls the leave and radio-button handlers directly, passing the tolerable-error box
            // as sender and null arguments. Their initial effect is applied before the user edits
            // anything.
            OnTolerableTextBoxLeave(textBoxTolerableError, null);
            OnPosRadioButtonCheckedChanged(null, null);

            // Inputs the user must still fill start with the invalid colour. The tolerable
            // written-off amount and the seed start valid because they were filled in above.
            comboBox_column_.BackColor = OwnColors.InvalidValue;
            textBox_bookValue.BackColor = OwnColors.InvalidValue;
            textBoxExpectedWrittenOffAmount2.BackColor = OwnColors.InvalidValue;
            textBoxTolerableWrittenOffAmount.BackColor = OwnColors.ValidValue;
            textBox_populationValue_.BackColor = OwnColors.InvalidValue;
            textBoxSampleSize.BackColor = OwnColors.InvalidValue;
            textBoxSeed.BackColor = OwnColors.ValidValue;
            checkBoxBPP_.Checked = false;

            textBoxTolerableWrittenOffAmount.Enabled = false;
            // The inner assignment sets Enabled to false, and Visible takes that same value. The
            // combo starts hidden and disabled, and the free-text book value box is shown and
            // enabled.
            comboBox_bookvalues_.Visible = (comboBox_bookvalues_.Enabled = false);
            textBox_bookValue.Visible = (textBox_bookValue.Enabled = true);

            // Without an MUS setting the form opens with the defaults above and no configured
            // captions or reliability.
            if (model_.Settings.Config.MUSSetting == null)
                return true;

            // When the configured columns fail validation, the method returns false before any
            // caption or reliability default is applied.
            if (CheckConfig())
            {
                if (model_.Settings.Config.MUSSetting.MUSSampleColumns.Count > 0)
                {
                    comboBox_bookvalues_.Visible = (comboBox_bookvalues_.Enabled = true);
                    // Enabled is still true from the earlier line, so this hides the text box but
                    // leaves it enabled.
                    textBox_bookValue.Visible = !textBox_bookValue.Enabled;
                    foreach (var element in model_.Settings.Config.MUSSetting.MUSSampleColumns)
                        comboBox_bookvalues_.Items.Add(element);
                    comboBox_bookvalues_.SelectedIndex = 0;
                    // The hidden text box receives the first entry's value, matching the combo's
                    // index 0 selection.
                    textBox_bookValue.Text = model_.Settings.Config.MUSSetting.MUSSampleColumns[0].Value.ToString(Utils.CultureInfo);
                }
            }
            else
                return false;
            if (!string.IsNullOrEmpty(model_.Settings.Config.MUSSetting.MUSBPPCaption))
                checkBoxBPP_.Text = model_.Settings.Config.MUSSetting.MUSBPPCaption;

            if (!string.IsNullOrEmpty(model_.Settings.Config.MUSSetting.MUSExpectedErrorCaption))
                label_expectedError.Text = model_.Settings.Config.MUSSetting.MUSExpectedErrorCaption;
            if (!string.IsNullOrEmpty(model_.Settings.Config.MUSSetting.MUSMaterialErrorCaption))
                label_mAterialError.Text = model_.Settings.Config.MUSSetting.MUSMaterialErrorCaption;

            if(!string.IsNullOrEmpty(model_.Settings.Config.MUSSetting.MUSReliabilityCaption))
                label_reliabilityLevel.Text = model_.Settings.Config.MUSSetting.MUSReliabilityCaption;

            MUSSetting configMus = model_.Settings.Config.MUSSetting;
            // Codes 1, 2 and 3 select the 95, 90 and 85 radio buttons. Any other code leaves the
            // current choice unchanged.
            int? modelValueType = (configMus == null) ? null : (int?)configMus.MUSdefaultvaluetype;
            if (modelValueType != null)
            { 
                switch (modelValueType.GetValueOrDefault())
                {
                    case 1:
                        r95_.Checked = true;
                        break;
                    case 2:
                        r90_.Checked = true;
                        break;
                    case 3:
                        r85_.Checked = true;
                        break;
                }
            }
            return true;  
        }

        /// <summary>
        /// Validates the configured book-value columns and shows one shared message on the first
        /// failed rule. An empty list passes both checks.
        /// </summary>
        private bool CheckConfig()
        {
            // Grouping by column name finds duplicates. For example, columns B, B and C give 2
            // groups against 3 entries, so the check fails.
            if (model_.Settings.Config.MUSSetting.MUSSampleColumns.GroupBy(x => x.Column).Count() != model_.Settings.Config.MUSSetting.MUSSampleColumns.Count)
            {
                ViewsHelper.ShowMessage(MessagesRes.MusForm_CheckConf);
                return false;
            }

            // Rejects the list if any entry uses a formula source, has an empty column name, or
            // has a value below zero. Zero itself is accepted.
            if (model_.Settings.Config.MUSSetting.MUSSampleColumns.Any(x => x.SourceType == DataTypeCombo.Formula)
                || model_.Settings.Config.MUSSetting.MUSSampleColumns.Any(x => string.IsNullOrEmpty(x.Column))
                || model_.Settings.Config.MUSSetting.MUSSampleColumns.Any(x => Utils.ToDouble(x.Value) < 0))
            {
                ViewsHelper.ShowMessage(MessagesRes.MusForm_CheckConf);
                return false;
            }

            return true;
        }
    }
}
