/*
 * Rebuilds the stratification form when the user picks the column to stratify on. It reads the
 * chosen header, finds that column on the active sheet and takes the minimum and maximum of its
 * data rows. It then sorts the column into one of three kinds: date (by name, in dateColumnNames),
 * text (by isTextColumn) or number. It shows the settings panel that matches that kind and hides
 * the others. After clearing controls, bands and the statistics flag, it strips the bands grid
 * back to its first column. Date and number columns then get From and To columns plus hidden
 * Count, percentage, Sum and Sample columns, while text columns hand off to
 * CreateHeadingForTextStrats and stop there.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Sampling;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Sampling
{
    public partial class StratificationForm : BaseForm
    {
        #region Start and End

        /// <summary>
        /// Runs on each selection change of stratifyColumnComboBox. It writes state shared with the
        /// rest of the form (textColumn, dateColumn, firstColumnName_, firstColumnIndex_,
        /// columnMinimum, columnMaximum, bandStatsCalculated), so the order below matters: the
        /// column kind must be known before the grid is rebuilt.
        /// </summary>
        private void OnStratifyColumnComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            Range range;
            // textColumn is reset first, so a cleared selection leaves it false instead of holding
            // the result for the previously chosen column.
            textColumn = false;
            if (stratifyColumnComboBox != null && stratifyColumnComboBox.SelectedItem != null)
            {
                textColumn = isTextColumn(stratifyColumnComboBox.SelectedItem.ToString());
            }

            // The result of isTextColumn is kept before this null check, so textColumn is already
            // set when the method returns early.
            firstColumnName_ = stratifyColumnComboBox.SelectedItem as string;
            if (firstColumnName_ == null)
            {
                return;
            }

            // The column is found by searching the sheet's cell values for the header caption, so
            // the index follows the sheet's current layout rather than the position of the item in
            // the combo box.
            firstColumnIndex_ = GetColumnIndexByCaptionGeneral(ActiveSheet, firstColumnName_, XlFindLookIn.xlValues);

            // Data starts on row 2 of the found column and runs down to row lastRowIndex.
            range = ActiveSheet.Range[ActiveSheet.Cells[2, firstColumnIndex_], ActiveSheet.Cells[lastRowIndex, firstColumnIndex_]];

            // Min and max are taken over the whole data range before the column kind is known, so
            // they also run for text columns; Excel's MIN and MAX skip text cells and return 0
            // when the range holds no numbers.
            columnMinimum = (decimal)function_.Min(range);
            columnMaximum = (decimal)function_.Max(range);
            // A column listed in dateColumnNames takes the first branch even when it is also a text
            // column, so the text branch runs only for columns not in that list.
            dateColumn = dateColumnNames.Contains(firstColumnName_);

            if (dateColumn)
            {
                numberColumnPanel1.Visible = false;
                numberColumnPanel2.Visible = false;
                numberColumnPanel3.Visible = false;
                numberBoundTextBox.Visible = false;
                dateColumnPanel.Visible = true;
                monthDayComboBox.Enabled = true;
                dateIntervalTextBox.Enabled = true;
                // The chained assignment enables all four date-period controls in one statement.
                monthDayComboBox.Enabled = datePeriodLabel.Enabled = monthDayLabel.Enabled = datePeriodTextBox.Enabled = true;
                textColumnPanel.Visible = false;
                textColumnPanel.Enabled = false;
            }
            else if (textColumn)
            {
                // In the text branch the first number panel is both hidden and disabled, while the
                // other number controls are only hidden.
                numberColumnPanel1.Visible = numberColumnPanel1.Enabled = false;
                numberColumnPanel2.Visible = false;
                numberColumnPanel3.Visible = false;
                numberBoundTextBox.Visible = false;
                dateColumnPanel.Visible = false;
                monthDayComboBox.Enabled = false;
                dateIntervalTextBox.Enabled = false;
                monthDayComboBox.Enabled = datePeriodLabel.Enabled = monthDayLabel.Enabled = datePeriodTextBox.Enabled = false;
                textColumnPanel.Visible = true;
                textColumnPanel.Enabled = true;
                // textColumn is true here, so only the first grouping combo box stays enabled; all
                // five are reset to the localized not-used item so no grouping chosen for an
                // earlier column carries over.
                groupColumnComboBox1.Enabled = textColumn;
                groupColumnComboBox1.SelectedItem = TeamMateVSTO.Localization.MessagesRes.QuickSummaryForm_not_used;
                groupColumnComboBox2.Enabled = false;
                groupColumnComboBox2.SelectedItem = TeamMateVSTO.Localization.MessagesRes.QuickSummaryForm_not_used;
                groupColumnComboBox3.Enabled = false;
                groupColumnComboBox3.SelectedItem = TeamMateVSTO.Localization.MessagesRes.QuickSummaryForm_not_used;
                groupColumnComboBox4.Enabled = false;
                groupColumnComboBox4.SelectedItem = TeamMateVSTO.Localization.MessagesRes.QuickSummaryForm_not_used;
                groupColumnComboBox5.Enabled = false;
                groupColumnComboBox5.SelectedItem = TeamMateVSTO.Localization.MessagesRes.QuickSummaryForm_not_used;
            }
            else
            {
                textColumnPanel.Visible = false;
                textColumnPanel.Enabled = false;
                numberColumnPanel1.Visible = true;
                // BringToFront on the first and second number panels raises them to the top of the
                // z-order so they draw over any overlapping controls.
                numberColumnPanel1.BringToFront();
                numberColumnPanel2.Visible = true;
                numberColumnPanel3.Visible = true;
                numberBoundTextBox.Visible = true;
                numberColumnPanel2.BringToFront();
                dateColumnPanel.Visible = false;
                monthDayComboBox.Enabled = false;
                dateIntervalTextBox.Enabled = false;
                monthDayComboBox.Enabled = datePeriodLabel.Enabled = monthDayLabel.Enabled = datePeriodTextBox.Enabled = false;
                // Calling the band-size handler with null arguments re-applies the state of the
                // band-size radio buttons to the number panels that were just shown.
                OnBandSizeRadioButtonCheckedChanged(null, null);
            }

            // These three steps drop whatever was computed for the previous column; setting
            // bandStatsCalculated to false marks the band statistics as stale until they are
            // computed again.
            ClearControls(dateColumn);
            OnClearBandsButtonClick(null, null);
            bandStatsCalculated = false;

            // Columns named in stratColName are removed by name first, wherever they sit in the
            // grid.
            foreach (string name in stratColName)
            {
                if (bandsDataGridView.Columns.Contains(name))
                {
                    bandsDataGridView.Columns.Remove(name);
                }
            }

            // Every remaining column from the last down to index 1 is then removed, keeping column
            // 0; with 8 columns, n starts at 7 and removes indexes 7 through 1. Removing from the
            // end keeps the lower indexes valid while the loop runs.
            int n = bandsDataGridView.Columns.Count - 1;
            while (n > 0)
            {
                bandsDataGridView.Columns.RemoveAt(n);
                bandsDataGridView.Refresh();
                n = n - 1;
            }
            // The combo boxes are refreshed after the grid is cleared and before the new columns
            // are inserted.
            UpdateComboboxes(comboBoxes_);
            if (dateColumn)
            {
                // For dates, the From and To columns carry no number format; their display is left
                // to the CellFormatting handler attached below.
                bandsDataGridView.Columns.Insert(1, new DataGridViewTextBoxColumn
                {
                    Name = TeamMateVSTO.Localization.MessagesRes.StratificationForm_From,
                    DataPropertyName = TeamMateVSTO.Localization.MessagesRes.StratificationForm_From,
                    HeaderText = TeamMateVSTO.Localization.MessagesRes.StratificationForm_From,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
                });
                bandsDataGridView.Columns.Insert(2, new DataGridViewTextBoxColumn
                {
                    Name = TeamMateVSTO.Localization.MessagesRes.StratificationForm_To,
                    DataPropertyName = TeamMateVSTO.Localization.MessagesRes.StratificationForm_To,
                    HeaderText = TeamMateVSTO.Localization.MessagesRes.StratificationForm_To,
                    DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
                });
                // The formatting handler is attached only for date columns and detached in the
                // number branch, so number cells rely on the "N" format instead.
                bandsDataGridView.CellFormatting += gridView__CellFormatting_;
                // SetColumnsReadOnlyStatus is called as soon as From and To exist, passing whether
                // manual bands is selected.
                SetColumnsReadOnlyStatus(manualBandsRadioButton.Checked);
            }
            else if (textColumn)
            {
                // Text columns get their headings from CreateHeadingForTextStrats and return here,
                // skipping the Count, Sum and Sample columns, UpdateCalc and the band-setting
                // refresh below.
                CreateHeadingForTextStrats(this, null);
                return;
            }
            else
            {
                // Number headers append the enum name, giving for example "From (Numbers)". The
                // "N" format with Utils.CultureInfo shows group separators and that culture's
                // default decimals, so 1234.5 reads 1,234.50 in a culture with comma grouping and
                // two decimals.
                bandsDataGridView.Columns.Insert(1, new DataGridViewTextBoxColumn
                {
                    Name = TeamMateVSTO.Localization.MessagesRes.StratificationForm_From,
                    DataPropertyName = TeamMateVSTO.Localization.MessagesRes.StratificationForm_From,
                    HeaderText = TeamMateVSTO.Localization.MessagesRes.StratificationForm_From + " (" + Enum.GetName(typeof(AmountControlType), AmountControlType.Numbers) + ")",
                    DefaultCellStyle = new DataGridViewCellStyle
                    {
                        Alignment = DataGridViewContentAlignment.MiddleRight,
                        Format = "N",
                        FormatProvider = Utils.CultureInfo
                    },
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
                });
                bandsDataGridView.Columns.Insert(2, new DataGridViewTextBoxColumn
                {
                    Name = TeamMateVSTO.Localization.MessagesRes.StratificationForm_To,
                    DataPropertyName = TeamMateVSTO.Localization.MessagesRes.StratificationForm_To,
                    HeaderText = TeamMateVSTO.Localization.MessagesRes.StratificationForm_To + " (" + Enum.GetName(typeof(AmountControlType), AmountControlType.Numbers) + ")",
                    DefaultCellStyle = new DataGridViewCellStyle
                    {
                        Alignment = DataGridViewContentAlignment.MiddleRight,
                        Format = "N",
                        FormatProvider = Utils.CultureInfo
                    },
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill
                });
                bandsDataGridView.CellFormatting -= gridView__CellFormatting_;
                SetColumnsReadOnlyStatus(manualBandsRadioButton.Checked);
            }

            // Columns 3 to 7 are shared by date and number columns and are all read-only, so users
            // cannot type into them.
            bandsDataGridView.Columns.Insert(3, new DataGridViewTextBoxColumn
            {
                Name = TeamMateVSTO.Localization.MessagesRes.StratificationForm_Count,
                DataPropertyName = TeamMateVSTO.Localization.MessagesRes.StratificationForm_Count,
                HeaderText = TeamMateVSTO.Localization.MessagesRes.StratificationForm_Count,
                DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                SortMode = DataGridViewColumnSortMode.NotSortable,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                ReadOnly = true
            });
            bandsDataGridView.Columns.Insert(4, new DataGridViewTextBoxColumn
            {
                Name = TeamMateVSTO.Localization.MessagesRes.StratificationForm_of_total,
                DataPropertyName = TeamMateVSTO.Localization.MessagesRes.StratificationForm_of_total,
                HeaderText = TeamMateVSTO.Localization.MessagesRes.StratificationForm_of_total,
                DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                SortMode = DataGridViewColumnSortMode.NotSortable,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                ReadOnly = true
            });
            bandsDataGridView.Columns.Insert(5, new DataGridViewTextBoxColumn
            {
                Name = TeamMateVSTO.Localization.MessagesRes.StratificationForm_Sum,
                DataPropertyName = TeamMateVSTO.Localization.MessagesRes.StratificationForm_Sum,
                HeaderText = TeamMateVSTO.Localization.MessagesRes.StratificationForm_Sum,
                DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                SortMode = DataGridViewColumnSortMode.NotSortable,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                ReadOnly = true
            });
            bandsDataGridView.Columns.Insert(6, new DataGridViewTextBoxColumn
            {
                Name = TeamMateVSTO.Localization.MessagesRes.StratificationForm_of_total,
                DataPropertyName = TeamMateVSTO.Localization.MessagesRes.StratificationForm_of_total,
                HeaderText = TeamMateVSTO.Localization.MessagesRes.StratificationForm_of_total,
                DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                SortMode = DataGridViewColumnSortMode.NotSortable,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                ReadOnly = true
            });
            bandsDataGridView.Columns.Insert(7, new DataGridViewTextBoxColumn
            {
                Name = TeamMateVSTO.Localization.MessagesRes.StratificationForm_Sample,
                DataPropertyName = TeamMateVSTO.Localization.MessagesRes.StratificationForm_Sample,
                HeaderText = TeamMateVSTO.Localization.MessagesRes.StratificationForm_Sample,
                DefaultCellStyle = new DataGridViewCellStyle() { Alignment = DataGridViewContentAlignment.MiddleRight },
                SortMode = DataGridViewColumnSortMode.NotSortable,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                ReadOnly = true
            });

            // The chained assignment sets Visible to false on the named computed columns, so they
            // start hidden once inserted.
            bandsDataGridView.Columns[TeamMateVSTO.Localization.MessagesRes.StratificationForm_Sum].Visible =
                bandsDataGridView.Columns[TeamMateVSTO.Localization.MessagesRes.StratificationForm_Sample].Visible =
                    bandsDataGridView.Columns[TeamMateVSTO.Localization.MessagesRes.StratificationForm_Count].Visible =
                        bandsDataGridView.Columns[TeamMateVSTO.Localization.MessagesRes.StratificationForm_of_total].Visible =
                            bandsDataGridView.Columns[TeamMateVSTO.Localization.MessagesRes.StratificationForm_of_total].Visible =
                                false;

            // textColumn is always false at this point, because the text branch has already
            // returned.
            if (!textColumn)
            {
                UpdateCalc();
            }

            // The band-setting handler runs last, after the grid has its final columns, so the
            // band-setting controls are synced against the rebuilt grid.
            OnBandSettingRadioButtonCheckedChanged(null, null);
        }

        #endregion Start and End
    }
}
