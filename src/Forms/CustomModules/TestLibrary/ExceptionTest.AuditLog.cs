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
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void UpdateAuditLog()
		{
            string action_T = string.Empty;
			string action_MN = string.Empty;

            KeyValuePair<string, int> pair;
            AuditLog(NRHZGEUCS26, GetTextValueControl(bfsZGuqnaqi), DelimiterLogEnum.Space);
            // The stored value is a combo index, mapped back to its caption through the pairs
            // built in UpdateList; an index with no pair yields a default pair whose Key is null,
            // which then matches none of the branches below and falls to the specific-value
            // branch.
            int action1ComboBoxIdx = Utils.ToInt(test.GetValue(kabZGYVLj2j));
            // Lookup is by Value, so each index in the list must be unique or only the first
            // caption is logged.
            pair = beKZG06VYR6.FirstOrDefault(item => item.Value == action1ComboBoxIdx);
            string action = pair.Key;
            AuditLog(kabZGYVLj2j, string.Empty, action, DelimiterLogEnum.Space);
            // Blank and NotBlank take no operand, so only an empty line is written for them.
            if (action == MessagesRes.ExceptionExtractionForm_Action_Blank || action == MessagesRes.ExceptionExtractionForm_Action_NotBlank)
            {
                AuditLog(kabZGYVLj2j, string.Empty, string.Empty, DelimiterLogEnum.CR);
            }
            else if (action == MessagesRes.ExceptionExtractionForm_Action_Is_between || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_between)
            {
                // Row 0 of XZhZGx4Srkl holds the captions for the first target; column 0 and 1
                // frame the between range, column 2 labels the single value.
                action_T += string.Format("  - {0}: {1} {2}" + NewLine, XZhZGx4Srkl[0, 0], xrcZGtUIDbi.Text, XZhZGx4Srkl[0, 1]);
                AuditLog(v2AZGTYeC5r, string.Empty, action_T, DelimiterLogEnum.CR);
            }
            else
            {
                if (GetBoolValueControl(PFLZGKEvHnd))
                    action_T += string.Format("  - {0}: {1}" + NewLine, XZhZGx4Srkl[0, 2], PFLZGKEvHnd.Text);
                else if (GetBoolValueControl(rq7ZGnqAXLk))
                    action_T += string.Format("  - {0}: {1}" + NewLine, GetTextValueControl(n7sZG4m0BLs), test.GetText(rq7ZGnqAXLk));
                else
                {
                    action_T += string.Format("  - {0}" + NewLine, brkZG1kgwit.Text);
                    // Each date group is logged on its own line as "name: d1, d2, ..."; a group
                    // with no dates logs the name followed by an empty list.
                    foreach (KeyValuePair<IDateData, List<double>> dateData in KW1ZGvYPNqS.DateSearcher)
                    {
                        string dates = string.Empty;
                        foreach (double date in dateData.Value)
                        {
                            // The separator goes before every date but the first, so a group of
                            // three dates gives "d1, d2, d3" with no trailing comma.
                            if (!string.IsNullOrEmpty(dates))
                                dates += ", ";
                            dates += Utils.DateTime2String(Utils.ToDateTime(date));
                        }
                        action_T += string.Format("  - {0}: {1}" + NewLine, dateData.Key.Name, dates);
                    }
                }
                AuditLog(PFLZGKEvHnd, string.Empty, action_T, DelimiterLogEnum.CR);
            }

            // The second target is logged only when one of these two options is checked; otherwise
            // its whole block, including its action, is skipped.
            if (GetBoolValueControl(pqmZGHvDqUy))
                action_MN += string.Format("  - {0}" + NewLine, pqmZGHvDqUy.Text);
            else if (GetBoolValueControl(fJyZGI36LG3))
                action_MN += string.Format("  - {0}" + NewLine, fJyZGI36LG3.Text);
            if (!string.IsNullOrEmpty(action_MN))
            {
                // This reuses pair and action from the first target, so anything below that needs
                // the first action must read it before this point.
                int action2ComboBoxIdx = Utils.ToInt(test.GetValue(g6NZGpu5A6o));
                pair = beKZG06VYR6.FirstOrDefault(item => item.Value == action2ComboBoxIdx);
                action = pair.Key;
                AuditLog(pqmZGHvDqUy, string.Empty, action_MN, DelimiterLogEnum.CR);
                AuditLog(hmbZGyBtIiB, GetTextValueControl(X9NZG6pjpG7), DelimiterLogEnum.Space);
                AuditLog(action2ComboBox_T, string.Empty, action, DelimiterLogEnum.Space);
                // Cleared so the operand text for the second target does not repeat the option
                // line already logged.
                action_MN = string.Empty;
                if (action != MessagesRes.ExceptionExtractionForm_Action_Blank && action != MessagesRes.ExceptionExtractionForm_Action_NotBlank)
                {
                    if (action == MessagesRes.ExceptionExtractionForm_Action_Is_between || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_between)
                    {
                        // Row 1 of XZhZGx4Srkl holds the same captions as row 0, for the second
                        // target.
                        action_MN += string.Format("  - {0}: {1} {2}" + NewLine, XZhZGx4Srkl[1, 0], fyNZGmHng71.Text, XZhZGx4Srkl[1, 1]);
                        AuditLog(SZGZGrRt5bA, string.Empty, action_MN, DelimiterLogEnum.CR);
                    }
                    else
                    {
                        if (GetBoolValueControl(uZaZGWrs9lQ))
                            action_MN += string.Format("  - {0}: {1}" + NewLine, XZhZGx4Srkl[1, 2], uZaZGWrs9lQ.Text);
                        else if (GetBoolValueControl(CoXZGFlaAep))
                            action_MN += string.Format("  - {0}: {1}" + NewLine, GetTextValueControl(p0XZGqJIBZn), test.GetText(CoXZGFlaAep));
                        else
                        {
                            action_MN += string.Format("  - {0}" + NewLine, xmbZGwbCYmY.Text);
                            foreach (KeyValuePair<IDateData, List<double>> dateData in DUXZGsZs8lh.DateSearcher)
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
                        AuditLog(uZaZGWrs9lQ, string.Empty, action_MN, DelimiterLogEnum.CR);
                    }
                }
            }

            // The output type falls through the two checked tests to C8sZGjQvQ3p, so that option
            // is logged whenever neither of the others is checked.
            AuditLog(fBXZGei1KHw, TeamMateVSTO.Localization.MessagesRes.BetweenTest_OutputType, GetBoolValueControl(fBXZGei1KHw) ? fBXZGei1KHw.Text : (GetBoolValueControl(deQZG5b9r8i) ? deQZG5b9r8i.Text : C8sZGjQvQ3p.Text), DelimiterLogEnum.CR);
		}

		/// <summary>
		/// Appends to columnCaptions_ without clearing it, unlike the action list, so a second call
		/// adds the four captions again.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void UpdateList()
		{
			columnCaptions_.Add(test.GetText(WOsZGPokb8E));
			columnCaptions_.Add(MessagesRes.ExceptionExtractionForm_Column_TC_CRITERIA_1);
			columnCaptions_.Add(MessagesRes.ExceptionExtractionForm_Column_TC_CRITERIA_2);
			columnCaptions_.Add(MessagesRes.ExceptionExtractionForm_Column_TC_CRITERIA_3);

			// Cleared first so repeated calls rebuild the list without duplicate pairs.
			beKZG06VYR6.Clear();
			// The int in each pair is the combo index that UpdateAuditLog matches against the
			// stored value, so this order must stay in step with the combo items.
			beKZG06VYR6.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_between, 0));
			beKZG06VYR6.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_not_between, 1));
			beKZG06VYR6.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_equal_to, 2));
			beKZG06VYR6.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to, 3));
			beKZG06VYR6.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_greater_than, 4));
			beKZG06VYR6.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_less_than, 5));
			beKZG06VYR6.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_greater_than_or_equal_to, 6));
			beKZG06VYR6.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_less_than_or_equal_to, 7));
			beKZG06VYR6.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_like, 8));
			beKZG06VYR6.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Is_not_like, 9));
			beKZG06VYR6.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Blank, 10));
			beKZG06VYR6.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_NotBlank, 11));
			beKZG06VYR6.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Begins, 12));
			beKZG06VYR6.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Ends, 13));
			beKZG06VYR6.Add(new System.Collections.Generic.KeyValuePair<string, int>(TeamMateVSTO.Localization.MessagesRes.ExceptionExtractionForm_Action_Contains, 14));

			// Each list below pairs a first-target control at index 0 with its second-target
			// control at index 1.
			WTUZAFQeJ4A = new List<OwnComboBox>() { kabZGYVLj2j, g6NZGpu5A6o };
			// The first target has no control of this kind, so index 0 is null and any code
			// walking this list must allow for it.
			TPcZAyTAhXT = new List<RadioButton>() { null, pqmZGHvDqUy };
			fPiZApVgrqT = new List<OwnComboBox>() { bfsZGuqnaqi, X9NZG6pjpG7 };
			woAZA6M3d2L = new List<RadioButton>() { rq7ZGnqAXLk, CoXZGFlaAep };
			IPqZAvN9cnj = new List<OwnSpecificDatesButton>() { KW1ZGvYPNqS, DUXZGsZs8lh };
			lE7ZA4KbZiY = new List<RadioButton>() { brkZG1kgwit, xmbZGwbCYmY };
			BA8ZAa4OcSQ = new List<Label>() { xrcZGtUIDbi, fyNZGmHng71 };
			DyyZATPkUc4 = new List<OwnComboBox>() { n7sZG4m0BLs, p0XZGqJIBZn };
			xULZAt0JWLl = new List<TextBox>() { YvSZGcHNnrN, jo3ZGlApHsu };
			WCKZAcjoHQZ = new List<TextBox>() { vwZZGaZOYBs, quyZGRaySpY };
			cKiZAsEke1r = new List<TextBox>() { v2AZGTYeC5r, SZGZGrRt5bA };
			// Index 0 is null for the same reason as in TPcZAyTAhXT.
			D7TZARvsHA4 = new List<RadioButton>() { null, fJyZGI36LG3 };
			vycZArSS5DW = new List<RadioButton>() { PFLZGKEvHnd, uZaZGWrs9lQ };
		}
	}
}
