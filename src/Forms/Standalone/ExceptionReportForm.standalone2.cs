using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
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
            using (var data = new CellValues(tempSheet.Range[tempSheet.Cells[2, 1], tempSheet.Cells[lastRowIndex, lastColumnIndex]]))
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
        /// The test of condition idx on a data row (1-based), or null for an action it has no test
        /// for; criterion describes the condition for the report's comment.
        /// </summary>
        private Func<int, bool> GetRowTest(CellValues data, Excel.Worksheet sheet, int idx, out string criterion)
        {
            string action = actionComboBoxes[idx].SelectedItem as string;
            int column = GetColumnIndexByCaptionGeneral(sheet, columnComboBoxes[idx].SelectedItem, Excel.XlFindLookIn.xlValues);
            criterion = string.Format("{0} {1}", columnComboBoxes[idx].SelectedItem, action);

            if (action == MessagesRes.ExceptionExtractionForm_Action_Blank)
            {
                return row => string.IsNullOrEmpty(Utils.ToString(data[row, column]));
            }
            if (action == MessagesRes.ExceptionExtractionForm_Action_NotBlank)
            {
                return row => !string.IsNullOrEmpty(Utils.ToString(data[row, column]));
            }
            if (action == MessagesRes.ExceptionExtractionForm_Action_Is_between || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_between)
            {
                double from = ToCriterionNumber(inputValueFromTextBoxes[idx].Text, action);
                double to = ToCriterionNumber(inputValueToTextBoxes[idx].Text, action);
                bool between = action == MessagesRes.ExceptionExtractionForm_Action_Is_between;
                criterion += string.Format(" {0} - {1}", inputValueFromTextBoxes[idx].Text, inputValueToTextBoxes[idx].Text);
                // A cell that is not a number is never between the bounds.
                return row => IsNumber(data[row, column]) && ToNumber(data[row, column]) >= from && ToNumber(data[row, column]) <= to ? between : !between;
            }
            if (datesRadioButtons[idx].Checked)
            {
                List<KeyValuePair<IDateData, List<double>>> dates = specificDatesButtons[idx].DateSearcher;
                bool equal = action == MessagesRes.ExceptionExtractionForm_Action_Is_equal_to;
                criterion += " " + specificDatesButtons[idx].Text;
                return row => IsNumber(data[row, column]) && IsSpecificDate(dates, ToNumber(data[row, column])) ? equal : !equal;
            }

            Func<int, object> other;
            if (columnRadioButtons[idx].Checked)
            {
                int otherColumn = GetColumnIndexByCaptionGeneral(sheet, inputColumnComboBoxes[idx].SelectedItem, Excel.XlFindLookIn.xlValues);
                other = row => data[row, otherColumn];
                criterion += " " + inputColumnComboBoxes[idx].SelectedItem;
            }
            else
            {
                string text = inputValueTextBoxes[idx].Text;
                bool isText = action == MessagesRes.ExceptionExtractionForm_Action_Is_like || action == MessagesRes.ExceptionExtractionForm_Action_Is_not_like
                    || action == MessagesRes.ExceptionExtractionForm_Action_Begins || action == MessagesRes.ExceptionExtractionForm_Action_Ends
                    || action == MessagesRes.ExceptionExtractionForm_Action_Contains || action == MessagesRes.ExceptionExtractionForm_Action_DoesNotContains;
                object value = isText ? (object)text : ToCriterionNumber(text, action);
                other = row => value;
                criterion += " " + text;
            }

            if (action == MessagesRes.ExceptionExtractionForm_Action_Is_equal_to)
                return row => IsNumber(data[row, column]) && IsNumber(other(row)) && ToNumber(data[row, column]) == ToNumber(other(row));
            if (action == MessagesRes.ExceptionExtractionForm_Action_Is_not_equal_to)
                return row => !IsNumber(data[row, column]) || !IsNumber(other(row)) || ToNumber(data[row, column]) != ToNumber(other(row));
            if (action == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than)
                return row => IsNumber(data[row, column]) && IsNumber(other(row)) && ToNumber(data[row, column]) > ToNumber(other(row));
            if (action == MessagesRes.ExceptionExtractionForm_Action_Is_less_than)
                return row => IsNumber(data[row, column]) && IsNumber(other(row)) && ToNumber(data[row, column]) < ToNumber(other(row));
            if (action == MessagesRes.ExceptionExtractionForm_Action_Is_greater_than_or_equal_to)
                return row => IsNumber(data[row, column]) && IsNumber(other(row)) && ToNumber(data[row, column]) >= ToNumber(other(row));
            if (action == MessagesRes.ExceptionExtractionForm_Action_Is_less_than_or_equal_to)
                return row => IsNumber(data[row, column]) && IsNumber(other(row)) && ToNumber(data[row, column]) <= ToNumber(other(row));
            if (action == MessagesRes.ExceptionExtractionForm_Action_Is_like || action == MessagesRes.ExceptionExtractionForm_Action_Contains)
                return row => Utils.ToString(data[row, column]).Contains(Utils.ToString(other(row)));
            if (action == MessagesRes.ExceptionExtractionForm_Action_Is_not_like || action == MessagesRes.ExceptionExtractionForm_Action_DoesNotContains)
                return row => !Utils.ToString(data[row, column]).Contains(Utils.ToString(other(row)));
            if (action == MessagesRes.ExceptionExtractionForm_Action_Begins)
                return row => Utils.ToString(data[row, column]).StartsWith(Utils.ToString(other(row)));
            if (action == MessagesRes.ExceptionExtractionForm_Action_Ends)
                return row => Utils.ToString(data[row, column]).EndsWith(Utils.ToString(other(row)));
            return null;
        }

        /// <summary>
        /// A typed criterion as a number: a date as its date number, else the number as typed.
        /// </summary>
        private double ToCriterionNumber(string text, string action)
        {
            if (Utils.String2DateTimeOnlyOne(text, null, out DateTime date, out _))
            {
                return date.ToOADate();
            }
            return Utils.ToDouble(GetValueFromTextbox(text, action), NumberStyles_, Utils.usCulture);
        }

        private static bool IsNumber(object value) => Utils.IsDouble(value, NumberStyles_, null, true);

        private static double ToNumber(object value) => Utils.ToDouble(value, NumberStyles_, null);

        private static bool IsSpecificDate(List<KeyValuePair<IDateData, List<double>>> dates, double value)
        {
            foreach (KeyValuePair<IDateData, List<double>> date in dates)
            {
                if (date.Value.Contains(value))
                {
                    return true;
                }
            }
            return false;
        }
    }
}
