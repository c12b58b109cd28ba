/*
 * Keeps the heat map dialog's controls in step with the user's choices. Colour combo boxes tint
 * themselves with fixed RGB swatches, and the min/mid/max type combo boxes enable or disable their
 * value boxes and then re-run those boxes' validation. SetDefaultValue reads the data range of the
 * fields picked in columnsComboBox and visualizeComboBox and fills in a rounded step, bounds and
 * date granularity. UpdateWindows uses GetIndexGroupBox to show the settings panel that matches
 * each field's data type, and it enforces the rules between the checkboxes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using TeamMateVSTO.Controls;
using System.Windows.Forms;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms
{
    public partial class HeatMapForm : BaseForm
    {
        private void otherGroupBox__Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps a colour choice to a fixed opaque RGB swatch. Any enum value without a named case,
        /// including one cast from an out-of-range index, falls through to white.
        /// </summary>
        private Color GetColor(TypeColorEnum tc)
        {
            switch (tc)
            {
                case TypeColorEnum.Blue:  // blue
                    return Color.FromArgb(90, 138, 198);
                case TypeColorEnum.Red:   // red
                    return Color.FromArgb(248, 105, 107);
                case TypeColorEnum.Yellow:   // Yellow
                    return Color.FromArgb(255, 235, 132);
                case TypeColorEnum.Green:   // Green
                    return Color.FromArgb(99, 190, 123);
                default://White
                    return Color.FromArgb(255, 255, 255);
            }
        }

        /// <summary>
        /// Treats the combo box's SelectedIndex as a TypeColorEnum value, so the list items must be
        /// in enum order. If nothing is selected the index is -1, and GetColor's default branch
        /// then applies unless the enum has a member with that value.
        /// </summary>
        private void UpdateColor(OwnComboBox cb)
        {
            TypeColorEnum i = (TypeColorEnum)cb.SelectedIndex;
            cb.BackColor = GetColor(i);
        }

        private void minColorComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateColor(minColorComboBox);
        }

        private void midColorComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateColor(midColorComboBox);
        }

        private void maxColorComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateColor(maxColorComboBox);
        }

        /// <summary>
        /// Selected items here are KeyValuePair&lt;string, int&gt;, and only the int part is
        /// checked. Value 4 locks both the mid colour and the mid value and refreshes the mid
        /// swatch. Value 3 puts the localized percent text into the value box. Any other value
        /// re-enables both controls and keeps the current text.
        /// </summary>
        private void midTypeComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            KeyValuePair<string, int> i = (KeyValuePair<string, int>)midTypeComboBox.SelectedItem;
            if (i.Value == 4)
            {
                midColorComboBox.Enabled = false;
                midValueTextBox.Enabled = false;
                UpdateColor(midColorComboBox);
            }
            else
            {
                midColorComboBox.Enabled = true;
                midValueTextBox.Enabled = true;
            }
            i = (KeyValuePair<string, int>)midTypeComboBox.SelectedItem;
            if (i.Value == 3)
            {
                midValueTextBox.Text = MessagesRes._Percent;
            }
            // The validation handler is called directly with null sender and args, so it must not
            // depend on either. This lets the value box be checked again against the newly chosen
            // type.
            midValueTextBox__CustomValidation(null, null);
        }

        /// <summary>
        /// Same pattern as the mid handler, but for the minimum. Only type value 0 disables the
        /// minimum value box.
        /// </summary>
        private void minTypeComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            KeyValuePair<string, int> i = (KeyValuePair<string, int>)minTypeComboBox.SelectedItem;
            if (i.Value == 3)
            {
                minValueTextBox.Text = MessagesRes._Percent;
            }
            i = (KeyValuePair<string, int>)minTypeComboBox.SelectedItem;
            minValueTextBox.Enabled = i.Value != 0;
            minValueTextBox__CustomValidation(null, null);
        }

        /// <summary>
        /// For the maximum, type value 1 is the one that disables the value box. This differs from
        /// the minimum's 0.
        /// </summary>
        private void maxTypeComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            KeyValuePair<string, int> i = (KeyValuePair<string, int>)maxTypeComboBox.SelectedItem;
            if (i.Value == 3)
            {
                maxValueTextBox.Text = MessagesRes._Percent;
            }
            i = (KeyValuePair<string, int>)maxTypeComboBox.SelectedItem;
            maxValueTextBox.Enabled = i.Value != 1;
            maxValueTextBox__CustomValidation(null, null);
        }

        /// <summary>
        /// Suggests defaults from the selected fields' data ranges. The columns field is handled
        /// first, then the visualize field, by the same rules. Nothing happens unless both combo
        /// boxes have a selection. Any exception is caught and ignored, so controls set before the
        /// failure keep their new values.
        /// </summary>
        private void SetDefaultValue()
        {
            try
            {
                // The control updates are made inside a DrawingChanges scope built on the form's
                // document. Disposal at the end of the using block closes that scope, even when an
                // exception leaves the block early.
                using (DrawingChanges dc = new DrawingChanges(document))
                {
                    if (columnsComboBox.SelectedItem != null && visualizeComboBox.SelectedItem != null)
                    {
                        ColumnsItemVisualizer civ = (ColumnsItemVisualizer)columnsComboBox.SelectedItem;
                        double range, step, value, val;
                        TimeSpan daysRange;

                        // For numbers the step is the power of ten that is about one tenth of the
                        // span, with thresholds at 0.2, 2, 20 and so on. For example, a span of
                        // 150 falls in the "<= 200" band and gives a step of 10. Any span up to
                        // 0.2, including zero, gives 0.01.
                        if (civ.Type == DataType.Numeric)
                        {
                            range = civ.MaxNumber - civ.MinNumber;
                            if (range <= 0.2)
                            {
                                columnsStepTextBox.Text = Utils.ToString(0.01);
                            }
                            else if (range <= 2)
                            {
                                columnsStepTextBox.Text = Utils.ToString(0.1);
                            }
                            else if (range <= 20)
                            {
                                columnsStepTextBox.Text = Utils.ToString(1);
                            }
                            else if (range <= 200)
                            {
                                columnsStepTextBox.Text = Utils.ToString(10);
                            }
                            else if (range <= 2000)
                            {
                                columnsStepTextBox.Text = Utils.ToString(100);
                            }
                            else if (range <= 20000)
                            {
                                columnsStepTextBox.Text = Utils.ToString(1000);
                            }
                            else if (range <= 200000)
                            {
                                columnsStepTextBox.Text = Utils.ToString(10000);
                            }
                            else if (range <= 2000000)
                            {
                                columnsStepTextBox.Text = Utils.ToString(100000);
                            }
                            else if (range <= 20000000)
                            {
                                columnsStepTextBox.Text = Utils.ToString(1000000);
                            }
                            else if (range <= 200000000)
                            {
                                columnsStepTextBox.Text = Utils.ToString(10000000);
                            }
                            else if (range > 200000000)
                            {
                                columnsStepTextBox.Text = Utils.ToString(100000000);
                            }
                            // The step is parsed back from the text just written instead of being
                            // taken from the chosen literal. The bounds therefore use the value as
                            // Utils formatted and parsed it.
                            step = Utils.ToDouble(columnsStepTextBox.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
                            // Both bounds are widened outward to whole multiples of the step. For
                            // example, with min 3.7, max 153.2 and step 10: floor(0.37)*10 = 0 and
                            // ceil(15.32)*10 = 160.
                            value = Math.Floor(civ.MinNumber / step) * step;
                            val = Math.Ceiling(civ.MaxNumber / step) * step;
                            // Stops min and max from being equal. For example, min = max = 0 gives
                            // range 0, step 0.01 and both bounds 0, so the maximum becomes 1.
                            if (value == val)
                            {
                                val = value + 1;
                            }
                            columnsMinTextBox.Text = Utils.ToString(value);
                            columnsMaxTextBox.Text = Utils.ToString(val);
                        }

                        if (civ.Type == DataType.DateTime)
                        {
                            // A time-only field is bucketed by minutes, with the hour and shift
                            // options cleared.
                            if (civ.OnlyTime)
                            {
                                columnsHoursCheckBox.Checked = columnsShiftCheckBox.Checked = false;
                                columnsMinutesCheckBox.Checked = true;
                            }
                            else
                            {
                                // A single date still needs a one-day span.
                                if (civ.MinDate == civ.MaxDate)
                                {
                                    civ.MaxDate = civ.MaxDate.AddDays(1);
                                }
                                // The granularity is chosen from the span in days. Up to 31 days
                                // gives days only. Up to 730 days gives year and month. Anything
                                // longer gives year only. For example, a 10-day span checks only
                                // Day, and a 400-day span checks Year and Month.
                                daysRange = civ.MaxDate - civ.MinDate;
                                // The pickers show the field's first and last dates. An equal pair
                                // has already been widened by one day above.
                                columnsStartDateTimePicker.Value = civ.MinDate;
                                columnsEndDateTimePicker.Value = civ.MaxDate;
                                if (daysRange.TotalDays <= 31)
                                {
                                    columnsYearCheckBox.Checked = false;
                                    columnsMonthCheckBox.Checked = false;
                                    columnsDayCheckBox.Checked = true;
                                }
                                else if (daysRange.TotalDays <= 730)
                                {
                                    columnsYearCheckBox.Checked = true;
                                    columnsMonthCheckBox.Checked = true;
                                    columnsDayCheckBox.Checked = false;
                                }
                                else if (daysRange.TotalDays <= 1460)
                                {
                                    columnsYearCheckBox.Checked = true;
                                    columnsMonthCheckBox.Checked = false;
                                    columnsDayCheckBox.Checked = false;
                                }
                                else if (daysRange.TotalDays > 1460)
                                {
                                    columnsYearCheckBox.Checked = true;
                                    columnsMonthCheckBox.Checked = false;
                                    columnsDayCheckBox.Checked = false;
                                }
                            }
                        }

                        // The same civ variable now holds the visualize field. Everything below
                        // repeats the column rules for the visualize controls.
                        civ = (ColumnsItemVisualizer)visualizeComboBox.SelectedItem;
                        if (civ.Type == DataType.Numeric)
                        {
                            // The same power-of-ten step table as for columns. For example, a span
                            // of 1500 gives a step of 100, and bounds 30 and 1530 widen to 0 and
                            // 1600.
                            range = civ.MaxNumber - civ.MinNumber;
                            if (range <= 0.2)
                            {
                                visualizeStepTextBox.Text = Utils.ToString(0.01);
                            }
                            else if (range <= 2)
                            {
                                visualizeStepTextBox.Text = Utils.ToString(0.1);
                            }
                            else if (range <= 20)
                            {
                                visualizeStepTextBox.Text = Utils.ToString(1);
                            }
                            else if (range <= 200)
                            {
                                visualizeStepTextBox.Text = Utils.ToString(10);
                            }
                            else if (range <= 2000)
                            {
                                visualizeStepTextBox.Text = Utils.ToString(100);
                            }
                            else if (range <= 20000)
                            {
                                visualizeStepTextBox.Text = Utils.ToString(1000);
                            }
                            else if (range <= 200000)
                            {
                                visualizeStepTextBox.Text = Utils.ToString(10000);
                            }
                            else if (range <= 2000000)
                            {
                                visualizeStepTextBox.Text = Utils.ToString(100000);
                            }
                            else if (range <= 20000000)
                            {
                                visualizeStepTextBox.Text = Utils.ToString(1000000);
                            }
                            else if (range <= 200000000)
                            {
                                visualizeStepTextBox.Text = Utils.ToString(10000000);
                            }
                            else if (range > 200000000)
                            {
                                visualizeStepTextBox.Text = Utils.ToString(100000000);
                            }
                            // As above, the step is parsed back from the text box, and the bounds
                            // are floored and ceiled to multiples of it.
                            step = Utils.ToDouble(visualizeStepTextBox.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
                            value = Math.Floor(civ.MinNumber / step) * step;
                            val = Math.Ceiling(civ.MaxNumber / step) * step;
                            // Equal bounds are split by adding 1 to the maximum, so the visualize
                            // range is never empty.
                            if (value == val)
                            {
                                val = value + 1;
                            }
                            visualizeMinTextBox.Text = Utils.ToString(value);
                            visualizeMaxTextBox.Text = Utils.ToString(val);
                        }

                        // Date handling matches the columns field: minutes for time-only data,
                        // otherwise a day, month or year choice from the span.
                        if (civ.Type == DataType.DateTime)
                        {
                            if (civ.OnlyTime)
                            {
                                visualizeHoursCheckBox.Checked = visualizeShiftCheckBox.Checked = false;
                                visualizeMinutesCheckBox.Checked = true;
                            }
                            else
                            {
                                // A single date still needs a one-day span.
                                if (civ.MinDate == civ.MaxDate)
                                {
                                    civ.MaxDate = civ.MaxDate.AddDays(1);
                                }
                                daysRange = civ.MaxDate - civ.MinDate;
                                visualizeStartDateTimePicker.Value = civ.MinDate;
                                visualizeEndDateTimePicker.Value = civ.MaxDate;
                                // Same thresholds as for columns. For example, 1000 days is over
                                // 730, so only Year stays checked.
                                if (daysRange.TotalDays <= 31)
                                {
                                    visualizeYearCheckBox.Checked = false;
                                    visualizeMonthCheckBox.Checked = false;
                                    visualizeDayCheckBox.Checked = true;
                                }
                                else if (daysRange.TotalDays <= 730)
                                {
                                    visualizeYearCheckBox.Checked = true;
                                    visualizeMonthCheckBox.Checked = true;
                                    visualizeDayCheckBox.Checked = false;
                                }
                                else if (daysRange.TotalDays <= 1460)
                                {
                                    visualizeYearCheckBox.Checked = true;
                                    visualizeMonthCheckBox.Checked = false;
                                    visualizeDayCheckBox.Checked = false;
                                }
                                else if (daysRange.TotalDays > 1460)
                                {
                                    visualizeYearCheckBox.Checked = true;
                                    visualizeMonthCheckBox.Checked = false;
                                    visualizeDayCheckBox.Checked = false;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Refreshes which panels and options apply to the current selections. It is a sequence of
        /// rules, and later steps read the Enabled and Checked states that earlier steps have just
        /// set.
        /// </summary>
        private void UpdateWindows()
        {
            // Shows at most one row panel: the one whose list position equals the index
            // GetIndexGroupBox returns for columnsComboBox. Index 4 is returned for the first
            // entry and for unknown types. If the list has fewer than five boxes, that index shows
            // none.
            for (int i = 0; i < rowFieldGroupBoxes_.Count; ++i)
            {
                rowFieldGroupBoxes_[i].Visible = i == GetIndexGroupBox(columnsComboBox);
            }
            for (int i = 0; i < columnFieldGroupBoxes_.Count; ++i)
            {
                // The same rule applied to the column panels, keyed by visualizeComboBox.
                columnFieldGroupBoxes_[i].Visible = i == GetIndexGroupBox(visualizeComboBox);
            }

            // Per-value and Excel-count options are offered only when a real column is chosen,
            // meaning any entry other than the first.
            if (columnsComboBox.SelectedIndex != 0)
            {
                columnsValueCheckBox.Enabled = true;
                excelFileCheckBox.Enabled = true;
            }
            else
            {
                columnsValueCheckBox.Enabled = false;
                // Unchecking through a disabled box is avoided. If the per-value option was on,
                // "all rows" is turned on instead, and the row-based radio button is forced.
                if (columnsValueCheckBox.Checked)
                {
                    allRowsCheckBox.Checked = true;
                }
                excelFileCheckBox.Enabled = false;
                rowsRadioButton.Checked = true;
            }

            // With no row choices, the Excel count option is forced on, and every row-selection
            // control is disabled.
            if (rowsComboBox.Items.Count == 0)
            {
                excelFileCheckBox.Checked = true;
                rowsRadioButton.Enabled = rowsOrderComboBox.Enabled = rowsComboBox.Enabled = rowsLabel.Enabled = false;
            }

            // This check runs before useTextBoxCheckBox is enabled or disabled below, so it still
            // sees the box's old checked state.
            if (visualizeComboBox.SelectedIndex == 0 && useTextBoxCheckBox.Checked)
            {
                allRowsCheckBox.Checked = true;
            }
            useTextBoxCheckBox.Enabled = visualizeComboBox.SelectedIndex != 0;
            // The caption is built from the selected item's string form, via the localized format.
            excelFileCheckBox.Text = string.Format(MessagesRes.QuickVisualizer_CountOf, columnsComboBox.SelectedItem);

            // Both of these blocks run after the Enabled states above are settled. A checked box
            // that has become unavailable turns grouping on.
            if (!useTextBoxCheckBox.Enabled)
            {
                if (useTextBoxCheckBox.Checked)
                {
                    groupingCheckBox.Checked = true;
                }
            }
            if (!columnsValueCheckBox.Enabled)
            {
                if (columnsValueCheckBox.Checked)
                {
                    groupingCheckBox.Checked = true;
                }
            }
            // Requests a repaint so the panels whose visibility changed are redrawn.
            this.Invalidate();
        }

        /// <summary>
        /// Returns the panel index for a combo box's selection: 0 for numeric, 1 for date or
        /// date-time, 3 for time-only, 2 for text, and 4 for the first entry, no selection or any
        /// other type. The first entry is checked before the cast, so it never has to be a
        /// ColumnsItemVisualizer.
        /// </summary>
        private int GetIndexGroupBox(OwnComboBox cb)
        {
            if (cb.SelectedIndex == 0)
            {
                return 4;
            }
            if (cb.SelectedItem != null)
            {
                ColumnsItemVisualizer civNotNull = (ColumnsItemVisualizer)cb.SelectedItem;
                switch (civNotNull.Type)
                {
                    case DataType.Numeric:  // Numeric
                        return 0;
                    case DataType.DateTime:  // DateTime
                        // A DateTime field gets the date panel unless OnlyTime is set, in which
                        // case it gets the time panel.
                        if (!civNotNull.OnlyTime)
                        {
                            return 1;
                        }
                        return 3;
                    case DataType.Text:
                        return 2;
                    default:
                        return 4;
                }
            }
            return 4;
        }
    }
}
