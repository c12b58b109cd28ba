/*
 * Checks the criteria value boxes as the user types and colours each one by whether its text suits
 * the action chosen in the same row. Each handler finds the row by looking up the sender in
 * parallel per-row control lists, then reads that row's action combo box and its Or/And radio
 * buttons. The radio-button handlers re-run the action-change handler for their row.
 * GetValueFromTextbox rewrites numeric input in US format for comparison actions, and UpdateForm
 * replays handlers for the first-row controls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    /// <summary>
    /// Form used for specifying the criteria to specify which exceptions will be extracted
    /// </summary>
    public partial class ExceptionTest : TestForm
    {
        /// <summary>
        /// Handles the bound boxes of a range row. The sender is looked up first in the value2FROM
        /// list and then in the value2 list, and the index found is used for all of that row's
        /// controls.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnInputValueFromOrToTextBoxTextChanged(object sender, EventArgs e)
        {
            OwnTextBox txtInput = (OwnTextBox)sender; //text which was edited
            int index = value2FROMtextboxlist.IndexOf(txtInput); //index of the corresponding control from control's list

            if (index == -1) //if we do not find the corresponding row index at the column with values==true, then try with the other text
                index = value2textboxlist.IndexOf(txtInput);

            // Resetting Type to Text first stops a box keeping an earlier Numeric or DateTime type
            // once its text no longer parses.
            txtInput.Type = DataType.Text; //for validations it does not count but we use it in order to retrieve proper index

            // Row 0 is always checked. Later rows count only when joined by Or or And. Hidden
            // boxes and rows that are not joined go back to white, so they are never shown as
            // invalid.
            if ((index != 0 && !orRadioButtons[index].Checked && !andRadioButtons[index].Checked) || !txtInput.Visible)
            {
                txtInput.BackColor = OwnColors.White;
                return;
            }

            // Items are cast to KeyValuePair<string, int>, and the Key is the localized action
            // label that is compared with the MessagesRes strings below.
            KeyValuePair<string, int> selectedItem = ((KeyValuePair<string, int>) action1comboboxlist[index].SelectedItem);
            string action = selectedItem.Key;

            // Bound boxes only make sense for the between and not-between actions, so any other
            // action marks them invalid.
            if (action != MessagesRes.ExceptionExtractionForm_Action_Is_between &&
                action != MessagesRes.ExceptionExtractionForm_Action_Is_not_between)
            {
                txtInput.BackColor = OwnColors.InvalidValue;
                return;
            }

            bool isDecimal = TryParseDecimal(txtInput.Text, out decimal valueAsDecimal);
            bool isDateTime = Utils.String2DateTime(txtInput.Text, null, out DateTime dateTime);
            bool isDateTimeOnlyOne = Utils.String2DateTimeOnlyOne(txtInput.Text, null, out dateTime, out DataTypeCombo dateTypeCombo);

            // Numeric wins over DateTime when text parses as both. A success from
            // String2DateTimeOnlyOne alone leaves Type as Text but still makes the box valid.
            if (isDecimal)
                txtInput.Type = DataType.Numeric;
            else if (isDateTime)
                txtInput.Type = DataType.DateTime;

            txtInput.BackColor = isDecimal || isDateTimeOnlyOne || isDateTime
                ? OwnColors.ValidValue
                : OwnColors.InvalidValue;
        }
        
        /// <summary>
        /// Finds the row by searching the value1, Field1 and Field2 radio lists in turn. It then
        /// re-runs the action handler for that row's combo box so the row's controls match the new
        /// choice.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnValuesOrColumnRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton) sender;
            int index = value1radiobuttonlist.IndexOf(radioButton);
            if (index == -1)
                index = Field1radiobuttonList.IndexOf(radioButton);
            if (index == -1)
                index = Field2radiobuttonList.IndexOf(radioButton);

            OnActionComboBoxSelectedIndexChanged(action1comboboxlist[index], null);
        }

        /// <summary>
        /// Handles the single value box of a row. It uses the same row and visibility check as the
        /// range-bound handler above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnInputValueTextBoxTextChanged(object sender, EventArgs e)
        {
            OwnTextBox txtInput = (OwnTextBox) sender;
            int index = value1textboxlist.IndexOf(txtInput);

            txtInput.Type = DataType.Text;//for validations it does not matter, but we use it in order to retrieve proper index

            if ((index != 0 && !orRadioButtons[index].Checked && !andRadioButtons[index].Checked) || !txtInput.Visible)
            {
                txtInput.BackColor = OwnColors.White;
                return;
            }

            KeyValuePair<string, int> selectedItem = ((KeyValuePair<string, int>)action1comboboxlist[index].SelectedItem);
            string action = selectedItem.Key;

            // Comparison actions accept a number or a date. For example, text that only
            // String2DateTimeOnlyOne accepts is green, but its Type stays Text.
            if (action == MessagesRes.ExceptionExtractionForm_Action_Is_equal_to ||
                action == MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to ||
                action == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than ||
                action == MessagesRes.ExceptionExtractionForm_Action_Is_less_than ||
                action == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than_or_equal_to ||
                action == MessagesRes.ExceptionExtractionForm_Action_Is_less_than_or_equal_to)
            {
                bool isDecimal = TryParseDecimal(txtInput.Text, out decimal valueAsDecimal);
                bool isDateTimeOnlyOne = Utils.String2DateTimeOnlyOne(txtInput.Text, null, out DateTime valueAsDate, out DataTypeCombo dateFormatForOnlyOneDate);
                bool isDateTime = Utils.String2DateTime(txtInput.Text, null, out valueAsDate);

                if (isDecimal)
                    txtInput.Type = DataType.Numeric;
                else if (isDateTime)
                    txtInput.Type = DataType.DateTime;

                txtInput.BackColor = isDecimal || isDateTimeOnlyOne || isDateTime
                    ? OwnColors.ValidValue 
                    : OwnColors.InvalidValue;
                return;
            }

            // Text-matching actions accept any non-empty text, so an empty box is red.
            if (action == MessagesRes.ExceptionExtractionForm_Action_Is_like ||
                action == MessagesRes.ExceptionExtractionForm_Action_Is_not_like ||
                action == MessagesRes.ExceptionExtractionForm_Action_Begins ||
                action == MessagesRes.ExceptionExtractionForm_Action_Ends ||
                action == MessagesRes.ExceptionExtractionForm_Action_Contains)
            {
                txtInput.BackColor = !string.IsNullOrEmpty(txtInput.Text) ? OwnColors.ValidValue : OwnColors.InvalidValue;
                return;
            }

            // Any action not listed above, such as between, is marked invalid in this box, because
            // its values go in the bound boxes.
            txtInput.BackColor = OwnColors.InvalidValue;
        }

        /// <summary>
        /// Gets the value from the text box, with numbers in US format for the comparison actions
        /// </summary>
        /// <param name="text">input text</param>
        /// <param name="selectedItem">selected action</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetValueFromTextbox(string text, string selectedItem)
        {
            string value;
            // Only the comparison and range actions are normalised. Like, begins, ends and
            // contains keep the raw text.
            if (selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_between ||
                selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_equal_to ||
                selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than ||
                selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than_or_equal_to ||
                selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_less_than ||
                selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_less_than_or_equal_to ||
                selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_not_between ||
                selectedItem == MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to)
            {
                // If the text parses as an international double, it is re-printed with usCulture
                // so the value no longer depends on the user's culture. For example, a parsed
                // 1234.5 becomes "1234.5" with no group separators. Text that does not parse, such
                // as a date, is passed through unchanged.
                value = Utils.IsDoubleInternational(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands)
                    ? Utils.ToDoubleInternational(text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands).ToString(Utils.usCulture)
                    : text;
            }
            else
            {
                value = text;
            }

            return value;
        }

        /// <summary>
        /// Makes radio buttons act as a group defined by controlradioselecteddic. Clicking an
        /// unchecked button checks it and unchecks every other button that maps to the same
        /// dictionary value. Clicking a button that is already checked does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Values2RadioButtonTOnClick(object sender, EventArgs eventArgs)
        {
            RadioButton rb = (RadioButton) sender;
            if (rb.Checked)
                return;

            rb.Checked = !rb.Checked;
            foreach (var control in controlradioselecteddic.Where(x => x.Value == controlradioselecteddic[rb]))
            {
                if (control.Key.Name != rb.Name)
                    ((RadioButton)control.Key).Checked = !rb.Checked;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void UpdateForm()
        {
            // Refreshes the first row from its action combo box and then from the condition radio
            // buttons.
            OnActionComboBoxSelectedIndexChanged(action1ComboBox_T, null);
            OnCondition2RadioButtonCheckedChanged(null, null); //first rule is always the default one

            // Each call finds the first row through the radio lists and runs the action handler
            // for that row again.
            OnValuesOrColumnRadioButtonCheckedChanged(Values2RadioButton_T, null);
            OnValuesOrColumnRadioButtonCheckedChanged(Values1RadioButton_T, null);
        }

        /// <summary>
        /// Keeps only the fractional part and rounds it to 8 places to drop floating-point noise.
        /// For example, 45000.75 gives 0.75. Because Truncate rounds toward zero, -2.25 gives
        /// -0.25.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static double GetTime(double amt)
        {
            amt = amt - Math.Truncate(amt);
            amt = Math.Round(amt, 8);
            return amt;
        }
    }
}
