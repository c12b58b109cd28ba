/*
 * Event handlers for the heat map settings form. They keep each group of range, date and
 * page-field controls enabled in step with its checkbox, and paint From/To boxes with
 * OwnColors.InvalidValue when a range is reversed, a date range is reversed, or a percentage-type
 * value falls outside 0 to 100. Column and field selection changes run UpdateComboboxes,
 * SetDefaultValue and UpdateWindows first, then the EventArgs overload of UpdateButtons, so the
 * checks see the refreshed defaults. Form load takes a similar path, starting with UpdateColumn
 * and using the date-picker overload of UpdateButtons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TeamMateVSTO;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Utils = TeamMateVSTO.Model.Utils;

namespace TeamMateVSTO.Forms
{
    public partial class HeatMapForm : BaseForm
    {
        /// <summary>
        /// Calls UpdateStatus(false) on every text box before any range check, so the InvalidValue
        /// colour set further down applies to the refreshed state. Enabling also depends on the
        /// containing group box, so a disabled group keeps its inner controls disabled.
        /// </summary>
        private void UpdateButtons(object sender, EventArgs e)
        {
			countCheckBox.Text = string.Format(MessagesRes.QuickVisualizer_CountOf, columnComboBox.SelectedItem);

			columnRangeFromTextBox.UpdateStatus(false);
			columnRangeToTextBox.UpdateStatus(false);
			rowRangeFromTextBox.UpdateStatus(false);
			rowRangeToTextBox.UpdateStatus(false);
			pageDateFromTextBox.UpdateStatus(false);
			pageDateToTextBox.UpdateStatus(false);
			rowDateFromTextBox.UpdateStatus(false);
			rowDateToTextBox.UpdateStatus(false);

			if (!string.IsNullOrEmpty(columnRangeFromTextBox.Text) && !string.IsNullOrEmpty(columnRangeToTextBox.Text))
			{
				double minValue = Utils.ToDouble(columnRangeFromTextBox.Text);
				double maxValue = Utils.ToDouble(columnRangeToTextBox.Text);

				// Equal bounds count as invalid too: From 5 and To 5 marks both boxes, just as
				// From 10 and To 5 would.
				if (minValue >= maxValue)
				{
					columnRangeFromTextBox.BackColor = columnRangeToTextBox.BackColor = OwnColors.InvalidValue;
				}
			}

			// The single & on two bools evaluates both sides but gives the same result as &&.
			pageFieldComboBox1.Enabled = pageFieldComboBox2.Enabled = pageFieldLabel.Enabled = pageFieldCheckBox.Checked & pageGroupBox.Enabled;

			columnRangeStepTextBox.Enabled = columnRangeToLabel.Enabled = columnRangeFromLabel.Enabled
				= columnRangeFromTextBox.Enabled = columnRangeToTextBox.Enabled = columnRangeCheckBox.Checked;

			rowRangeStepTextBox.Enabled = rowRangeToLabel.Enabled = rowRangeFromLabel.Enabled = rowRangeFromTextBox.Enabled
				= rowRangeStepTextBox.Enabled = rowRangeToTextBox.Enabled = rowGroupBox.Enabled && rowRangeCheckBox.Checked;

			periodToLabel.Enabled = periodFromLabel.Enabled = dateToLabel.Enabled = dateFromPicker.Enabled
				= dateToPicker.Enabled = dateFromLabel.Enabled = settingsGroupBox.Enabled && dateRangeCheckBox.Checked;

			dateOptionCheckBox3.Enabled = dateOptionCheckBox2.Enabled = dateOptionCheckBox1.Enabled = dateToLabel.Enabled
				= dateFromPicker.Enabled = dateToPicker.Enabled = dateFromLabel.Enabled = settingsGroupBox.Enabled && dateRangeCheckBox.Checked;

			columnDateOptionCheckBox3.Enabled = columnDateOptionCheckBox2.Enabled = columnDateOptionCheckBox1.Enabled
				= columnDateFromPicker.Enabled = columnDateToPicker.Enabled = columnDateRangeCheckBox.Checked;

			// periodToLabel and periodFromLabel were already assigned above from
			// dateRangeCheckBox; this later assignment wins, so they end up following
			// rowDateRangeCheckBox.
			rowDateOptionCheckBox3.Enabled = rowDateOptionCheckBox2.Enabled = rowDateOptionCheckBox1.Enabled = periodToLabel.Enabled
				= periodFromLabel.Enabled = rowDateFromTextBox.Enabled = rowDateToTextBox.Enabled = rowDateRangeCheckBox.Checked;

			pageDateOptionCheckBox3.Enabled = pageDateOptionCheckBox2.Enabled = pageDateOptionCheckBox1.Enabled = pageDateToLabel.Enabled
				= pageDateFromLabel.Enabled = pageDateFromTextBox.Enabled = pageDateToTextBox.Enabled = pageDateRangeCheckBox.Checked;

			if (!string.IsNullOrEmpty(columnRangeFromTextBox.Text) && !string.IsNullOrEmpty(columnRangeToTextBox.Text))
			{
				double minValue = Utils.ToDouble(columnRangeFromTextBox.Text);
				double maxValue = Utils.ToDouble(columnRangeToTextBox.Text);

				if (minValue >= maxValue)
				{
					columnRangeFromTextBox.BackColor = columnRangeToTextBox.BackColor = OwnColors.InvalidValue;
				}
			}

			if (!string.IsNullOrEmpty(rowRangeFromTextBox.Text) && !string.IsNullOrEmpty(rowRangeToTextBox.Text))
			{
				double minValue = Utils.ToDouble(rowRangeFromTextBox.Text);
				double maxValue = Utils.ToDouble(rowRangeToTextBox.Text);

				if (minValue >= maxValue)
				{
					rowRangeToTextBox.BackColor = rowRangeFromTextBox.BackColor = OwnColors.InvalidValue;
				}
			}

			if (!string.IsNullOrEmpty(pageDateFromTextBox.Text) && !string.IsNullOrEmpty(pageDateToTextBox.Text))
			{
				DateTime fromDate;
				DateTime toDate;

				if (!Utils.String2DateTime(pageDateFromTextBox.Text, null, out fromDate))
				{
					// If a page date fails to parse, the method ends here, so the row-date check
					// below is skipped for this call.
					return;
				}

				if (!Utils.String2DateTime(pageDateToTextBox.Text, null, out toDate))
				{
					return;
				}

				// A From date equal to the To date is treated as invalid, not only a later one.
				if (fromDate >= toDate)
				{
					pageDateFromTextBox.BackColor = pageDateToTextBox.BackColor = OwnColors.InvalidValue;
				}
			}

			if (!string.IsNullOrEmpty(rowDateFromTextBox.Text) && !string.IsNullOrEmpty(rowDateToTextBox.Text))
			{
				DateTime fromDate;
				DateTime toDate;

				if (!Utils.String2DateTime(rowDateFromTextBox.Text, null, out fromDate))
				{
					return;
				}

				if (!Utils.String2DateTime(rowDateToTextBox.Text, null, out toDate))
				{
					return;
				}

				if (fromDate >= toDate)
				{
					rowDateFromTextBox.BackColor = rowDateToTextBox.BackColor = OwnColors.InvalidValue;
				}
			}
		}

        /// <summary>
        /// When a column is chosen (index above 0) and neither page field combo has a selection,
        /// count mode is switched on. The single &amp; means all three conditions are evaluated.
        /// </summary>
        private void ColumnComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
			UpdateComboboxes(comboBoxes_);
			SetDefaultValue();
			UpdateWindows();

			if ((columnComboBox.SelectedIndex > 0) & (pageFieldComboBox1.SelectedIndex < 0) & (pageFieldComboBox2.SelectedIndex < 0))
			{
				// Setting Checked to a value it already has raises no CheckedChanged, so when the
				// box is already checked UpdateButtons is called directly.
				if (countCheckBox.Checked)
				{
					UpdateButtons(sender, e);
				}

				countCheckBox.Checked = true;
			}
			else
			{
				UpdateButtons(sender, e);
			}
		}

        private void columnFieldComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
			UpdateComboboxes(comboBoxes_);
			SetDefaultValue();
			UpdateWindows();
			UpdateButtons(sender, e);
		}

        private void cancelButton__Click(object sender, EventArgs e)
        {
        }

        private void ownGroupBox1_Enter(object sender, EventArgs e)
        {
        }

        private void groupNoColorRadioButton__CheckedChanged(object sender, EventArgs e)
        {
			// Choosing the no-colour option disables the colour panel. Re-enabling it refreshes
			// the min, mid and max buttons so they show their current colours.
			colorPanel.Enabled = !groupNoColorRadioButton.Checked;

			if (colorPanel.Enabled)
			{
				UpdateColor(midColorButton);
				UpdateColor(minColorButton);
				UpdateColor(maxColorButton);
			}
		}

        /// <summary>
        /// Order matters: columns are filled before the buttons and defaults are computed, and
        /// UpdateWindows runs last on the resulting values.
        /// </summary>
        private void HeatMapForm_Load(object sender, EventArgs e)
        {
			UpdateColumn();
			// Casting null to CheckDateEventArgs selects the date-picker overload of UpdateButtons
			// rather than the EventArgs one.
			UpdateButtons(null, (CustomControls.CheckDateEventArgs)null);
			SetDefaultValue();
			UpdateWindows();
		}

        private void minValueTextBox__CustomValidation(object sender, EventArgs e)
        {
			// Unboxing SelectedItem throws if nothing is selected or the item is not a
			// KeyValuePair<string, int>.
			var t = (KeyValuePair<string, int>)minTypeComboBox.SelectedItem;

			// Only the type entry whose value is 3 is range-checked. The bounds 0 and 100 are
			// inclusive, so 100 passes and 100.5 or -1 is marked invalid.
			if (t.Value == 3)
			{
				var val = Utils.ToDouble(minValueTextBox.Text);

				if (!((0 <= val) && (val <= 100)))
				{
					minValueTextBox.BackColor = OwnColors.InvalidValue;
				}
			}
		}

        private void midValueTextBox__CustomValidation(object sender, EventArgs e)
        {
			// Same 0 to 100 check as the min box, applied to the mid value and its own type combo.
			var t = (KeyValuePair<string, int>)midTypeComboBox.SelectedItem;

			if (t.Value == 3)
			{
				var val = Utils.ToDouble(midValueTextBox.Text);

				if (!((0 <= val) && (val <= 100)))
				{
					midValueTextBox.BackColor = OwnColors.InvalidValue;
				}
			}
		}

        private void maxValueTextBox__CustomValidation(object sender, EventArgs e)
        {
			// Same 0 to 100 check as the min box, applied to the max value and its own type combo.
			var t = (KeyValuePair<string, int>)maxTypeComboBox.SelectedItem;

			if (t.Value == 3)
			{
				var val = Utils.ToDouble(maxValueTextBox.Text);

				if (!((0 <= val) && (val <= 100)))
				{
					maxValueTextBox.BackColor = OwnColors.InvalidValue;
				}
			}
		}

        /// <summary>
        /// Page field changes only refresh the combo boxes; defaults and window layout are left as
        /// they are.
        /// </summary>
        private void pageFieldComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
			UpdateComboboxes(comboBoxes_);
		}

        /// <summary>
        /// Date-picker counterpart of UpdateButtons. It refreshes the four pickers' status, then
        /// marks a pair only when both have a non-empty ValueString and From is the same as or
        /// later than To.
        /// </summary>
        private void UpdateButtons(object sender, CustomControls.CheckDateEventArgs e)
        {
			columnDateFromPicker.UpdateStatus();
			columnDateToPicker.UpdateStatus();
			dateFromPicker.UpdateStatus();
			dateToPicker.UpdateStatus();

			if (!string.IsNullOrEmpty(columnDateFromPicker.ValueString) && !string.IsNullOrEmpty(columnDateToPicker.ValueString))
			{
				if (columnDateFromPicker.Value >= columnDateToPicker.Value)
				{
					columnDateFromPicker.BackColor = columnDateToPicker.BackColor = OwnColors.InvalidValue;
				}
			}

			if (!string.IsNullOrEmpty(dateFromPicker.ValueString) && !string.IsNullOrEmpty(dateToPicker.ValueString))
			{
				if (dateFromPicker.Value >= dateToPicker.Value)
				{
					dateFromPicker.BackColor = dateToPicker.BackColor = OwnColors.InvalidValue;
				}
			}
		}

        private void hidePanel_ClickHideButton(object sender, EventArgs e)
        {
			// When collapsed, the width is cut to end just past the column combo: its right edge,
			// plus the settings group's left offset as a matching margin, plus 40 DPI-scaled
			// pixels.
			if (hidePanel_.CollapseState)
			{
				Width = columnComboBox.Right + settingsGroupBox.Left + Utils.DPIScaling(40);
			}
			else
			{
				// When expanding, layout is refreshed before the saved oldWidth_ is restored.
				UpdateWindows();
				Width = oldWidth_;
			}
		}

        private void rowsDescreteRadioButton__CheckedChanged(object sender, EventArgs e)
        {
		}

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call (disposing true), not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
