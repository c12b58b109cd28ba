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
            gridLinesComboBox.Enabled = gridLinesCheckBox.Checked;
            legendComboBox.Enabled = legendCheckBox.Checked;
            dataLabelComboBox.Enabled = dataLabelContainComboBox.Enabled = dataLabelCheckBox.Checked;
            newSheetTextBox.Enabled = !existingSheetRadioButton.Checked;
            sheetComboBox.Enabled = existingSheetRadioButton.Checked;
        }

        private void yAxisComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            chart.YAxisName = (ColumnsItemVisualizer)valueColumnComboBox.SelectedItem;
            UpdateYAxisTitle();
        }

        private void xAxisComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateXAxis();
            chart.XAxisName = (ColumnsItemVisualizer)xAxisComboBox.SelectedItem;
            UpdateXAxisTitle();
            SetValuesPane();
        }

        private void ValidateValue()
        {
            chart.IsValid = true;
            if (!chart.canUpdate)
                return;

            ColumnsItemVisualizer type = (ColumnsItemVisualizer)xAxisComboBox.SelectedItem;
            if (type.Type == TeamMateVSTO.Model.DataType.DateTime)
            {
                chart.IsValid = isValidTime();
                if (chart.IsValid)
                {
                    chart.IsValid = isValidDate();
                }
            }
            if (type.Type == TeamMateVSTO.Model.DataType.Numeric && chart.IsValid)
            {
                chart.IsValid = isValidNumeric();
            }
        }

        private bool isValidTime()
        {
            if (!groupSecondCheckBox.Parent.Visible)
                return true;

            if (!groupSecondCheckBox.Checked && !groupMinuteCheckBox.Checked && !groupHoursCheckBox.Checked)
                return false;

            groupStartTimeTextBox.UpdateStatus(false);
            groupEndTimeTextBox.UpdateStatus(false);

            if (string.IsNullOrEmpty(groupStartTimeTextBox.Text) || string.IsNullOrEmpty(groupEndTimeTextBox.Text))
                return true;

            DateTime startTime, endTime;
            if (!Utils.String2DateTime(groupStartTimeTextBox.Text, null, out startTime))
                return false;
            if (!Utils.String2DateTime(groupEndTimeTextBox.Text, null, out endTime))
                return false;

            if (startTime >= endTime)
            {
                groupStartTimeTextBox.BackColor = groupEndTimeTextBox.BackColor = TeamMateVSTO.Model.OwnColors.InvalidValue;
                return false;
            }
            return true;
        }

        private bool isValidNumeric()
        {
            if (!numericMinTextBox.Parent.Visible)
                return true;

            numericMinTextBox.UpdateStatus(false);
            numericMaxTextBox.UpdateStatus(false);

            if (string.IsNullOrEmpty(numericMinTextBox.Text) || string.IsNullOrEmpty(numericMaxTextBox.Text))
                return true;

            double dMinValue = Utils.ToDouble(numericMinTextBox.Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign | NumberStyles.AllowThousands, null);
            double dMaxValue = Utils.ToDouble(numericMaxTextBox.Text, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign | NumberStyles.AllowThousands, null);
            if (dMinValue >= dMaxValue)
            {
                numericMinTextBox.BackColor = numericMaxTextBox.BackColor = TeamMateVSTO.Model.OwnColors.InvalidValue;
                return false;
            }
            return true;
        }

        private bool isValidDate()
        {
            if (!dayCheckBox.Parent.Visible)
                return true;

            if (!dayCheckBox.Checked && !monthCheckBox.Checked && !quarterCheckBox.Checked && !yearCheckBox.Checked)
                return false;

            minDatePicker.UpdateStatus();
            maxDatePicker.UpdateStatus();

            if (!string.IsNullOrEmpty(minDatePicker.ValueString) && !string.IsNullOrEmpty(maxDatePicker.ValueString) && minDatePicker.Value >= maxDatePicker.Value)
            {
                minDatePicker.BackColor = maxDatePicker.BackColor = TeamMateVSTO.Model.OwnColors.InvalidValue;
                return false;
            }
            return true;
        }

        private void yAxisFuncComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConsolidationFunctionData data = (ConsolidationFunctionData)consolidationFunctionComboBox.SelectedItem;
            chart.YAxisFunc = data.Function;
            UpdateYAxisTitle();
            UpdateCheckBox();
        }

        private void UpdateXAxisTitle()
        {
            ValidateValue();
            UpdateLabels();
            if (xAxisComboBox.SelectedIndex <= 0)
                xAxisTitleTextBox.Text = "";
            else
                xAxisTitleTextBox.Text = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3632), xAxisComboBox.SelectedItem);
        }

        private void UpdateYAxisTitle()
        {
            ValidateValue();
            UpdateLabels();
            if (valueColumnComboBox.SelectedIndex != 0)
                yAxisTitleTextBox.Text = string.Format(MessagesRes.AdvancedSummaryForm_Function_of_Column, consolidationFunctionComboBox.SelectedItem, valueColumnComboBox.SelectedItem);
            else
                yAxisTitleTextBox.Text = string.Format(MessagesRes.AdvancedSummaryForm_Function_of_Column, consolidationFunctionComboBox.SelectedItem, xAxisComboBox.SelectedItem);
        }

        private void barsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateLabels();
            chart.BarsName = (ColumnsItemVisualizer)seriesColumnComboBox.SelectedItem;
            if (chart.BarsName == null & seriesColumnComboBox.SelectedIndex > 0)
            {
                seriesColumnComboBox.SelectedIndex = 0;
                return;
            }
            if (currentIndex == 0 & seriesColumnComboBox.SelectedIndex > 0)
                legendCheckBox.Checked = true;
            else if (currentIndex > 0 & seriesColumnComboBox.SelectedIndex == 0)
                legendCheckBox.Checked = false;
            currentIndex = seriesColumnComboBox.SelectedIndex;
        }

        private bool ValidateCheckBox(object sender)
        {
            bool previousValue = chart.IsValid;
            ValidateValue();
            if (previousValue && !chart.IsValid)
            {
                ((CheckBox)sender).Checked = !((CheckBox)sender).Checked;
                chart.IsValid = true;
                return false;
            }
            return true;
        }

        private void YearsCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            if (!ValidateCheckBox(sender)) return;
            chart.GroupYears = ((CheckBox)sender).Checked;
        }

        private void QuartersCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            if (!ValidateCheckBox(sender)) return;
            chart.GroupQuarter = ((CheckBox)sender).Checked;
        }

        private void monthCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            if (!ValidateCheckBox(sender)) return;
            chart.GroupMonth = ((CheckBox)sender).Checked;
        }

        private void daysCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            if (!ValidateCheckBox(sender)) return;
            chart.GroupDay = ((CheckBox)sender).Checked;
        }

        private void HoursCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            if (!ValidateCheckBox(sender)) return;
            chart.GroupHours = ((CheckBox)sender).Checked;
        }

        private void MinuteCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            if (!ValidateCheckBox(sender)) return;
            chart.GroupMinute = ((CheckBox)sender).Checked;
        }

        private void SecondsCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            if (!ValidateCheckBox(sender)) return;
            chart.GroupSecond = ((CheckBox)sender).Checked;
        }

        private void ascSortRadioButton__CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                chart.SortText = Sort.Asc;
        }

        private void descSortRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                chart.SortText = Sort.Dec;
        }

        private void alphSortRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
                chart.SortText = Sort.Alph;
        }

        private void startDatePicker__ValueChanged(object sender, CheckDateEventArgs e)
        {
            ValidateValue();
            chart.GroupStartDate = minDatePicker.Value;
        }

        private void endDatePicker__ValueChanged(object sender, CheckDateEventArgs e)
        {
            ValidateValue();
            chart.GroupEndDate = maxDatePicker.Value;
        }

        private void startTimeTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!groupStartTimeTextBox.IsValid || !groupEndTimeTextBox.IsValid)
                return;
            ValidateValue();
            chart.GroupStartTime = groupStartTimeTextBox.Text;
        }

        private void endTimeTextBox_TextChanged(object sender, EventArgs e)
        {
            if (!groupStartTimeTextBox.IsValid || !groupEndTimeTextBox.IsValid)
                return;
            ValidateValue();
            chart.GroupEndTime = groupEndTimeTextBox.Text;
        }

        private void groupSizeTextBox__TextChanged(object sender, EventArgs e)
        {
            ValidateValue();
            chart.GroupSize = ((TextBox)sender).Text;
        }

        private void startNumTextBox_TextChanged(object sender, EventArgs e)
        {
            ValidateValue();
            chart.GroupStartNum = ((TextBox)sender).Text;
        }

        private void endNumTextBox_TextChanged(object sender, EventArgs e)
        {
            ValidateValue();
            chart.GroupEndNum = ((TextBox)sender).Text;
        }

        private void chartTextBox_TextChanged(object sender, EventArgs e)
        {
            chart.Title = titleTextBox.Text;
        }

        private void xAxisTextBox_TextChanged(object sender, EventArgs e)
        {
            chart.XAxisTitle = xAxisTitleTextBox.Text;
        }

        private void yAxisTextBox_TextChanged(object sender, EventArgs e)
        {
            chart.YAxisTitle = yAxisTitleTextBox.Text;
        }

        private void gridLinesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCheckBox();
            chart.NeedGridLines = ((CheckBox)sender).Checked;
        }

        private void legentCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCheckBox(); 
            chart.NeedLegend = ((CheckBox)sender).Checked;
        }

        private void dataLabelsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCheckBox();
            chart.NeedDataLabel = ((CheckBox)sender).Checked;         
        }

        private void includeBlanksCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            chart.IncludeBlanks = ((CheckBox)sender).Checked;
        }

        private void gridLinesComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            chart.GridLines = (TeamMateVSTO.Model.GridLinesEnum)TeamMateVSTO.Model.Utils.GetEnumValue(gridLinesComboBox.SelectedItem);
        }
        #endregion
    }
}
