/*
 * Sets up the heat-map dialog and checks its input before running. OnInit fills the value-field
 * and summary lists from form state and the active worksheet, and gives each min/mid/max scale row
 * a default kind and color. It then calls the scale-kind and hide-panel handlers once so they act
 * on those defaults. OnOkButtonClick runs three gates in order: the missing-input check,
 * ValidExecute's ordering rules for the min, mid and max thresholds, and finally TryRun.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TypeColor = TeamMateVSTO.Model.TypeColorEnum;

namespace TeamMateVSTO.Forms
{
    public partial class HeatMapForm : BaseForm
    {
        protected override bool OnInit()
        {
            try
            {
                // The width is recorded here, before the handlers called at the end of this method
                // run.
                oldWidth_ = Width;

                groupBoxes_ = new List<Control>
                {
                    valueGroupBox,
                    rowsGroupBox,
                    secondDateGroupBox,
                    outputGroupBox,
                    secondTimeGroupBox,
                    columnsGroupBox,
                    dateGroupBox,
                    sortGroupBox,
                    timeGroupBox,
                    colorGroupBox,
                    otherGroupBox
                };

                hidePanel.Init();

                rowFieldGroupBoxes_ = new List<Control>
                {
                    rowsGroupBox,
                    secondDateGroupBox,
                    outputGroupBox,
                    secondTimeGroupBox,
                    infoGroupBox
                };

                columnFieldGroupBoxes_ = new List<Control>
                {
                    columnsGroupBox,
                    dateGroupBox,
                    sortGroupBox,
                    timeGroupBox,
                    noteGroupBox
                };

                // The summary combo holds the consolidationFunctionData_ entries themselves, not
                // their text, so the selected item gives back the whole entry.
                foreach (var consolidationFunctionData in consolidationFunctionData_)
                {
                    summaryComboBox.Items.Add(consolidationFunctionData);
                }

                // If the active sheet is not a Worksheet, this cast throws, and the catch below
                // logs the error and makes OnInit return false.
                var ws = (Worksheet)model_.ExcelApplication.ActiveSheet;

                // Column types are worked out before the binding on the next line, which fills the
                // value-field combo only with columns treated as numeric.
                DeterminingTypeColumns(ws);
                BindingComboBox(valueFieldComboBox, DataTypeCombo.Numeric, null, false);
                toDatePicker.Value = DateTime.Now;
                fromDatePicker.Value = DateTime.Now;
                secondToDatePicker.Value = DateTime.Now;
                secondFromDatePicker.Value = DateTime.Now;

                Utils.SetEnumValues(minTypeComboBox, typeof(TypeMinEnum),
                        new List<object>
                        {
                            TypeMinEnum.LowestValue,
                            TypeMinEnum.Number,
                            TypeMinEnum.Percentile
                        }
                    );

                Utils.SetEnumValues(midTypeComboBox, typeof(TypeMinEnum),
                        new List<object>
                        {
                            TypeMinEnum.Number,
                            TypeMinEnum.Percentile,
                            TypeMinEnum.None
                        }
                    );

                Utils.SetEnumValues(maxTypeComboBox, typeof(TypeMinEnum),
                        new List<object>
                        {
                            TypeMinEnum.HighestValue,
                            TypeMinEnum.Number,
                            TypeMinEnum.Percentile
                        }
                    );

                // The defaults are picked by position in the lists above: minimum LowestValue,
                // midpoint Percentile (index 1 of Number, Percentile, None), maximum HighestValue.
                minTypeComboBox.SelectedIndex = 0;
                midTypeComboBox.SelectedIndex = 1;
                maxTypeComboBox.SelectedIndex = 0;

                Utils.SetEnumValues(minColorComboBox, typeof(TypeColor), null);
                Utils.SetEnumValues(midColorComboBox, typeof(TypeColor), null);
                Utils.SetEnumValues(maxColorComboBox, typeof(TypeColor), null);
                // Indices 0, 1 and 2 give the three ends of the scale different colors, and
                // UpdateColor is then applied to each combo.
                minColorComboBox.SelectedIndex = 0;
                midColorComboBox.SelectedIndex = 1;
                maxColorComboBox.SelectedIndex = 2;
                UpdateColor(minColorComboBox);
                UpdateColor(midColorComboBox);
                UpdateColor(maxColorComboBox);

                // The handlers are called directly with null sender and arguments so their logic
                // runs on the defaults chosen above, so they must not dereference either
                // parameter.
                minTypeComboBox__SelectedIndexChanged(null, null);
                midTypeComboBox__SelectedIndexChanged(null, null);
                maxTypeComboBox__SelectedIndexChanged(null, null);
                hidePanel_ClickHideButton(null, null);

                return true;
            }
            catch (Exception ex)
            {
                // The workbook title goes with the logged exception, and returning false reports
                // that initialization failed.
                EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title, null);
                return false;
            }
        }

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            // A true result means some input is missing, so the method stops here without
            // validating or running.
            if (CheckMissedInput(new List<Control>()))
                return;

            if (!ValidExecute())
            {
                // Setting DialogResult back to None keeps a modal dialog open after the OK click,
                // so the user can correct the thresholds.
                DialogResult = DialogResult.None;
                return;
            }

            TryRun(new List<Control> { maxColorComboBox, minColorComboBox, midColorComboBox }, true);
        }

        private bool ValidExecute()
        {
            // Each scale-kind combo item is unboxed as a KeyValuePair<string, int>, and only its
            // integer Value is compared below.
            var minType = (KeyValuePair<string, int>)minTypeComboBox.SelectedItem;
            var midType = (KeyValuePair<string, int>)midTypeComboBox.SelectedItem;
            var maxType = (KeyValuePair<string, int>)maxTypeComboBox.SelectedItem;

            // Thresholds are compared only when both ends of a pair carry the same kind value, 2
            // or 3, and each rule requires the lower end to be strictly less. For example, min 50
            // and mid 50 both of kind 2 fail because 50 >= 50, while min of kind 2 with mid of
            // kind 3 is never compared.
            if (minType.Value == 2 && midType.Value == 2
                && minValueTextBox.Text.ToDouble() >= midValueTextBox.Text.ToDouble())
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.HeatMapForm_must_be_greater_mid_min,
                    MessagesRes.HeatMapForm_midpoint, MessagesRes.HeatMapForm_minimum));
                return false;
            }

            if (minType.Value == 2 && maxType.Value == 2
                && minValueTextBox.Text.ToDouble() >= maxValueTextBox.Text.ToDouble())
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.HeatMapForm_must_be_greater_max_min,
                    MessagesRes.HeatMapForm_maximum, MessagesRes.HeatMapForm_minimum));
                return false;
            }

            if (midType.Value == 2 && maxType.Value == 2
                && midValueTextBox.Text.ToDouble() >= maxValueTextBox.Text.ToDouble())
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.HeatMapForm_must_be_greater_max_mid,
                    MessagesRes.HeatMapForm_maximum, MessagesRes.HeatMapForm_midpoint));
                return false;
            }

            // These three checks repeat the kind-2 rules for kind 3: min below mid, min below max,
            // mid below max, and the first violation found is the only one reported.
            if (minType.Value == 3 && midType.Value == 3
                && minValueTextBox.Text.ToDouble() >= midValueTextBox.Text.ToDouble())
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.HeatMapForm_must_be_greater_mid_min,
                    MessagesRes.HeatMapForm_midpoint, MessagesRes.HeatMapForm_minimum));
                return false;
            }

            if (minType.Value == 3 && maxType.Value == 3
                && minValueTextBox.Text.ToDouble() >= maxValueTextBox.Text.ToDouble())
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.HeatMapForm_must_be_greater_max_min,
                    MessagesRes.HeatMapForm_maximum, MessagesRes.HeatMapForm_minimum));
                return false;
            }

            if (midType.Value == 3 && maxType.Value == 3
                && midValueTextBox.Text.ToDouble() >= maxValueTextBox.Text.ToDouble())
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.HeatMapForm_must_be_greater_max_mid,
                    MessagesRes.HeatMapForm_maximum, MessagesRes.HeatMapForm_midpoint));
                return false;
            }

            // All six rules passed or did not apply, so the caller goes on to TryRun.
            return true;
        }
    }
}
