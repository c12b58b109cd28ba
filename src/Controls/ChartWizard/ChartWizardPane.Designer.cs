using System;

using System.Windows.Forms;
using Microsoft.Office.Tools.Excel;
using System.Globalization;
using CustomControls;
using TeamMateVSTO.Model;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Controls.ChartWizard
{
    public partial class ChartWizardPane : UserControl, TeamMateVSTO.Forms.iErrorProvider
    {
        #region Private Methods

        private void UpdateCheckBox()
        {
            Cp0Zrr28bvX.Enabled = NklZrCjblZd.Checked;
            Gb3ZrRnSq0i.Enabled = yM4ZrPQchKg.Checked;
            DnsZrquOwCT.Enabled = PwIZmKDRQZ2.Enabled = RbEZrlJ5KQ6.Checked;
            tCxZrOfjJss.Enabled = !bdKZrMKiFsR.Checked;
            yHYZrjPbd1Q.Enabled = bdKZrMKiFsR.Checked;
        }

        private void yAxisComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UYqZrhMp6RD.YAxisName = (ColumnsItemVisualizer)hPsZrFqik63.SelectedItem;
            UpdateYAxisTitle();
        }

        private void xAxisComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateXAxis();
            UYqZrhMp6RD.XAxisName = (ColumnsItemVisualizer)cagZm14DygN.SelectedItem;
            UpdateXAxisTitle();
            SetValuesPane();
        }

        private void ValidateValue()
        {
            UYqZrhMp6RD.IsValid = true;
            if (!UYqZrhMp6RD.canUpdate)
                return;

            ColumnsItemVisualizer type = (ColumnsItemVisualizer)cagZm14DygN.SelectedItem;
            if (type.Type == TeamMateVSTO.Model.DataType.DateTime)
            {
                UYqZrhMp6RD.IsValid = isValidTime();
                if (UYqZrhMp6RD.IsValid)
                {
                    UYqZrhMp6RD.IsValid = isValidDate();
                }
            }
            if (type.Type == TeamMateVSTO.Model.DataType.Numeric && UYqZrhMp6RD.IsValid)
            {
                UYqZrhMp6RD.IsValid = isValidNumeric();
            }
        }

        private bool isValidTime()
        {
            if (!usOZmowgEd0.Parent.Visible)
                return true;

            if (!usOZmowgEd0.Checked && !PP0Zm0JC2VD.Checked && !ITwZmYNycwD.Checked)
                return false;

            dhDZmVBw31J.UpdateStatus(false);
            gWtZm3hHSaX.UpdateStatus(false);

            if (string.IsNullOrEmpty(dhDZmVBw31J.Text) || string.IsNullOrEmpty(gWtZm3hHSaX.Text))
                return true;

            DateTime startTime, endTime;
            if (!Utils.String2DateTime(dhDZmVBw31J.Text, null, out startTime))
                return false;
            if (!Utils.String2DateTime(gWtZm3hHSaX.Text, null, out endTime))
                return false;

            if (startTime >= endTime)
            {
                dhDZmVBw31J.BackColor = gWtZm3hHSaX.BackColor = TeamMateVSTO.Model.OwnColors.InvalidValue;
                return false;
            }
            return true;
        }

        private bool isValidNumeric()
        {
            if (!NhuZm23pAOh.Parent.Visible)
                return true;

            NhuZm23pAOh.UpdateStatus(false);
            h92ZrbucVcb.UpdateStatus(false);

            if (string.IsNullOrEmpty(NhuZm23pAOh.Text) || string.IsNullOrEmpty(h92ZrbucVcb.Text))
                return true;

            double dMinValue = Utils.ToDouble(NhuZm23pAOh.Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign | NumberStyles.AllowThousands, null);
            double dMaxValue = Utils.ToDouble(h92ZrbucVcb.Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign | NumberStyles.AllowThousands, null);
            if (dMinValue >= dMaxValue)
            {
                NhuZm23pAOh.BackColor = h92ZrbucVcb.BackColor = TeamMateVSTO.Model.OwnColors.InvalidValue;
                return false;
            }
            return true;
        }

        private bool isValidDate()
        {
            if (!JdBZrUOk4CV.Parent.Visible)
                return true;

            if (!JdBZrUOk4CV.Checked && !OMEZrihvrA9.Checked && !vH5ZrkxWoRg.Checked && !HxpZr9dJC1y.Checked)
                return false;

            CnEZrgaPODw.UpdateStatus();
            N78Zr5ESebY.UpdateStatus();

            if (!string.IsNullOrEmpty(CnEZrgaPODw.ValueString) && !string.IsNullOrEmpty(N78Zr5ESebY.ValueString) && CnEZrgaPODw.Value >= N78Zr5ESebY.Value)
            {
                CnEZrgaPODw.BackColor = N78Zr5ESebY.BackColor = TeamMateVSTO.Model.OwnColors.InvalidValue;
                return false;
            }
            return true;
        }

        private void yAxisFuncComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConsolidationFunctionData data = (ConsolidationFunctionData)ge1ZrA2cP40.SelectedItem;
            UYqZrhMp6RD.YAxisFunc = data.Function;
            UpdateYAxisTitle();
            UpdateCheckBox();
        }

        private void UpdateXAxisTitle()
        {
            ValidateValue();
            UpdateLabels();
            if (cagZm14DygN.SelectedIndex <= 0)
                VisZr4JsKFU.Text = "";
            else
                VisZr4JsKFU.Text = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3632), cagZm14DygN.SelectedItem);
        }

        private void UpdateYAxisTitle()
        {
            ValidateValue();
            UpdateLabels();
            if (hPsZrFqik63.SelectedIndex != 0)
                EUhZrvrBn8w.Text = string.Format(MessagesRes.AdvancedSummaryForm_Function_of_Column, ge1ZrA2cP40.SelectedItem, hPsZrFqik63.SelectedItem);
            else
                EUhZrvrBn8w.Text = string.Format(MessagesRes.AdvancedSummaryForm_Function_of_Column, ge1ZrA2cP40.SelectedItem, cagZm14DygN.SelectedItem);
        }

        private void barsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateLabels();
            UYqZrhMp6RD.BarsName = (ColumnsItemVisualizer)dgfZrwlPfad.SelectedItem;
            if (UYqZrhMp6RD.BarsName == null & dgfZrwlPfad.SelectedIndex > 0)
            {
                dgfZrwlPfad.SelectedIndex = 0;
                return;
            }
            if (tdNZrowbgHF == 0 & dgfZrwlPfad.SelectedIndex > 0)
                yM4ZrPQchKg.Checked = true;
            else if (tdNZrowbgHF > 0 & dgfZrwlPfad.SelectedIndex == 0)
                yM4ZrPQchKg.Checked = false;
            tdNZrowbgHF = dgfZrwlPfad.SelectedIndex;
        }

        private bool ValidateCheckBox(object sender)
        {
            bool previousValue = UYqZrhMp6RD.IsValid;
            ValidateValue();
            if (previousValue && !UYqZrhMp6RD.IsValid)
            {
                ((CheckBox)sender).Checked = !((CheckBox)sender).Checked;
                UYqZrhMp6RD.IsValid = true;
                return false;
            }
            return true;
        }

        private void YearsCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            if (!ValidateCheckBox(sender)) return;
            UYqZrhMp6RD.GroupYears = ((CheckBox)sender).Checked;
        }

        private void QuartersCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            if (!ValidateCheckBox(sender)) return;
            UYqZrhMp6RD.GroupQuarter = ((CheckBox)sender).Checked;
        }

        private void monthCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            if (!ValidateCheckBox(sender)) return;
            UYqZrhMp6RD.GroupMonth = ((CheckBox)sender).Checked;
        }

        private void daysCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            if (!ValidateCheckBox(sender)) return;
            UYqZrhMp6RD.GroupDay = ((CheckBox)sender).Checked;
        }

        private void HoursCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            if (!ValidateCheckBox(sender)) return;
            UYqZrhMp6RD.GroupHours = ((CheckBox)sender).Checked;
        }

        private void MinuteCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            if (!ValidateCheckBox(sender)) return;
            UYqZrhMp6RD.GroupMinute = ((CheckBox)sender).Checked;
        }

        private void SecondsCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            if (!ValidateCheckBox(sender)) return;
            UYqZrhMp6RD.GroupSecond = ((CheckBox)sender).Checked;
        }

        private void ascSortRadioButton__CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                UYqZrhMp6RD.SortText = Sort.Asc;
        }

        private void descSortRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                UYqZrhMp6RD.SortText = Sort.Dec;
        }

        private void alphSortRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                UYqZrhMp6RD.SortText = Sort.Alph;
        }

        private void startDatePicker__ValueChanged(object sender, CheckDateEventArgs e)
        {
            ValidateValue();
            UYqZrhMp6RD.GroupStartDate = CnEZrgaPODw.Value;
        }

        private void endDatePicker__ValueChanged(object sender, CheckDateEventArgs e)
        {
            ValidateValue();
            UYqZrhMp6RD.GroupEndDate = N78Zr5ESebY.Value;
        }

        private void startTimeTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!dhDZmVBw31J.IsValid || !gWtZm3hHSaX.IsValid)
                return;
            ValidateValue();
            UYqZrhMp6RD.GroupStartTime = dhDZmVBw31J.Text;
        }

        private void endTimeTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!dhDZmVBw31J.IsValid || !gWtZm3hHSaX.IsValid)
                return;
            ValidateValue();
            UYqZrhMp6RD.GroupEndTime = gWtZm3hHSaX.Text;
        }

        private void groupSizeTextBox__TextChanged(object sender, EventArgs e)
        {
            ValidateValue();
            UYqZrhMp6RD.GroupSize = ((TextBox)sender).Text;
        }

        private void startNumTextBox_TextChanged(object sender, EventArgs e)
        {
            ValidateValue();
            UYqZrhMp6RD.GroupStartNum = ((TextBox)sender).Text;
        }

        private void endNumTextBox_TextChanged(object sender, EventArgs e)
        {
            ValidateValue();
            UYqZrhMp6RD.GroupEndNum = ((TextBox)sender).Text;
        }

        private void chartTextBox_TextChanged(object sender, EventArgs e)
        {
            UYqZrhMp6RD.Title = cTXZra2Xu2G.Text;
        }

        private void xAxisTextBox_TextChanged(object sender, EventArgs e)
        {
            UYqZrhMp6RD.XAxisTitle = VisZr4JsKFU.Text;
        }

        private void yAxisTextBox_TextChanged(object sender, EventArgs e)
        {
            UYqZrhMp6RD.YAxisTitle = EUhZrvrBn8w.Text;
        }

        private void gridLinesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCheckBox();
            UYqZrhMp6RD.NeedGridLines = ((CheckBox)sender).Checked;
        }

        private void legentCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCheckBox(); 
            UYqZrhMp6RD.NeedLegend = ((CheckBox)sender).Checked;
        }

        private void dataLabelsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCheckBox();
            UYqZrhMp6RD.NeedDataLabel = ((CheckBox)sender).Checked;         
        }

        private void includeBlanksCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UYqZrhMp6RD.IncludeBlanks = ((CheckBox)sender).Checked;
        }

        private void gridLinesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UYqZrhMp6RD.GridLines = (TeamMateVSTO.Model.GridLinesEnum)TeamMateVSTO.Model.Utils.GetEnumValue(Cp0Zrr28bvX.SelectedItem);
        }
        #endregion
    }
}
