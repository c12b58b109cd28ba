using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class ExceptionReportForm : BaseForm
    {
        private readonly List<Controls.OwnComboBox> actionComboBoxes;
        private readonly List<RadioButton> firstJoinRadioButtons;
        private readonly List<Controls.OwnComboBox> columnComboBoxes;
        private readonly List<RadioButton> columnRadioButtons;
        private readonly List<Controls.OwnComboBox> bindableComboBoxes;
        private readonly List<Controls.OwnSpecificDatesButton> specificDatesButtons;
        private readonly List<RadioButton> datesRadioButtons;
        private readonly List<Label> rangeSeparatorLabels;
        private readonly List<Controls.OwnComboBox> inputColumnComboBoxes;
        private readonly List<Controls.OwnTextBox> inputValueFromTextBoxes;
        private readonly List<Controls.OwnTextBox> inputValueTextBoxes;
        private readonly List<Controls.OwnTextBox> inputValueToTextBoxes;
        private readonly List<RadioButton> secondJoinRadioButtons;
        private readonly List<RadioButton> valueRadioButtons;
        private int bottomMargin;
        private System.ComponentModel.IContainer components;
        private Button doneButton;
        private Button cancelButton;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private RadioButton radioButton6;
        private RadioButton condition2SecondRadioButton;
        private RadioButton condition2FirstRadioButton;
        private Controls.OwnGroupBox ownGroupBox1;
        private RadioButton radioButton7;
        private RadioButton condition3FirstRadioButton;
        private RadioButton condition3SecondRadioButton;
        private RadioButton condition3DefaultRadioButton;
        private Panel condition3JoinGroupBox;
        private Controls.OwnGroupBox condition3GroupBox;
        private Controls.OwnTextBox ownTextBox1;
        private Label label7;
        private Controls.OwnTextBox ownTextBox2;
        private Controls.OwnComboBox action1ComboBox;
        private Controls.OwnComboBox column1ComboBox;
        private Controls.OwnComboBox action2ComboBox;
        private Controls.OwnComboBox column2ComboBox;
        private Controls.OwnComboBox action3ComboBox;
        private Controls.OwnComboBox column3ComboBox;
        private Controls.OwnTextBox ownTextBox3;
        private Controls.OwnTextBox ownTextBox4;
        private Controls.OwnTextBox ownTextBox5;
        private Controls.OwnTextBox ownTextBox6;
        private Label label8;
        private Label label9;
        private Controls.OwnGroupBox condition1Panel;
        private Controls.OwnGroupBox condition2Panel;
        private Controls.OwnTextBox ownTextBox7;
        private Controls.OwnComboBox ownComboBox1;
        private Controls.OwnComboBox ownComboBox2;
        private Controls.OwnTextBox ownTextBox8;
        private Controls.OwnComboBox ownComboBox3;
        private Controls.OwnTextBox ownTextBox9;
        private RadioButton radioButton8;
        private RadioButton radioButton9;
        private RadioButton radioButton10;
        private Controls.OwnSpecificDatesButton specificDatesButton3;
        private Controls.OwnSpecificDatesButton specificDatesButton2;
        private Controls.OwnSpecificDatesButton specificDatesButton1;
        private Label enterDatesLabel;
        private Controls.OwnCheckBox ownCheckBox1;
        private Controls.OwnTooltipLabel ownTooltipLabel1;
        private Panel panel3;
        private Panel panel2;
        private Panel panel1;

        protected override bool OnInit()
        {
            try
            {
                specificDatesButton1.Init(model_);
                specificDatesButton2.Init(model_);
                specificDatesButton3.Init(model_);

                this.enterDatesLabel.Text = string.Format(Localization.MessagesRes.DefineSpecificDatesForm_Enter_datesTime, Model.Utils.DMY2ULC(Model.Utils.ShortDateFormat), Model.Utils.ShortTimeFormat);

                foreach (Controls.OwnComboBox cb in bindableComboBoxes)
                {
                    BindingComboBox(cb, Model.DataTypeCombo.Any, null, false);
                }

                foreach (Controls.OwnComboBox cb in actionComboBoxes)
                {
                    cb.Items.Add(Localization.MessagesRes.ExceptionExtractionForm_Action_Is_between);
                    cb.Items.Add(Localization.MessagesRes.ExceptionExtractionForm_Action_Is_not_between);
                    cb.Items.Add(Localization.MessagesRes.ExceptionExtractionForm_Action_Is_equal_to);
                    cb.Items.Add(Localization.MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to);
                    cb.Items.Add(Localization.MessagesRes.ExceptionExtractionForm_Action_Is_greater_than);
                    cb.Items.Add(Localization.MessagesRes.ExceptionExtractionForm_Action_Is_less_than);
                    cb.Items.Add(Localization.MessagesRes.ExceptionExtractionForm_Action_Is_greater_than_or_equal_to);
                    cb.Items.Add(Localization.MessagesRes.ExceptionExtractionForm_Action_Is_less_than_or_equal_to);
                    cb.Items.Add(Localization.MessagesRes.ExceptionExtractionForm_Action_Is_like);
                    cb.Items.Add(Localization.MessagesRes.ExceptionExtractionForm_Action_Is_not_like);
                    cb.Items.Add(Localization.MessagesRes.ExceptionExtractionForm_Action_Blank);
                    cb.Items.Add(Localization.MessagesRes.ExceptionExtractionForm_Action_NotBlank);
                    cb.Items.Add(Localization.MessagesRes.ExceptionExtractionForm_Action_Begins);
                    cb.Items.Add(Localization.MessagesRes.ExceptionExtractionForm_Action_Ends);
                    cb.Items.Add(Localization.MessagesRes.ExceptionExtractionForm_Action_Contains);
                    cb.Items.Add(Localization.MessagesRes.ExceptionExtractionForm_Action_DoesNotContains);
                }

                this.bottomMargin = this.Height - condition3GroupBox.Location.Y - condition3GroupBox.Height;

                this.OnActionComboBoxSelectedIndexChanged(this.action1ComboBox, null);
                this.OnColumnComboBoxSelectedIndexChanged(this.column1ComboBox, null);
                this.OnCondition2RadioButtonCheckedChanged(null, null);
                this.OnCondition3RadioButtonCheckedChanged(null, null);
                return true;
            }
            catch (Exception e)
            {
                Model.EventLogHelper.LogException(e, model_.ExcelApplication.ActiveWorkbook.Title, null);
                return false;
            }
        }

        private void OnDoneButtonClick(object sender, System.EventArgs e)
        {
            TryRun(null, true);
        }

        private void UpdateHeight()
        {
            if (condition3GroupBox.Visible)
            {
                Height = condition3GroupBox.Location.Y + condition3GroupBox.Height + bottomMargin;
            }
            else if (condition2Panel.Visible)
            {
                Height = condition2Panel.Location.Y + condition2Panel.Height + bottomMargin;
            }
            else
            {
                Height = condition1Panel.Location.Y + condition1Panel.Height + bottomMargin;
            }
        }

        private void OnCondition2RadioButtonCheckedChanged(object sender, System.EventArgs e)
        {
            bool visible = condition2FirstRadioButton.Checked || condition2SecondRadioButton.Checked;
            condition3JoinGroupBox.Visible = visible;

            if (!visible)
            {
                condition3DefaultRadioButton.Checked = true;
            }

            condition2Panel.Visible = visible;
            OnColumnComboBoxSelectedIndexChanged(column2ComboBox, null);
            OnActionComboBoxSelectedIndexChanged(action2ComboBox, null);
            UpdateHeight();
        }

        private void OnCondition3RadioButtonCheckedChanged(object sender, System.EventArgs e)
        {
            bool visible = condition3FirstRadioButton.Checked || condition3SecondRadioButton.Checked;
            condition3GroupBox.Visible = visible;
            OnColumnComboBoxSelectedIndexChanged(column3ComboBox, null);
            OnActionComboBoxSelectedIndexChanged(action3ComboBox, null);
            UpdateHeight();
        }

        private void OnColumnComboBoxSelectedIndexChanged(object sender, System.EventArgs e)
        {
            Controls.OwnComboBox ownComboBox = (Controls.OwnComboBox)sender;
            int index = columnComboBoxes.IndexOf(ownComboBox);

            if (index == 0 || firstJoinRadioButtons[index].Checked || secondJoinRadioButtons[index].Checked)
            {
                ownComboBox.BackColor = ownComboBox.SelectedIndex == -1 ? Model.OwnColors.InvalidValue : Model.OwnColors.ValidValue;
            }
            else
            {
                ownComboBox.BackColor = Model.OwnColors.White;
            }
        }

        private void OnActionComboBoxSelectedIndexChanged(object sender, System.EventArgs e)
        {
            Controls.OwnComboBox cb = (Controls.OwnComboBox)sender;
            int index = actionComboBoxes.IndexOf(cb);

            if (index != 0 && !firstJoinRadioButtons[index].Checked && !secondJoinRadioButtons[index].Checked)
            {
                cb.BackColor = Model.OwnColors.White;
                return;
            }

            string value = cb.SelectedItem as string;

            if (value == Localization.MessagesRes.ExceptionExtractionForm_Action_Is_equal_to
                || value == Localization.MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to
                || value == Localization.MessagesRes.ExceptionExtractionForm_Action_Is_greater_than
                || value == Localization.MessagesRes.ExceptionExtractionForm_Action_Is_less_than
                || value == Localization.MessagesRes.ExceptionExtractionForm_Action_Is_greater_than_or_equal_to
                || value == Localization.MessagesRes.ExceptionExtractionForm_Action_Is_less_than_or_equal_to)
            {
                inputValueFromTextBoxes[index].Visible = false;
                inputValueToTextBoxes[index].Visible = false;
                rangeSeparatorLabels[index].Visible = false;
                valueRadioButtons[index].Enabled = true;
                columnRadioButtons[index].Enabled = true;
                datesRadioButtons[index].Enabled = value == Localization.MessagesRes.ExceptionExtractionForm_Action_Is_equal_to
                    || value == Localization.MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to;

                if (valueRadioButtons[index].Checked)
                {
                    inputValueTextBoxes[index].Visible = true;
                    specificDatesButtons[index].Visible = false;
                    inputColumnComboBoxes[index].Visible = false;
                }
                else if (columnRadioButtons[index].Checked)
                {
                    inputValueTextBoxes[index].Visible = false;
                    inputColumnComboBoxes[index].Visible = true;
                    specificDatesButtons[index].Visible = false;
                }
                else
                {
                    inputValueTextBoxes[index].Visible = false;
                    inputColumnComboBoxes[index].Visible = false;
                    specificDatesButtons[index].Visible = true;
                }
            }
            else if (value == Localization.MessagesRes.ExceptionExtractionForm_Action_Is_between
                || value == Localization.MessagesRes.ExceptionExtractionForm_Action_Is_not_between)
            {
                inputValueTextBoxes[index].Visible = false;
                inputValueFromTextBoxes[index].Visible = true;
                inputValueToTextBoxes[index].Visible = true;
                inputColumnComboBoxes[index].Visible = false;
                rangeSeparatorLabels[index].Visible = true;
                valueRadioButtons[index].Enabled = false;
                columnRadioButtons[index].Enabled = false;
                specificDatesButtons[index].Visible = false;
                datesRadioButtons[index].Enabled = false;
                valueRadioButtons[index].Checked = true;
            }
            else if (value == Localization.MessagesRes.ExceptionExtractionForm_Action_Is_like
                || value == Localization.MessagesRes.ExceptionExtractionForm_Action_Is_not_like
                || value == Localization.MessagesRes.ExceptionExtractionForm_Action_Contains
                || value == Localization.MessagesRes.ExceptionExtractionForm_Action_DoesNotContains
                || value == Localization.MessagesRes.ExceptionExtractionForm_Action_Begins
                || value == Localization.MessagesRes.ExceptionExtractionForm_Action_Ends)
            {
                inputValueFromTextBoxes[index].Visible = false;
                inputValueToTextBoxes[index].Visible = false;
                valueRadioButtons[index].Enabled = true;
                columnRadioButtons[index].Enabled = true;
                datesRadioButtons[index].Enabled = false;
                rangeSeparatorLabels[index].Visible = false;

                if (valueRadioButtons[index].Checked)
                {
                    inputValueTextBoxes[index].Visible = true;
                    inputColumnComboBoxes[index].Visible = false;
                    specificDatesButtons[index].Visible = false;
                }
                else
                {
                    inputValueTextBoxes[index].Visible = false;
                    inputColumnComboBoxes[index].Visible = true;
                    specificDatesButtons[index].Visible = false;
                }
            }
            else
            {
                inputValueTextBoxes[index].Visible = false;
                specificDatesButtons[index].Visible = false;
                inputValueFromTextBoxes[index].Visible = false;
                inputValueToTextBoxes[index].Visible = false;
                inputColumnComboBoxes[index].Visible = false;
                rangeSeparatorLabels[index].Visible = false;
                valueRadioButtons[index].Enabled = false;
                columnRadioButtons[index].Enabled = false;
                datesRadioButtons[index].Enabled = false;
            }

            cb.BackColor = cb.SelectedIndex == -1 ? Model.OwnColors.InvalidValue : Model.OwnColors.ValidValue;
            OnInputValueFromOrToTextBoxTextChanged(inputValueFromTextBoxes[index], null);
            OnInputValueFromOrToTextBoxTextChanged(inputValueToTextBoxes[index], null);
            OnInputValueTextBoxTextChanged(inputValueTextBoxes[index], null);
            OnInputColumnComboBoxSelectedIndexChanged(inputColumnComboBoxes[index], null);
        }
    }
}
