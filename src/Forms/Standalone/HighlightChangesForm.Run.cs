/*
 * Runs the highlight-changes comparison using the form's options. Run turns the two groups of
 * colour radio buttons into Excel colour index values. It rejects the run when no highlighting
 * option is checked, or when changed and unchanged highlighting are both on with the same colour.
 * It then checks for protected sheets and compares either whole workbooks or one chosen pair of
 * worksheets. Afterwards it tidies the changes sheet and warns about row overflow and charts.
 * GetRGB maps the same index values to RGB colours, and IsEqual decides whether two cells match,
 * with config flags that can relax the result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using System.Globalization;
using TeamMateVSTO.Localization;

using Excel = Microsoft.Office.Tools.Excel;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class HighlightChangesForm : BaseForm
    {
        /// <summary>
        /// Maps only the five index values that Run can assign (6, 46, 3, 5, 4) to fixed RGB
        /// colours, so 46 gives (252, 170, 120); any other index returns false.
        /// </summary>
        public bool GetRGB(int colorindex, out Color color)
        {
            // The out value must be set on every path, so a caller that gets false also gets
            // black.
            color = Color.FromArgb(0, 0, 0);
            switch (colorindex)
            {
                case 5:
                    color = Color.FromArgb(90, 138, 198);
                    break;
                case 4:
                    color = Color.FromArgb(99, 190, 123);
                    break;
                case 3:
                    color = Color.FromArgb(248, 105, 107);
                    break;
                case 6:
                    color = Color.FromArgb(255, 235, 132);
                    break;
                case 46:
                    color = Color.FromArgb(252, 170, 120);
                    break;
                default:
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Logs one analytics segment, ending "On" when the workbook-compare radio button is
        /// checked and "Off" otherwise.
        /// </summary>
        public override void UpdateSegmentCountlyLog()
        {
            EventLogHelper.AddCountlySegment1(compareWorkbooksRadioButton.Checked ? "Highlight_CellsForm_On" : "Highlight_CellsForm_Off");
        }

        public override void Run()
        {
            SetStep(MessagesRes.ProgressForm_Prepare, true);

            // Buttons 1 to 5 map to indices 6, 46, 3, 5 and 4, and later checks overwrite earlier
            // ones; if no button in a group is checked, the field keeps its previous value.
            if (firstColorRadioButton1.Checked)
            {
                changedColorIndex = 6;
            }
            if (firstColorRadioButton2.Checked)
            {
                changedColorIndex = 46;
            }
            if (firstColorRadioButton3.Checked)
            {
                changedColorIndex = 3;
            }
            if (firstColorRadioButton4.Checked)
            {
                changedColorIndex = 5;
            }
            if (firstColorRadioButton5.Checked)
            {
                changedColorIndex = 4;
            }

            if (secondColorRadioButton1.Checked)
            {
                unchangedColorIndex = 6;
            }
            if (secondColorRadioButton2.Checked)
            {
                unchangedColorIndex = 46;
            }
            if (secondColorRadioButton3.Checked)
            {
                unchangedColorIndex = 3;
            }
            if (secondColorRadioButton4.Checked)
            {
                unchangedColorIndex = 5;
            }
            if (secondColorRadioButton5.Checked)
            {
                unchangedColorIndex = 4;
            }

            // This is set before validation, so it stays true even when one of the early returns
            // below ends the run.
            runStarted = true;

            // Fails only when all three boxes are unchecked; setting DialogResult to None keeps
            // the modal form open so the user can correct the choice.
            if (!hcHighCheckBox.Checked && !(hcSecondCheckBox.Checked || optionCheckBox.Checked))
            {
                progress_.Stop();
                ViewsHelper.ShowMessage(MessagesRes.HighlightChangesForm_You_have_not_selected_any_highlighting_options);
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            // Identical colours are rejected only when both changed and unchanged highlighting are
            // on; with either one off, matching indices are allowed.
            if (hcHighCheckBox.Checked && hcSecondCheckBox.Checked && changedColorIndex == unchangedColorIndex)
            {
                progress_.Stop();
                ViewsHelper.ShowMessage(MessagesRes.HighlightChangesForm_You_have_selected_the_same_highlighting_colour_for_both_cells_that_have_changed_and_cells_that_haven_t_changed_);
                DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            // When Cancel returns true, the run ends here with the colour fields already stored.
            if (Cancel(false, true))
            {
                return;
            }
            bool IsProtectSheet = false;

            // In workbook mode every sheet of both workbooks is scanned, and the flag test skips
            // further IsProtect calls once a protected sheet is found. The warning does not stop
            // the run: progress restarts and the workbook comparison still runs.
            if (compareWorkbooksRadioButton.Checked == true)
            {
                Workbook workbook1 = excelApplication_.Workbooks[latestWorkbookComboBox.SelectedItem];
                Workbook workbook2 = excelApplication_.Workbooks[previousWorkbookComboBox.SelectedItem];
                for (int i = 1; i <= workbook1.Worksheets.Count; i++)
                {
                    if (!IsProtectSheet && SheetHelper.IsProtect((Worksheet)workbook1.Worksheets[i]))
                    {
                        IsProtectSheet = true;
                    }
                }
                for (int i = 1; i <= workbook2.Worksheets.Count; i++)
                {
                    if (!IsProtectSheet && SheetHelper.IsProtect((Worksheet)workbook2.Worksheets[i]))
                    {
                        IsProtectSheet = true;
                    }
                }

                if (IsProtectSheet)
                {
                    progress_.Stop();
                    ViewsHelper.ShowMessage(MessagesRes.HighlightChangesForm_Protected_Worksheet);
                    SetStep(MessagesRes.Preparing, true);
                }

                RunHighlightChangesInWorkbook();
            }
            else
            {
                // In worksheet mode a protected sheet on either side skips the comparison entirely
                // after the message, and progress is not stopped first.
                Workbook workbook1 = excelApplication_.Workbooks[latestWorkbookComboBox.SelectedItem.ToString()];
                Workbook workbook2 = excelApplication_.Workbooks[previousWorkbookComboBox.SelectedItem.ToString()];
                Worksheet worksheet1 = (Worksheet)workbook1.Sheets[latestWorksheetComboBox.SelectedItem.ToString()];
                Worksheet worksheet2 = (Worksheet)workbook2.Sheets[previousWorksheetComboBox.SelectedItem.ToString()];

                if (SheetHelper.IsProtect(worksheet1))
                {
                    IsProtectSheet = true;
                }

                if (SheetHelper.IsProtect(worksheet2))
                {
                    IsProtectSheet = true;
                }

                if (IsProtectSheet)
                {
                    ViewsHelper.ShowMessage(MessagesRes.HighlightChangesForm_Protected_Worksheet_Compare_Worksheet);
                    SetStep(MessagesRes.ProgressForm_Prepare, true);
                }
                else
                {
                    RunHighlightChangesInWorksheet();
                }
            }

            Worksheet sheet;

            // This post-processing runs in both modes, even when the worksheet comparison was
            // skipped; nothing is done when the model has no changes sheet.
            sheet = BookHelper.GetWorksheetByName(model_, MessagesRes.HighlightChangesForm_Sheet_Changes);
            if (sheet != null)
            {
                sheet.Range[ConstsVar.AddressColumn, Type.Missing].Columns.AutoFit();
                sheet.Range[ConstsVar.ContentColumns, Type.Missing].Columns.AutoFit();
                sheet.Cells.VerticalAlignment = XlVAlign.xlVAlignTop;
            }

            // Warns when changesLastRow exceeds the limit returned by Utils.MaxRow(null).
            if (changesLastRow > Utils.MaxRow(null))
            {
                ViewsHelper.ShowMessage(MessagesRes.HighlightChangesForm_More1m);
            }

            if (hasCharts)
            {
                ViewsHelper.ShowMessage(MessagesRes.HighlightChangesForm_ContainChart);
            }
        }

        /// <summary>
        /// Clears merging across the whole sheet, but leaves protected sheets untouched.
        /// </summary>
        private void UnMerge(Worksheet sheet)
        {
            if (!SheetHelper.IsProtect(sheet))
                sheet.Cells.MergeCells = false;
        }

        /// <summary>
        /// The return value is strict equality, or numeric equality within a tolerance in mode 2.
        /// IsDevEqual carries a separate relaxed result set by modes 1, 3 and 4, so callers must
        /// read both.
        /// </summary>
        private bool IsEqual(CellValuesByColumn values1, CellValuesByColumn values2, int rowIndex, int colIndex, out bool IsDevEqual)
        {
            bool isEqual;
            bool IsEquivalent;
            NumberStyles styles = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;
            object rowColumn1 = values1[rowIndex, colIndex];
            object rowColumn2 = values2[rowIndex, colIndex];
            // Nulls become empty strings, so an empty cell equals an empty-string cell and Equals
            // always has a non-null receiver.
            if (rowColumn1 == null)
                rowColumn1 = string.Empty;
            if (rowColumn2 == null)
                rowColumn2 = string.Empty;

            IsEquivalent = false;
            IsDevEqual = false;
            // Boxed values of different types never match here: a double 1 and the string "1" are
            // unequal.
            isEqual = rowColumn1.Equals(rowColumn2);

            // Mode 1 applies when one value passes Utils.IsDouble and the other is a string. It
            // compares their text forms into IsDevEqual and marks the pair as handled, so modes 2
            // and 3 skip it.
            if (model_.Settings.Config.EnableDeveloperMode1 == 1)
            {
                if ((Utils.IsDouble(rowColumn1, styles, null, true) && rowColumn2 is string)
                    || (Utils.IsDouble(rowColumn2, styles, null, true) && rowColumn1 is string))
                {
                    string text1 = Utils.ToString(rowColumn1);
                    string text2 = Utils.ToString(rowColumn2);
                    IsDevEqual = text1.Equals(text2);
                    IsEquivalent = true;
                }
            }

            // Mode 2 replaces isEqual with an absolute tolerance when both values are numeric. For
            // example, 0.1+0.2 against 0.3 differs by about 5.6e-17 and counts as equal, while 1.0
            // against 1.0000002 differs by 2e-7 and does not.
            if (!IsEquivalent && model_.Settings.Config.EnableDeveloperMode2 == 1)
            {
                if (Utils.IsDouble(rowColumn1, styles, null, true) && Utils.IsDouble(rowColumn2, styles, null, true))
                {
                    double v1 = Utils.ToDouble(rowColumn1, styles, (CultureInfo)null);
                    double v2 = Utils.ToDouble(rowColumn2, styles, (CultureInfo)null);
                    isEqual = (Math.Abs(v1-v2) < 0.0000001);
                    IsEquivalent = true;
                }
            }

            // Mode 3 catches any pair not already handled and compares lowercase text, so "Total"
            // against "TOTAL" gives IsDevEqual true while isEqual stays false.
            if (!IsEquivalent && model_.Settings.Config.EnableDeveloperMode3 == 1)
            {
                string lower1 = Utils.ToString(rowColumn1).ToLower();
                string lower2 = Utils.ToString(rowColumn2).ToLower();
                IsDevEqual = lower1.Equals(lower2);
                IsEquivalent = true;
            }

            // Mode 4 ignores IsEquivalent. At the two fixed positions it sets IsDevEqual to true
            // when either sheet carries the summary sheet name; it never sets it to false.
            if (model_.Settings.Config.EnableDeveloperMode4 == 1)
            {
                if ((rowIndex == 8 && colIndex == 4) || (rowIndex == 14 && colIndex == 4))
                {
                    Worksheet sheet1 = (Worksheet)values1.Range.Parent;
                    Worksheet sheet2 = (Worksheet)values2.Range.Parent;
                    if (sheet2.Name == MessagesRes.SM_Sheet_Summary || sheet1.Name == MessagesRes.SM_Sheet_Summary)
                    {
                        IsDevEqual = true;
                    }
                }
            }

            return isEqual;
        }
    }
}
