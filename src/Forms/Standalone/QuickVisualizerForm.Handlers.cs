/*
 * Event handlers for the quick visualizer dialog: combo, radio and text changes re-run validation
 * that turns the create button on or off and refresh the chart preview when it is on. The button
 * handlers turn the preview worksheet found by the name in sheetNames_[0], and the chart shape
 * held in AddInModel.temporyShape, into a final worksheet or clipboard content. Both create
 * handlers call CreateChart before looking up that sheet. Closing the form deletes the preview
 * sheet if it still exists, inside an ExcelChanges scope that is disposed in a finally block.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using Excel = Microsoft.Office.Interop.Excel;   //This is for Office 2007+

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class QuickVisualizerForm : BaseForm
    {
        private void ColumnComboBox__SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // UpdateButtons runs first so the enabled state checked below reflects the new
            // selection, and the preview is rebuilt only when the current inputs passed
            // validation.
            UpdateWindow();
            UpdateButtons(sender, e);

            if (createChartButton.Enabled)
                CreateChartPreview();
        }

        private void countRadioButton_CheckedChanged_1(object sender, EventArgs e)
        {
            // The value column only matters for a value summary, so it is enabled only when the
            // value option is checked and the summary group itself is enabled; choosing the count
            // option disables it.
            valueColumnComboBox.Enabled = valueRadioButton.Checked && summarySelectionGroupBox.Enabled;
            UpdateButtons(sender, null);
        }

        // Handles the TextChanged event for the textBoxes and CheckedChanged events
        //    for the checkboxes in the VisualizerForm.
        //
        private void UpdateButtons(object sender, EventArgs e)
        {
            // The label is refreshed before the startup guard, so it follows the category even
            // while the form is still loading.
            countRadioButton.Text = string.Format(MessagesRes.QuickVisualizer_CountOf, categoryComboBox.SelectedItem);

            if (startingup)
                return;

            // At least one date granularity and at least one time granularity must be checked; for
            // example, with only Days checked and no seconds, minutes or hours box, the check
            // below disables the button.
            if (!daysCheckBox.Checked && !monthsCheckBox.Checked && !quartersCheckBox.Checked && !yearsCheckBox.Checked)
            {
                createChartButton.Enabled = false;
                return;
            }

            if (!secondsCheckBox.Checked && !minutesCheckBox.Checked && !hoursCheckBox.Checked)
            {
                createChartButton.Enabled = false;
                return;
            }

            // Switching radio buttons raises CheckedChanged on the one being unchecked too;
            // returning for it leaves the evaluation to the event of the newly checked button.
            if (sender is RadioButton && !((RadioButton)sender).Checked)
                return;

            valueFromTextBox.UpdateStatus(false);
            valueToTextBox.UpdateStatus(false);
            startTimeTextBox.UpdateStatus(false);
            endTimeTextBox.UpdateStatus(false);

            if (HasMissedInput(new List<Control>(), true))
            {
                createChartButton.Enabled = false;
                return;
            }

            // The numeric range must be strictly increasing: From 10 and To 10 fails, colours both
            // boxes invalid and disables the button. If either box is empty the comparison is
            // skipped.
            if (!string.IsNullOrEmpty(valueFromTextBox.Text) &&
                !string.IsNullOrEmpty(valueToTextBox.Text) && Utils.ToDouble(valueFromTextBox.Text,
                NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands) >=
                Utils.ToDouble(valueToTextBox.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands))
            {
                valueFromTextBox.BackColor = valueToTextBox.BackColor = OwnColors.InvalidValue;
                createChartButton.Enabled = false;
                return;
            }

            if (!string.IsNullOrEmpty(startTimeTextBox.Text) && !string.IsNullOrEmpty(endTimeTextBox.Text))
            {
                DateTime dtFrom, dtTo;

                // If either time fails to parse, the method returns without touching the button,
                // so it keeps whatever state it had before.
                if (!Utils.String2DateTime(startTimeTextBox.Text, null, out dtFrom) || !Utils.String2DateTime(endTimeTextBox.Text, null, out dtTo))
                    return;

                if (dtFrom >= dtTo)
                {
                    startTimeTextBox.BackColor = endTimeTextBox.BackColor = OwnColors.InvalidValue;
                    createChartButton.Enabled = false;
                    return;
                }
            }

            createChartButton.Enabled = true;
        }

        // Handles the TextChanged event for the textBoxes and CheckedChanged events
        //    for the checkboxes in the VisualizerForm.
        //
        private void UpdateButtons(object sender, CustomControls.CheckDateEventArgs e)
        {
            countRadioButton.Text = string.Format(MessagesRes.QuickVisualizer_CountOf, categoryComboBox.SelectedItem);

            if (startingup)
                return;

            // Unlike the other overload, the date range is checked before the radio-button filter,
            // so an unchecked sender can still disable the button here.
            startDatePicker.UpdateStatus();
            endDatePicker.UpdateStatus();

            if (!string.IsNullOrEmpty(startDatePicker.ValueString) && !string.IsNullOrEmpty(endDatePicker.ValueString) &&
                startDatePicker.Value >= endDatePicker.Value)
            {
                startDatePicker.BackColor = endDatePicker.BackColor = OwnColors.InvalidValue;
                createChartButton.Enabled = false;
                return;
            }

            if (sender is RadioButton && !((RadioButton)sender).Checked)
                return;

            // When input is reported missing the method returns without disabling the button, so
            // its previous state stays.
            if (CheckMissedInput(new List<Control>()))
                return;

            createChartButton.Enabled = true;
        }

        private void QuickVisualizerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.QuickVisualizer, true);

            if (AddInModel.temporyShape != null)
                AddInModel.temporyShape.Select(Type.Missing);

            ExcelChanges eec = new ExcelChanges(excelApplication_);

            try
            {
                // If the preview sheet is no longer present, for example because the summary
                // handler already deleted it, nothing is removed here.
                Excel.Worksheet ws = BookHelper.GetWorksheetByName(model_, sheetNames_[0]);

                if (ws != null)
                {
                    if (AddInModel.temporyShape != null)
                        AddInModel.temporyShape.Delete();

                    ws.Delete();
                }
            }
            finally
            {
                eec.Dispose();
            }
        }

        private void createPivotChartButton_Click(object sender, EventArgs e)
        {
            EventLogHelper.AddCountlySegment1("Visualizer - Pivot");

            CreateChart();

            // The pivot path keeps the preview sheet itself, activating and renaming it by
            // category, instead of copying the chart elsewhere.
            Excel._Worksheet ws = BookHelper.GetWorksheetByName(model_, sheetNames_[0]);

            if (ws != null)
            {
                ws.Activate();
                BookHelper.SetSheetName(ws, model_, string.Format(MessagesRes.QuickVisualizer_SheetNamePivotChart, categoryComboBox.SelectedItem), progress_);
            }

            Close();
        }

        // Handles OnClick event for CreateChartButton.  Creates the chart, copies it from the
        //    preview sheet to a new worksheet and removes the preview sheet.
        //
        private void createChartButton_Click(object sender, EventArgs e)
        {
            EventLogHelper.AddCountlySegment1("Visualizer - Summary");

            CreateChart();

            Excel.Worksheet ws = BookHelper.GetWorksheetByName(model_, sheetNames_[0]);
            ExcelChanges eec = new ExcelChanges(excelApplication_);

            try
            {
                // When the preview sheet is missing nothing is copied, but the form still closes
                // below.
                if (ws != null)
                {
                    // Copy the chart to the clipboard.
                    AddInModel.temporyShape.Copy();

                    // Get a new document.
                    Excel._Worksheet worksheet = (Excel._Worksheet)BookHelper.AddWorksheet(model_.ExcelApplication);
                    BookHelper.SetSheetName(worksheet, model_, string.Format(MessagesRes.QuickVisualizer_SheetNameChart, categoryComboBox.SelectedItem), progress_);

                    // Paste the contents of the Clipboard.
                    worksheet.Paste();
                    worksheet.Activate();

                    // The preview sheet is deleted only after the paste, and temporyShape is set
                    // to null so the closing handler does not try to delete the shape again.
                    ws.Delete();

                    Utils.ClipboardClear();

                    AddInModel.temporyShape = null;
                }
            }
            finally
            {
                eec.Dispose();
            }

            Close();
        }

        private void copyImageButton_Click(object sender, EventArgs e)
        {
            if (chartImage != null)
            {
                // The clipboard is emptied before the picture box image is placed on it.
                Utils.ClipboardClear();
                Clipboard.SetImage(chartPictureBox.Image);
            }
        }

        // Handles Click event for the Copy Chart button.  Copies the chart area of the
        //    preview sheet to the clipboard.
        //
        private void copyChartButton_Click(object sender, EventArgs e)
        {
            if (AddInModel.temporyShape != null)
            {
                pivotSheet_ = BookHelper.GetWorksheetByName(model_, sheetNames_[0]);
                if (pivotSheet_ != null)
                {
                    ((Excel.ChartObject)pivotSheet_.ChartObjects(1)).Chart.ChartArea.Copy();
                }
            }
        }
    }
}
