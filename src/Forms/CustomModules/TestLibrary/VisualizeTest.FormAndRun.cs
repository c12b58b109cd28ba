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
                foreach (KeyValuePair<int, List<System.Windows.Forms.Control>> item0 in qbAZplOQlUr) {
                    foreach (System.Windows.Forms.Control control in item0.Value) {
                        if (control == null)
                            continue;
                        SetVisible(control, item0.Key == key);
                        SetEnabled(control, item0.Key == key);
                    }
                }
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
                UpdateSubType();
                SeriesTypeComboBox_T.UpdateBackColor();
                SeriesComboBox_T.UpdateBackColor();
                if (Utils.ToString(XAxisComboBox_T.SelectedItem) == Utils.ToString(SeriesComboBox_T.SelectedItem) && XAxisComboBox_T.SelectedIndex > 0) 
                    SeriesComboBox_T.BackColor = XAxisComboBox_T.BackColor = OwnColors.InvalidValue;
            }
            UpdateCombboxes();
        }

        public override void UpdateAuditLog() {
            AuditLog(zaHZ6WmTMod, GetTextValueControl(L9mZ6wiD0IQ), DelimiterLogEnum.Comma, null);
            AuditLog(YjFZ6vL7WKp, MessagesRes.VisiualizeTest_Type, GetTextValueControl(YjFZ6vL7WKp, typeof(XTypeTestEnum)));
            bt8ZvNaSsDM.SetValue(test.GetValue(bt8ZvNaSsDM));
            GRTZvhrsv4d.SetValue(test.GetValue(GRTZvhrsv4d));
            int type1 = Utils.ToInt(test.GetValue(YjFZ6vL7WKp));
            if (type1 == 0) {
                string str2 = (string.Empty);
                if (GetBoolValueControl(rqiZ6p396p9))
                    str2 += (rqiZ6p396p9.Text);
                if (GetBoolValueControl(U7tZ6q2U6fZ))
                    str2 += (U7tZ6q2U6fZ.Text);
                if (GetBoolValueControl(NSmZ6s5BvpI))
                    str2 += (NSmZ6s5BvpI.Text);
                if (GetBoolValueControl(bWkZ6yjlnKD))
                    str2 += (bWkZ6yjlnKD.Text);
                AuditLog(rqiZ6p396p9, string.Empty, str2);
            }
            if (type1 == 1) {
                AuditLog(TEqZ6mYO3bu, string.Empty, string.Format("{.cs]<0}: \t{.cs]<1}", TEqZ6mYO3bu.Text, GetTextValueControl(XeXZ6rsAn7b)));
                if (!string.IsNullOrEmpty(test.GetValue(YhTZvoFUnu0, true)))
                    AuditLog(E3YZ6lNeBmD, string.Empty, string.Format("{.cs]<0}: \t{.cs]<1}", E3YZ6lNeBmD.Text, GetTextValueControl(YhTZvoFUnu0)));
                if (!string.IsNullOrEmpty(test.GetValue(yTFZv33Q2YP, true)))
                    AuditLog(bs9Z6PmBa2e, string.Empty, string.Format("{.cs]<0}: \t{.cs]<1}", bs9Z6PmBa2e.Text, GetTextValueControl(yTFZv33Q2YP)));
            }
            if (type1 == 2) {
                string empty = string.Empty;
                if (!string.IsNullOrEmpty(bt8ZvNaSsDM.ValueString)) {
                    empty = string.Format("{.cs]<0}: \t{.cs]<1}", dKrZ69Del9G.Text, GetTextValueControl(bt8ZvNaSsDM));
                    AuditLog(dKrZ69Del9G, string.Empty, empty);
                }
                if (!string.IsNullOrEmpty(GRTZvhrsv4d.ValueString))
                    AuditLog(GRTZvhrsv4d, string.Empty, string.Format("{.cs]<0}: \t{.cs]<1}", Ab2Z6i7SbX6.Text, GetTextValueControl(GRTZvhrsv4d)));
                if (GetBoolValueControl(KNyZ6jXuESW))
                    AuditLog(KNyZ6jXuESW, string.Empty, string.Format("{.cs]<0}", KNyZ6jXuESW.Text));
                if (GetBoolValueControl(b8XZ6MCaPxa))
                    AuditLog(b8XZ6MCaPxa, string.Empty, string.Format("{.cs]<0}", b8XZ6MCaPxa.Text));
                if (GetBoolValueControl(cINZ6eFtwPs))
                    AuditLog(cINZ6eFtwPs, string.Empty, string.Format("{.cs]<0}", cINZ6eFtwPs.Text));
                if (GetBoolValueControl(tkvZ6OV4Dst))
                    AuditLog(tkvZ6OV4Dst, string.Empty, string.Format("{.cs]<0}", tkvZ6OV4Dst.Text));
            }
            if (type1 == 3) {
                if (!string.IsNullOrEmpty(test.GetValue(mihZ6Jjs2ZK, true)))
                    AuditLog(rAmZ65v6QRG, string.Empty, string.Format("{.cs]<0}: \t{.cs]<1}", rAmZ65v6QRG.Text, GetTextValueControl(mihZ6Jjs2ZK)));
                if (!string.IsNullOrEmpty(test.GetValue(kcrZ6k3Y0wr, true)))
                    AuditLog(JKkZ6Q6ccoc, string.Empty, string.Format("{.cs]<0}: \t{.cs]<1}", JKkZ6Q6ccoc.Text, GetTextValueControl(kcrZ6k3Y0wr)));
                if (GetBoolValueControl(sIcZ6zTdyLM))
                    AuditLog(sIcZ6zTdyLM, string.Empty, string.Format("{.cs]<0}", sIcZ6zTdyLM.Text));
                if (GetBoolValueControl(kwjZ6bt0TMn))
                    AuditLog(kwjZ6bt0TMn, string.Empty, string.Format("{.cs]<0}", kwjZ6bt0TMn.Text));
                if (GetBoolValueControl(Mx1Z6Xo26Hi))
                    AuditLog(Mx1Z6Xo26Hi, string.Empty, string.Format("{.cs]<0}", Mx1Z6Xo26Hi.Text));
            }
            AuditLog(CmcZ6cmN6Ce, GetTextValueControl(sDDZ6t8MZtH), DelimiterLogEnum.Comma, null);
            AuditLog(goDZ6an3Hvw, MessagesRes.VisiualizeTest_Function, GetTextValueControl(goDZ6an3Hvw, typeof(YTypeTestEnum)));
            if (!string.IsNullOrEmpty(test.GetValue(jReZvuKFI5q, true))) {
                AuditLog(TfAZvIKYQlt, GetTextValueControl(jReZvuKFI5q), DelimiterLogEnum.Comma, null);
                AuditLog(rE2ZvYqIYtP, MessagesRes.VisiualizeTest_Type, GetTextValueControl(rE2ZvYqIYtP, typeof(SubTypeChartEnum)));
            }
            if (!string.IsNullOrEmpty(test.GetValue(g8ZZvKxPjP1, true)))
                AuditLog(rxBZv1aC9WK, string.Empty, string.Format(MessagesRes.VisualizeTest_Filter, GetTextValueControl(g8ZZvKxPjP1), string.IsNullOrEmpty(GetTextValueControl(dC2ZvLUJVBm)) ? string.Empty : string.Format(MessagesRes.VisualizeTest_Filter_for, GetTextValueControl(dC2ZvLUJVBm))));
        }

        public override void PrepareRun()
        {
            CountResult = module_.GetDestinationData(test).CountRows;
        }

        public override void Run()
        {
            if (Cancel(false, true))
            {
                return;
            }
            CreateChart();
            SheetHelper.ActivateFirstCell(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(BOtZ6FybN4J)));
            ConvertToTable(BookHelper.GetWorksheetByName(module_.ResultWorkbook, test.GetText(BOtZ6FybN4J)), false, false, true);
        }

        public override void UpdateToolTip(ToolTip tp)
        {
            tp.SetToolTip(fygZvxnNKkx, MessagesRes.VisualizeTest_UpdateToolTip_Format_chart);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && twxZ6ApEEOp != null)
                twxZ6ApEEOp.Dispose();
            base.Dispose(disposing);
        }

        #endregion
    }
}
