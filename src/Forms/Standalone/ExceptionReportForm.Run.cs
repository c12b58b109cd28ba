using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using TeamMateVSTO.Forms.CustomModules.TestLibrary;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.Model;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class ExceptionReportForm
    {
        private const NumberStyles NumberStyles_ = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;

        // The mark of the rows that meet the criteria, in the column added to the working copy.
        private const string ExceptionMark = "X";

        /// <summary>
        /// Marks on a copy of the sheet the rows that meet the criteria (condition 1, then
        /// conditions 2 and 3 joined by "and" with the first join button, by "or" with the
        /// second) and extracts them to the report sheet, as the test library's exception test
        /// evaluates its conditions.
        /// </summary>
        public override void Run()
        {
            SetStep(MessagesRes.ProgressForm_Copying_Source, true);
            Excel.Worksheet sourceSheet = ActiveSheet;
            Excel.Worksheet tempSheet = BookHelper.CopySheet(sourceSheet, Utils.GetRndName());
            temporySheet = tempSheet;
            int lastRowIndex = SheetHelper.GetLastRowIndex(tempSheet);
            int lastColumnIndex = SheetHelper.GetLastColumnIndex(tempSheet);
            if (lastRowIndex < 2)
            {
                return;
            }

            SetStep(MessagesRes.ProgressForm_Prepare, true);
            int rows = lastRowIndex - 1;
            bool[] isException = new bool[rows];
            var criteria = new List<string>();
            using (var data = new AnyValuesCM(new SourceSM { Sheet = tempSheet }, false))
            {
                for (int idx = 0; idx < actionComboBoxes.Count; idx++)
                {
                    if (idx != 0 && !firstJoinRadioButtons[idx].Checked && !secondJoinRadioButtons[idx].Checked)
                    {
                        continue;
                    }
                    if (Cancel(false, true))
                    {
                        return;
                    }
                    Func<int, bool> rowTest = GetRowTest(data, tempSheet, idx, out string criterion);
                    criteria.Add(criterion);
                    bool and = idx != 0 && firstJoinRadioButtons[idx].Checked;
                    for (int row = 1; row <= rows; row++)
                    {
                        bool met = rowTest != null && rowTest(row);
                        isException[row - 1] = idx == 0 ? met : and ? isException[row - 1] && met : isException[row - 1] || met;
                    }
                }
            }

            string caption = MessagesRes.ExceptionExtractionForm_Extraction_Report;
            SetColumnCaption(tempSheet.Cells[1, lastColumnIndex + 1], caption);
            using (var marks = new CellValues(tempSheet.Range[tempSheet.Cells[2, lastColumnIndex + 1], tempSheet.Cells[lastRowIndex, lastColumnIndex + 1]]))
            {
                for (int row = 1; row <= rows; row++)
                {
                    marks[row, 1] = isException[row - 1] ? ExceptionMark : string.Empty;
                }
            }
            if (Cancel(false, true))
            {
                return;
            }

            Excel.Worksheet resultSheet = pivot_.Make(sheetNames_[0], lastRowIndex, lastColumnIndex + 1, caption, ExceptionMark, false);
            ((Excel.Range)tempSheet.Cells[1, lastColumnIndex + 1]).EntireColumn.Delete(Type.Missing);
            if (resultSheet == null)
            {
                activeSourceSheet.Activate();
                ViewsHelper.ShowMessage(MessagesRes.ExceptionExtractionForm_No_records_matched_your_criteria__cannot_create_report);
                DialogResult = DialogResult.OK;
                return;
            }

            SetStep(MessagesRes.ProgressForm_Finalising, true);
            string comment = string.Join("\r\n", criteria.ToArray());
            comment += string.Format("\r\n{0}: {1}", MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(resultSheet) - 1);
            SetToolComment(resultSheet, sourceSheet, caption, comment, true, null);
            SheetHelper.ActivateFirstCellAndFillTab(resultSheet, false);
            ConvertToTable(resultSheet, false, false, true);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// The test of condition idx on a data row (1-based), as the test library's exception test
        /// builds it from the criteria typed here (never read as times), or null for an action it
        /// has no test for; criterion describes the condition for the report's comment.
        /// </summary>
        private Func<int, bool> GetRowTest(AnyValuesCM data, Excel.Worksheet sheet, int idx, out string criterion)
        {
            string action = actionComboBoxes[idx].SelectedItem as string;
            int column = GetColumnIndexByCaptionGeneral(sheet, columnComboBoxes[idx].SelectedItem, Excel.XlFindLookIn.xlValues);
            string text = inputValueTextBoxes[idx].Text;
            criterion = string.Format("{0} {1}", columnComboBoxes[idx].SelectedItem, action);
            if (action == MessagesRes.ExceptionExtractionForm_Action_Is_between || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_between)
                criterion += string.Format(" {0} - {1}", inputValueFromTextBoxes[idx].Text, inputValueToTextBoxes[idx].Text);
            else if (action != MessagesRes.ExceptionExtractionForm_Action_Blank && action != MessagesRes.ExceptionExtractionForm_Action_NotBlank)
                criterion += " " + (datesRadioButtons[idx].Checked ? specificDatesButtons[idx].Text : columnRadioButtons[idx].Checked ? inputColumnComboBoxes[idx].SelectedItem : text);
            // The test has no "does not contain": its "is not like" is that test.
            return ExceptionTest.GetRowTest(data, column, action == MessagesRes.ExceptionExtractionForm_Action_DoesNotContains ? MessagesRes.ExceptionExtractionForm_Action_Is_not_like : action,
                ToCriterionValue(inputValueFromTextBoxes[idx].Text, action), DataTypeCombo.Any, ToCriterionValue(inputValueToTextBoxes[idx].Text, action), DataTypeCombo.Any,
                Utils.ToDouble(ToCriterionValue(text, action), NumberStyles_, Utils.usCulture), DataTypeCombo.Any, text, specificDatesButtons[idx].DateSearcher,
                valueRadioButtons[idx].Checked, columnRadioButtons[idx].Checked, () => GetColumnIndexByCaptionGeneral(sheet, inputColumnComboBoxes[idx].SelectedItem, Excel.XlFindLookIn.xlValues));
        }

        /// <summary>
        /// A typed criterion in US form: a date as its date number, else the number as typed.
        /// </summary>
        private string ToCriterionValue(string text, string action)
        {
            return Utils.String2DateTimeOnlyOne(text, null, out DateTime date, out _) ? date.ToOADate().ToString("R", Utils.usCulture) : GetValueFromTextbox(text, action);
        }
    }
}
