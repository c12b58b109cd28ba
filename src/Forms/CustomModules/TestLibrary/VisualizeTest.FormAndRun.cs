namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    using Model;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TeamMateVSTO.Controls;
    using TeamMateVSTO.Localization;

    public partial class VisualizeTest : TestForm
    {
        public override void UpdateForm() {
            // Defaults to step 1, so a SelectedIndex of -1 or above 3 still shows the first step.
            // Indexes 0 to 3 map to keys 1 to 4.
            int key = 1;
            using (DrawingChanges drawingChanges = new DrawingChanges(FuncXTypeComboBox_T.Parent)) {
                if (FuncXTypeComboBox_T.SelectedIndex == 0)
                    key = 1;
                if (FuncXTypeComboBox_T.SelectedIndex == 1)
                    key = 2;
                if (FuncXTypeComboBox_T.SelectedIndex == 2)
                    key = 3;
                if (FuncXTypeComboBox_T.SelectedIndex == 3)
                    key = 4;
                // Each control is shown and enabled only when its step key matches. Null entries
                // in a step's list are skipped.
                foreach (KeyValuePair<int, List<System.Windows.Forms.Control>> item0 in controlsByStep) {
                    foreach (System.Windows.Forms.Control control in item0.Value) {
                        if (control == null)
                            continue;
                        SetVisible(control, item0.Key == key);
                        SetEnabled(control, item0.Key == key);
                    }
                }
                // This runs after the step loop so it overrides the enabling there. The
                // non-short-circuit & evaluates both flags. The date, time, value, group-size and
                // unit controls stay disabled unless in design mode or the processing method is
                // Excel.
                if (!module_.IsDesignMode & !module_.processingMethodIsExcel) {
                    StartDatePicker_T.Enabled = StartDateLabel_T.Enabled = EndDatePicker_T.Enabled = EndDateLabel_T.Enabled = false;
                    StartTimeLabel_T.Enabled = StartTimeTextBox_T.Enabled = EndTimeLabel_T.Enabled = EndTimeOwnTextBox_T.Enabled = false;
                    StartOwnTextBox_T.Enabled = EndOwnTextBox_T.Enabled = false;
                    StartValueLabel_T.Enabled = EndValueLabel_T.Enabled = false;
                    GroupSizeLabel_T.Enabled = GroupSizeTextBox_T.Enabled = false;
                    HoursCheckBox_T.Enabled = MinutesCheckBox_T.Enabled = SecondsCheckBox_T.Enabled = false;
                }
                FuncXTypeComboBox_T.UpdateBackColor();
                FuncYTypeComboBox_T.UpdateBackColor();
                XAxisComboBox_T.UpdateBackColor();
                // UpdateSubType sits between the colour refreshes of the X axis and series combos.
                UpdateSubType();
                SeriesTypeComboBox_T.UpdateBackColor();
                SeriesComboBox_T.UpdateBackColor();
                // Runs after UpdateBackColor so the invalid colour is not overwritten. The same X
                // axis and series choice is flagged only past index 0.
                if (Utils.ToString(XAxisComboBox_T.SelectedItem) == Utils.ToString(SeriesComboBox_T.SelectedItem) && XAxisComboBox_T.SelectedIndex > 0) 
                    SeriesComboBox_T.BackColor = XAxisComboBox_T.BackColor = OwnColors.InvalidValue;
            }
            // Called after the DrawingChanges scope has been disposed.
            UpdateCombboxes();
        }

        public override void UpdateAuditLog() {
            AuditLog(labelDate, GetTextValueControl(comboDate), DelimiterLogEnum.Comma, null);
            AuditLog(comboDateOption, MessagesRes.VisiualizeTest_Type, GetTextValueControl(comboDateOption, typeof(XTypeTestEnum)));
            // The stored test values are written back into the date controls first, so ValueString
            // below reflects them.
            dateUpper.SetValue(test.GetValue(dateUpper));
            dateLower.SetValue(test.GetValue(dateLower));
            // comboDateOption's value 0 to 3 selects which block of settings is logged. Any other
            // value logs none of them.
            int type1 = Utils.ToInt(test.GetValue(comboDateOption));
            if (type1 == 0) {
                string str2 = (string.Empty);
                // Texts of every selected corner are concatenated with no separator. If none is
                // selected, an empty entry is logged.
                if (GetBoolValueControl(radioUpperLeft))
                    str2 += (radioUpperLeft.Text);
                if (GetBoolValueControl(radioUpperRight))
                    str2 += (radioUpperRight.Text);
                if (GetBoolValueControl(radioLowerRight))
                    str2 += (radioLowerRight.Text);
                if (GetBoolValueControl(radioLowerLeft))
                    str2 += (radioLowerLeft.Text);
                AuditLog(radioUpperLeft, string.Empty, str2);
            }
            if (type1 == 1) {
                AuditLog(labelPeriod, string.Empty, string.Format("{.cs]<0}: \t{.cs]<1}", labelPeriod.Text, GetTextValueControl(textValue)));
                if (!string.IsNullOrEmpty(test.GetValue(textUpper, true)))
                    AuditLog(labelUpper1, string.Empty, string.Format("{.cs]<0}: \t{.cs]<1}", labelUpper1.Text, GetTextValueControl(textUpper)));
                if (!string.IsNullOrEmpty(test.GetValue(textLower, true)))
                    AuditLog(labelLower3, string.Empty, string.Format("{.cs]<0}: \t{.cs]<1}", labelLower3.Text, GetTextValueControl(textLower)));
            }
            if (type1 == 2) {
                string empty = string.Empty;
                if (!string.IsNullOrEmpty(dateUpper.ValueString)) {
                    empty = string.Format("{.cs]<0}: \t{.cs]<1}", labelUpper2.Text, GetTextValueControl(dateUpper));
                    AuditLog(labelUpper2, string.Empty, empty);
                }
                if (!string.IsNullOrEmpty(dateLower.ValueString))
                    AuditLog(dateLower, string.Empty, string.Format("{.cs]<0}: \t{.cs]<1}", labelLower2.Text, GetTextValueControl(dateLower)));
                if (GetBoolValueControl(checkUpper1))
                    AuditLog(checkUpper1, string.Empty, string.Format("{.cs]<0}", checkUpper1.Text));
                if (GetBoolValueControl(checkLower1))
                    AuditLog(checkLower1, string.Empty, string.Format("{.cs]<0}", checkLower1.Text));
                if (GetBoolValueControl(checkUpper3))
                    AuditLog(checkUpper3, string.Empty, string.Format("{.cs]<0}", checkUpper3.Text));
                if (GetBoolValueControl(checkLower3))
                    AuditLog(checkLower3, string.Empty, string.Format("{.cs]<0}", checkLower3.Text));
            }
            if (type1 == 3) {
                if (!string.IsNullOrEmpty(test.GetValue(timeUpper, true)))
                    AuditLog(labelUpper3, string.Empty, string.Format("{.cs]<0}: \t{.cs]<1}", labelUpper3.Text, GetTextValueControl(timeUpper)));
                if (!string.IsNullOrEmpty(test.GetValue(timeLower, true)))
                    AuditLog(labelLower1, string.Empty, string.Format("{.cs]<0}: \t{.cs]<1}", labelLower1.Text, GetTextValueControl(timeLower)));
                if (GetBoolValueControl(checkUpper2))
                    AuditLog(checkUpper2, string.Empty, string.Format("{.cs]<0}", checkUpper2.Text));
                if (GetBoolValueControl(checkUpper4))
                    AuditLog(checkUpper4, string.Empty, string.Format("{.cs]<0}", checkUpper4.Text));
                if (GetBoolValueControl(checkLower2))
                    AuditLog(checkLower2, string.Empty, string.Format("{.cs]<0}", checkLower2.Text));
            }
            AuditLog(labelSampling, GetTextValueControl(comboSampling), DelimiterLogEnum.Comma, null);
            AuditLog(comboSamplingOption, MessagesRes.VisiualizeTest_Function, GetTextValueControl(comboSamplingOption, typeof(YTypeTestEnum)));
            // The field and its chart type are logged only when a field is chosen.
            if (!string.IsNullOrEmpty(test.GetValue(comboField, true))) {
                AuditLog(labelField, GetTextValueControl(comboField), DelimiterLogEnum.Comma, null);
                AuditLog(comboFieldOption, MessagesRes.VisiualizeTest_Type, GetTextValueControl(comboFieldOption, typeof(SubTypeChartEnum)));
            }
            // The "for" suffix is added only when a result name was entered; otherwise it is an
            // empty string.
            if (!string.IsNullOrEmpty(test.GetValue(comboResults, true)))
                AuditLog(labelResults, string.Empty, string.Format(MessagesRes.VisualizeTest_Filter, GetTextValueControl(comboResults), string.IsNullOrEmpty(GetTextValueControl(textResultName)) ? string.Empty : string.Format(MessagesRes.VisualizeTest_Filter_for, GetTextValueControl(textResultName))));
        }

        public override void PrepareRun()
        {
            // The row count is taken from the destination data before Run creates anything.
            CountResult = module_.GetDestinationData(test).CountRows;
        }

        public override void Run()
        {
            // A true Cancel result leaves the chart and sheets untouched.
            if (Cancel(false, true))
            {
                return;
            }
            CreateChart();
            // Both activation and table conversion look up the output sheet in ResultWorkbook.
            SheetHelper.ActivateFirstCell(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(labelOutputSheet)));
            ConvertToTable(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(labelOutputSheet)), false, false, true);
        }

        public override void UpdateToolTip(ToolTip tp)
        {
            tp.SetToolTip(chartButton, MessagesRes.VisualizeTest_UpdateToolTip_Format_chart);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
