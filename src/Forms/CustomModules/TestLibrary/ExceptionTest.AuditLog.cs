/*
 * Writes the audit-log entries for an exception test with up to two criteria and builds the lookup
 * tables that the logging depends on. UpdateList fills exceptionTypes, which pairs each action
 * caption with its combo-box index. It also groups the controls for each criterion into
 * two-element lists, where index 0 is the first criterion and index 1 the second. UpdateAuditLog
 * reads each action combo box's index and maps it back to a caption through exceptionTypes. It
 * then writes the selection, the action, the operand details and the output type through AuditLog
 * in a fixed order, so its action lookups need exceptionTypes already filled.
 */
using static System.Environment;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using intArray = System.Collections.Generic.List<int>;
using intArrayOfArrays = System.Collections.Generic.List<System.Collections.Generic.List<int>>;
using stringArray = System.Collections.Generic.List<string>;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
	public partial class ExceptionTest : TeamMateVSTO.Model.TestForm
	{
		/// <summary>
		/// Writes entries in this order: the first criterion's column and action, then its operand
		/// details. Next come the connective and the whole second criterion, but only when a
		/// connective radio button is checked. The output type is always written last.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UpdateAuditLog()
		{
            // action_T collects the first criterion's operand lines, and action_MN collects the
            // connective and then the second criterion's lines. Each line starts with "  - " and
            // ends with Environment.NewLine.
            string action_T = string.Empty;
			string action_MN = string.Empty;

            KeyValuePair<string, int> pair;
            AuditLog(selection1Label, GetTextValueControl(column1ComboBox), DelimiterLogEnum.Space);
            // The stored value is converted to an int and matched against the Value of each
            // exceptionTypes pair. For example, index 10 yields the Blank caption. If nothing
            // matches, FirstOrDefault returns a default KeyValuePair whose Key is null, so no
            // comparison below matches and the final else branch runs.
            int action1ComboBoxIdx = Utils.ToInt(test.GetValue(action1ComboBox));
            pair = exceptionTypes.FirstOrDefault(item => item.Value == action1ComboBoxIdx);
            string action = pair.Key;
            AuditLog(action1ComboBox, string.Empty, action, DelimiterLogEnum.Space);
            // Blank and NotBlank take no operand, so only an empty entry follows the action.
            if (action == MessagesRes.ExceptionExtractionForm_Action_Blank || action == MessagesRes.ExceptionExtractionForm_Action_NotBlank)
            {
                AuditLog(action1ComboBox, string.Empty, string.Empty, DelimiterLogEnum.CR);
            }
            else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_between || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_between)
            {
                // Row 0 of exceptionData holds the captions for the first target; column 0 and 1
                // frame the between range, column 2 labels the single value.
                action_T += string.Format("  - {0}: {1} {2}" + NewLine, exceptionData[0, 0], and1Label.Text, exceptionData[0, 1]);
                // Both bounds of the range go into one line, logged against the upper-bound text
                // box.
                AuditLog(inputValueTo1TextBox, string.Empty, action_T, DelimiterLogEnum.CR);
            }
            else
            {
                // The operand source depends on which radio button is checked: fixed values,
                // another column, or specific dates. Specific dates is the fallback whenever
                // neither of the first two is checked.
                if (GetBoolValueControl(values1RadioButton))
                    action_T += string.Format("  - {0}: {1}" + NewLine, exceptionData[0, 2], values1RadioButton.Text);
                else if (GetBoolValueControl(field1RadioButton))
                    action_T += string.Format("  - {0}: {1}" + NewLine, GetTextValueControl(inputColumn1ComboBox), test.GetText(field1RadioButton));
                else
                {
                    action_T += string.Format("  - {0}" + NewLine, date1RadioButton.Text);
                    // Each DateSearcher entry pairs a date field with its dates stored as doubles.
                    // Every date is converted to a DateTime and then to a string, and the results
                    // are joined on one line after the field's name. For example, two dates give
                    // "Name: d1, d2", and an empty list gives "Name: " with nothing after it.
                    foreach (KeyValuePair<IDateData, List<double>> dateData in column1SpeficDatesButton.DateSearcher)
                    {
                        string dates = string.Empty;
                        foreach (double date in dateData.Value)
                        {
                            // The separator is added only before the second and later dates, so
                            // the list never starts with a comma.
                            if (!string.IsNullOrEmpty(dates))
                                dates += ", ";
                            dates += Utils.DateTime2String(Utils.ToDateTime(date));
                        }
                        action_T += string.Format("  - {0}: {1}" + NewLine, dateData.Key.Name, dates);
                    }
                }
                AuditLog(values1RadioButton, string.Empty, action_T, DelimiterLogEnum.CR);
            }

            // The second criterion is logged only when the Or or And button is checked. If neither
            // is checked, action_MN stays empty and the whole block below is skipped.
            if (GetBoolValueControl(oneOr2RadioButton))
                action_MN += string.Format("  - {0}" + NewLine, oneOr2RadioButton.Text);
            else if (GetBoolValueControl(oneAnd2RadioButton))
                action_MN += string.Format("  - {0}" + NewLine, oneAnd2RadioButton.Text);
            if (!string.IsNullOrEmpty(action_MN))
            {
                // This uses the same index-to-caption lookup as the first criterion, with the same
                // null Key when nothing matches.
                int action2ComboBoxIdx = Utils.ToInt(test.GetValue(action2ComboBox));
                pair = exceptionTypes.FirstOrDefault(item => item.Value == action2ComboBoxIdx);
                action = pair.Key;
                AuditLog(oneOr2RadioButton, string.Empty, action_MN, DelimiterLogEnum.CR);
                AuditLog(selection2Label, GetTextValueControl(column2ComboBox), DelimiterLogEnum.Space);
                AuditLog(action2ComboBox_T, string.Empty, action, DelimiterLogEnum.Space);
                // action_MN still holds the connective line that was just logged. Without this
                // reset, that line would be repeated ahead of the second criterion's operand
                // lines.
                action_MN = string.Empty;
                // For Blank or NotBlank on the second criterion, nothing is written after the
                // action. The first criterion, by contrast, writes an empty entry in that case.
                if (action != MessagesRes.ExceptionExtractionForm_Action_Blank && action != MessagesRes.ExceptionExtractionForm_Action_NotBlank)
                {
                    // Row 1 of exceptionData is used here, where the first criterion used row 0.
                    if (action == MessagesRes.ExceptionExtractionForm_Action_Is_between || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_between)
                    {
                        // Row 1 of exceptionData holds the same captions as row 0, for the second
                        // target.
                        action_MN += string.Format("  - {0}: {1} {2}" + NewLine, exceptionData[1, 0], and2Label.Text, exceptionData[1, 1]);
                        AuditLog(inputValueTo2TextBox, string.Empty, action_MN, DelimiterLogEnum.CR);
                    }
                    else
                    {
                        // The operand source is chosen the same way as for the first criterion,
                        // again with specific dates as the fallback.
                        if (GetBoolValueControl(values2RadioButton))
                            action_MN += string.Format("  - {0}: {1}" + NewLine, exceptionData[1, 2], values2RadioButton.Text);
                        else if (GetBoolValueControl(field2RadioButton))
                            action_MN += string.Format("  - {0}: {1}" + NewLine, GetTextValueControl(inputColumn2ComboBox), test.GetText(field2RadioButton));
                        else
                        {
                            action_MN += string.Format("  - {0}" + NewLine, date2RadioButton.Text);
                            foreach (KeyValuePair<IDateData, List<double>> dateData in column2SpeficDatesButton.DateSearcher)
                            {
                                string dates = string.Empty;
                                foreach (double date in dateData.Value)
                                {
                                    if (!string.IsNullOrEmpty(dates))
                                        dates += ", ";
                                    dates += Utils.DateTime2String(Utils.ToDateTime(date));
                                }
                                action_MN += string.Format("  - {0}: {1}" + NewLine, dateData.Key.Name, dates);
                            }
                        }
                        // All operand lines of the second criterion go out as one entry against
                        // the second values button.
                        AuditLog(values2RadioButton, string.Empty, action_MN, DelimiterLogEnum.CR);
                    }
                }
            }

            // The output type falls through the two checked tests to noneRadioButton, so that option
            // is logged whenever neither of the others is checked.
            AuditLog(pivotRadioButton, TeamMateVSTO.Localization.MessagesRes.BetweenTest_OutputType, GetBoolValueControl(pivotRadioButton) ? pivotRadioButton.Text : (GetBoolValueControl(reportRadioButton) ? reportRadioButton.Text : noneRadioButton.Text), DelimiterLogEnum.CR);
		}

		/// <summary>
		/// Fills the caption and action tables and builds the per-criterion control lists that pair
		/// each first-criterion control with its second-criterion counterpart.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateList()
		{
			// The first caption is taken from the calculated-field label, and the other three are
			// fixed criteria captions.
			columnCaptions_.Add(test.GetText(lblCalculatedField));
			columnCaptions_.Add(MessagesRes.ExceptionExtractionForm_Column_TC_CRITERIA_1);
			columnCaptions_.Add(MessagesRes.ExceptionExtractionForm_Column_TC_CRITERIA_2);
			columnCaptions_.Add(MessagesRes.ExceptionExtractionForm_Column_TC_CRITERIA_3);

			// Clearing first means that repeated calls rebuild the table instead of adding
			// duplicate pairs.
			exceptionTypes.Clear();
			// Each Value equals the pair's position, from 0 to 14. UpdateAuditLog relies on this
			// to turn a combo-box index back into its caption.
			exceptionTypes.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_between, 0));
			exceptionTypes.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_not_between, 1));
			exceptionTypes.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_equal_to, 2));
			exceptionTypes.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to, 3));
			exceptionTypes.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_greater_than, 4));
			exceptionTypes.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_less_than, 5));
			exceptionTypes.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_greater_than_or_equal_to, 6));
			exceptionTypes.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_less_than_or_equal_to, 7));
			exceptionTypes.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_like, 8));
			exceptionTypes.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_not_like, 9));
			exceptionTypes.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Blank, 10));
			exceptionTypes.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_NotBlank, 11));
			exceptionTypes.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Begins, 12));
			exceptionTypes.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Ends, 13));
			exceptionTypes.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Contains, 14));

			// In each list below, index 0 holds the first criterion's control and index 1 the
			// second's.
			action1comboboxlist = new List<OwnComboBox>() { action1ComboBox, action2ComboBox };
			// Only the second criterion is joined to a previous one, so the first criterion has no
			// Or button and its slot holds null. Any code that reads index 0 of this list gets
			// null.
			orRadioButtons = new List<RadioButton>() { null, oneOr2RadioButton };
			comboBox1select = new List<OwnComboBox>() { column1ComboBox, column2ComboBox };
			Field1radiobuttonList = new List<RadioButton>() { field1RadioButton, field2RadioButton };
			column12specificButton = new List<OwnSpecificDatesButton>() { column1SpeficDatesButton, column2SpeficDatesButton };
			// Despite its name, this list holds the specific-dates radio buttons, which are the
			// third operand source.
			Field2radiobuttonList = new List<RadioButton>() { date1RadioButton, date2RadioButton };
			andlabellist = new List<Label>() { and1Label, and2Label };
			comboBox2select = new List<OwnComboBox>() { inputColumn1ComboBox, inputColumn2ComboBox };
			value2FROMtextboxlist = new List<TextBox>() { inputValueFrom1TextBox, inputValueFrom2TextBox };
			value1textboxlist = new List<TextBox>() { inputValue1TextBox, inputValue2TextBox };
			value2textboxlist = new List<TextBox>() { inputValueTo1TextBox, inputValueTo2TextBox };
			// Index 0 is null for the same reason as in orRadioButtons.
			andRadioButtons = new List<RadioButton>() { null, oneAnd2RadioButton };
			value1radiobuttonlist = new List<RadioButton>() { values1RadioButton, values2RadioButton };
		}
	}
}
