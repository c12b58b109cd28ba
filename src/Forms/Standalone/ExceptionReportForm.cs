/*
 * Colours the value inputs of an exception criteria form by validity, and turns the entered text
 * into the strings used for the criteria. The controls sit in parallel lists that share one row
 * index: value, from and to text boxes, column combos, action combos, join radios and
 * value/column/dates radios. Each handler first finds the sender's position in its list and then
 * reads the other lists at that position. Row 0 is always checked, while a later row is checked
 * only when one of its join radio buttons is set. A visible, active box turns ValidValue or
 * InvalidValue depending on the selected action, and any other box is reset to white.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class ExceptionReportForm : BaseForm
    {
        /// <summary>
        /// Handles edits to either bound of a "between" or "not between" row. It colours the sender
        /// first, then checks that both bounds parse to the same DataTypeCombo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnInputValueFromOrToTextBoxTextChanged(object sender, EventArgs e)
        {
            string action;
            OwnTextBox inputValueTextBox;
            OwnTextBox inputValueFromTextBox;
            OwnTextBox inputValueToTextBox;
            DataTypeCombo inputType;
            DataTypeCombo inputType2;
            bool isFromTextBox;
            int idx;

            UpdateInput(sender);

            inputValueTextBox = (OwnTextBox)sender;

            isFromTextBox = true;
            // Tries the from list first and falls back to the to list; the flag records which
            // bound was edited so the other bound can be recoloured.
            idx = inputValueFromTextBoxes.IndexOf(inputValueTextBox);
            if (idx == -1)
            {
                idx = inputValueToTextBoxes.IndexOf(inputValueTextBox);
                isFromTextBox = false;
            }

            // Later rows that no join radio has joined keep the colour UpdateInput gave them,
            // which is white.
            if (idx != 0 && !firstJoinRadioButtons[idx].Checked && !secondJoinRadioButtons[idx].Checked)
            {
                return;
            }

            if (!inputValueTextBox.Visible)
            {
                return;
            }

            action = actionComboBoxes[idx].SelectedItem as string;
            if (action != MessagesRes.ExceptionExtractionForm_Action_Is_between && action != MessagesRes.ExceptionExtractionForm_Action_Is_not_between)
            {
                return;
            }

            inputValueFromTextBox = inputValueFromTextBoxes[idx];
            inputValueToTextBox = inputValueToTextBoxes[idx];

            // Only the detected data types are kept here; the parsed date values are thrown away.
            Utils.String2DateTimeOnlyOne(inputValueFromTextBox.Text, null, out _, out inputType);
            Utils.String2DateTimeOnlyOne(inputValueToTextBox.Text, null, out _, out inputType2);

            // The other bound is recoloured before the type comparison so that its own valid
            // colour cannot overwrite the mismatch colour set below.
            if (isFromTextBox)
            {
                UpdateInput(inputValueToTextBox);
            }
            else
            {
                UpdateInput(inputValueFromTextBox);
            }

            // When the to box is still empty, there is nothing to compare a new from value against
            // yet.
            if (isFromTextBox && string.IsNullOrEmpty(inputValueToTextBox.Text))
            {
                return;
            }

            // If the to box was edited while the from box is empty, no mismatch is flagged.
            // Otherwise, two non-empty bounds whose parsed types differ are both marked invalid.
            if (!(!isFromTextBox && string.IsNullOrEmpty(inputValueFromTextBox.Text)) && inputType != inputType2)
            {
                inputValueFromTextBox.BackColor = OwnColors.InvalidValue;
                inputValueToTextBox.BackColor = OwnColors.InvalidValue;
            }
        }

        /// <summary>
        /// Colours a single from or to box. On an active row with a between action, text that
        /// parses as a decimal or as a date is valid. Any other action makes the box invalid, and
        /// an inactive or hidden box turns white.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void UpdateInput(object sender)
        {
            OwnTextBox inputValueTextBox;
            int idx;
            string action;

            inputValueTextBox = (OwnTextBox)sender;

            if ((idx = inputValueFromTextBoxes.IndexOf(inputValueTextBox)) == -1)
            {
                idx = inputValueToTextBoxes.IndexOf(inputValueTextBox);
            }

            if ((idx == 0 || firstJoinRadioButtons[idx].Checked || secondJoinRadioButtons[idx].Checked) && inputValueTextBox.Visible)
            {
                action = actionComboBoxes[idx].SelectedItem as string;
                if (action == MessagesRes.ExceptionExtractionForm_Action_Is_between || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_between)
                {
                    inputValueTextBox.BackColor = TryParseDecimal(inputValueTextBox.Text, out _) || Utils.String2DateTimeOnlyOne(inputValueTextBox.Text, null, out _, out _) ? OwnColors.ValidValue : OwnColors.InvalidValue;
                }
                else
                {
                    inputValueTextBox.BackColor = OwnColors.InvalidValue;
                }
            }
            else
            {
                inputValueTextBox.BackColor = OwnColors.White;
            }
        }

        /// <summary>
        /// Finds the row of a value, column or dates radio button and reruns that row's
        /// action-change handler with a null event argument. The short-circuit assignments stop at
        /// the first list that contains the button.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnValuesOrColumnRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton;
            int idx;

            radioButton = (RadioButton)sender;

            if ((idx = valueRadioButtons.IndexOf(radioButton)) == -1 && (idx = columnRadioButtons.IndexOf(radioButton)) == -1)
            {
                idx = datesRadioButtons.IndexOf(radioButton);
            }

            OnActionComboBoxSelectedIndexChanged(actionComboBoxes[idx], null);
        }

        /// <summary>
        /// Colours the single-value box of a row. Ordering comparisons and (not) equal to need a
        /// decimal or a date. Like, begins, ends, contains and does-not-contain only need non-empty
        /// text. Any other action, including between, marks the box invalid.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnInputValueTextBoxTextChanged(object sender, EventArgs e)
        {
            OwnTextBox inputValueTextBox;
            int idx;
            string action;

            inputValueTextBox = (OwnTextBox)sender;

            idx = inputValueTextBoxes.IndexOf(inputValueTextBox);
            if ((idx == 0 || firstJoinRadioButtons[idx].Checked || secondJoinRadioButtons[idx].Checked) && inputValueTextBox.Visible)
            {
                action = actionComboBoxes[idx].SelectedItem as string;
                if (action == MessagesRes.ExceptionExtractionForm_Action_Is_equal_to || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to || action == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than || action == MessagesRes.ExceptionExtractionForm_Action_Is_less_than || action == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than_or_equal_to || action == MessagesRes.ExceptionExtractionForm_Action_Is_less_than_or_equal_to)
                {
                    inputValueTextBox.BackColor = TryParseDecimal(inputValueTextBox.Text, out _) || Utils.String2DateTimeOnlyOne(inputValueTextBox.Text, null, out _, out _) ? OwnColors.ValidValue : OwnColors.InvalidValue;
                }
                else
                {
                    if (action == MessagesRes.ExceptionExtractionForm_Action_Is_like || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_like || action == MessagesRes.ExceptionExtractionForm_Action_Begins || action == MessagesRes.ExceptionExtractionForm_Action_Ends || action == MessagesRes.ExceptionExtractionForm_Action_Contains || action == MessagesRes.ExceptionExtractionForm_Action_DoesNotContains)
                    {
                        inputValueTextBox.BackColor = !string.IsNullOrEmpty(inputValueTextBox.Text) ? OwnColors.ValidValue : OwnColors.InvalidValue;
                    }
                    else
                    {
                        inputValueTextBox.BackColor = OwnColors.InvalidValue;
                    }
                }
            }
            else
            {
                inputValueTextBox.BackColor = OwnColors.White;
            }
        }

        /// <summary>
        /// Colours a row's column combo. Unlike the text box handlers, it checks only visibility
        /// and not the join radios. Under comparison or text-match actions it is valid once an item
        /// is selected (SelectedIndex is not -1).
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnInputColumnComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            OwnComboBox comboBox;
            int idx;
            string selectedItem;

            comboBox = (OwnComboBox)sender;

            idx = inputColumnComboBoxes.IndexOf(comboBox);
            if (comboBox.Visible)
            {
                selectedItem = actionComboBoxes[idx].SelectedItem as string;
                if (selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_equal_to || selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to || selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than || selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_less_than || selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than_or_equal_to || selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_less_than_or_equal_to
                    || selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_like || selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_not_like
                    || selectedItem == MessagesRes.ExceptionExtractionForm_Action_Begins || selectedItem == MessagesRes.ExceptionExtractionForm_Action_Ends || selectedItem == MessagesRes.ExceptionExtractionForm_Action_Contains || selectedItem == MessagesRes.ExceptionExtractionForm_Action_DoesNotContains)
                {
                    comboBox.BackColor = comboBox.SelectedIndex != -1 ? OwnColors.ValidValue : OwnColors.InvalidValue;
                }
                else
                {
                    comboBox.BackColor = OwnColors.InvalidValue;
                }
            }
            else
            {
                comboBox.BackColor = OwnColors.White;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string GetValueFromTextbox(string text, string selectedItem)
        {
            string str;
            double value;

            // Between and the four ordering comparisons use the numeric path.
            if (selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_between || selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than || selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than_or_equal_to || selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_less_than || selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_less_than_or_equal_to || selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_not_between)
            {
                value = Utils.ToDouble(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
                str = value.ToString(CultureInfo.CreateSpecificCulture("en-US"));
            }
            else
            {
                // Equal and not-equal are also numeric, so text entered for them is converted the
                // same way instead of being kept as typed.
                if (selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_equal_to || selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to)
                {
                    value = Utils.ToDouble(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
                    str = value.ToString(CultureInfo.CreateSpecificCulture("en-US"));
                }
                else
                {
                    str = text;
                }
            }

            return str;
        }

        /// <summary>
        /// Records the value from NoOfCriteria as text in the first Countly segment field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void UpdateSegmentCountlyLog()
        {
            EventLogHelper.AddCountlySegment1(NoOfCriteria().ToString());
        }

        /// <summary>
        /// Maps the states of the two default radio buttons to a number. With condition 2 default
        /// checked, the result is 1 if condition 3 default is also checked and 0 otherwise. With
        /// condition 2 default unchecked, the result is 2 if condition 3 default is checked and 3
        /// otherwise.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private int NoOfCriteria()
        {
            int temp;

            if (condition2DefaultRadioButton.Checked)
            {
                temp = condition3DefaultRadioButton.Checked ? 1 : 0;
            }
            else
            {
                temp = condition3DefaultRadioButton.Checked ? 2 : 3;
            }
            return temp;
        }
    }
}
