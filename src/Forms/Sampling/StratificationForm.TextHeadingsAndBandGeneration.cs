/*
 * Builds the stratification grid's columns and fills its band boundaries for a stratification
 * form. CreateHeadingForTextStrats rebuilds the grid's columns for text stratification.
 * OnGenerateBansButtonClick validates input, clears the bands and branches on the column kind:
 * date steps, text groups, equal intervals or fixed widths. Numeric and date bands are written as
 * lower and upper values into columns 1 and 2 of the existing rows of dtStratification, and the
 * grid is then rebound to dsStratification. gridView__CellFormatting_ shows the stored OLE
 * Automation numbers of two named columns as dates.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Sampling
{
    public partial class StratificationForm : BaseForm
    {
        /// <summary>
        /// Rebuilds the grid's column layout for a text stratification: one column for the selected
        /// x column, one per chosen strata heading, then five statistic columns that start hidden.
        /// </summary>
        private void CreateHeadingForTextStrats(object sender, EventArgs e)
        {
            // textColumn is shared state, recomputed here from the current x column so later
            // handlers see the same answer.
            textColumn = false;
            if (xColumnComboBox != null && xColumnComboBox.SelectedItem != null)
                textColumn = isTextColumn(xColumnComboBox.SelectedItem.ToString());

            // Bands are cleared before the columns are torn down, so no band values are left bound
            // to columns about to be removed.
            OnClearBandsButtonClick(null, null);

            // Named strata columns are removed first, by name, so ones that sit anywhere in the
            // grid are dropped.
            foreach (string s in stratColName)
            {
                if (gridView.Columns.Contains(s))
                {
                    gridView.Columns.Remove(s);
                }
            }

            // Removes columns from the end until only the column at index 0 remains; the count is
            // re-read after each removal because the collection shrinks.
            int index = gridView.Columns.Count - 1;
            while (index > 0)
            {
                gridView.Columns.RemoveAt(index);
                gridView.Refresh();
                index = gridView.Columns.Count - 1;
            }

            // ColIndex starts at 1 so every new column lands after the kept first column, and each
            // insert moves it on by one, keeping the order x column, strata headings, then
            // statistics.
            int ColIndex = 1;
            if (!string.IsNullOrEmpty(xColumnComboBox.SelectedItem?.ToString()))
            {
                gridView.Columns.Insert(ColIndex++, new DataGridViewTextBoxColumn
                {
                    Name = xColumnComboBox.SelectedItem.ToString(),
                    DataPropertyName = colPopulationValue,
                    HeaderText = xColumnComboBox.SelectedItem.ToString(),
                    DefaultCellStyle = new DataGridViewCellStyle
                    {
                        Alignment = DataGridViewContentAlignment.MiddleLeft,
                    },
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                    ReadOnly = true,
                });
            }
            // Each strata combo adds a column only when an item past index 0 is chosen; index 0
            // and no selection (-1) add nothing.
            if (strata1HeadingComboBox.SelectedIndex > 0)
            {
                gridView.Columns.Insert(ColIndex++, new DataGridViewTextBoxColumn
                {
                    Name = strata1HeadingComboBox.SelectedItem.ToString(),
                    DataPropertyName = colStrata1Value,
                    HeaderText = strata1HeadingComboBox.SelectedItem.ToString(),
                    DefaultCellStyle = new DataGridViewCellStyle
                    {
                        Alignment = DataGridViewContentAlignment.MiddleLeft,
                    },
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                    ReadOnly = true,
                });
            }
            if (strata2HeadingComboBox.SelectedIndex > 0)
            {
                gridView.Columns.Insert(ColIndex++, new DataGridViewTextBoxColumn
                {
                    Name = strata2HeadingComboBox.SelectedItem.ToString(),
                    DataPropertyName = colStrata2Value,
                    HeaderText = strata2HeadingComboBox.SelectedItem.ToString(),
                    DefaultCellStyle = new DataGridViewCellStyle
                    {
                        Alignment = DataGridViewContentAlignment.MiddleLeft,
                    },
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                    ReadOnly = true,
                });
            }
            if (strata3HeadingComboBox.SelectedIndex > 0)
            {
                gridView.Columns.Insert(ColIndex++, new DataGridViewTextBoxColumn
                {
                    Name = strata3HeadingComboBox.SelectedItem.ToString(),
                    DataPropertyName = colStrata3Value,
                    HeaderText = strata3HeadingComboBox.SelectedItem.ToString(),
                    DefaultCellStyle = new DataGridViewCellStyle
                    {
                        Alignment = DataGridViewContentAlignment.MiddleLeft,
                    },
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                    ReadOnly = true,
                });
            }
            if (strata4HeadingComboBox.SelectedIndex > 0)
            {
                gridView.Columns.Insert(ColIndex++, new DataGridViewTextBoxColumn
                {
                    Name = strata4HeadingComboBox.SelectedItem.ToString(),
                    DataPropertyName = colStrata4Value,
                    HeaderText = strata4HeadingComboBox.SelectedItem.ToString(),
                    DefaultCellStyle = new DataGridViewCellStyle
                    {
                        Alignment = DataGridViewContentAlignment.MiddleLeft,
                    },
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                    ReadOnly = true,
                });
            }
            if (strata5HeadingComboBox.SelectedIndex > 0)
            {
                gridView.Columns.Insert(ColIndex++, new DataGridViewTextBoxColumn
                {
                    Name = strata5HeadingComboBox.SelectedItem.ToString(),
                    DataPropertyName = colStrata5Value,
                    HeaderText = strata5HeadingComboBox.SelectedItem.ToString(),
                    DefaultCellStyle = new DataGridViewCellStyle
                    {
                        Alignment = DataGridViewContentAlignment.MiddleLeft,
                    },
                    SortMode = DataGridViewColumnSortMode.NotSortable,
                    AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                    ReadOnly = true,
                });
            }
            // The five statistic columns are always added, whatever was selected above.
            gridView.Columns.Insert(ColIndex++, new DataGridViewTextBoxColumn()
            {
                Name = dsCount,
                DataPropertyName = dsCount,
                HeaderText = MessagesRes.StratificationForm_Count,
                DefaultCellStyle = new DataGridViewCellStyle
                {
                    Alignment = DataGridViewContentAlignment.MiddleRight,
                },
                SortMode = DataGridViewColumnSortMode.NotSortable,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                ReadOnly = true,
            });
            gridView.Columns.Insert(ColIndex++, new DataGridViewTextBoxColumn
            {
                Name = dsPercentOfTotal,
                DataPropertyName = dsPercentOfTotal,
                HeaderText = MessagesRes.StratificationForm_of_total,
                DefaultCellStyle = new DataGridViewCellStyle
                {
                    Alignment = DataGridViewContentAlignment.MiddleRight,
                },
                SortMode = DataGridViewColumnSortMode.NotSortable,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                ReadOnly = true,
            });
            gridView.Columns.Insert(ColIndex++, new DataGridViewTextBoxColumn
            {
                Name = dsSum,
                DataPropertyName = dsSum,
                HeaderText = MessagesRes.StratificationForm_Sum,
                DefaultCellStyle = new DataGridViewCellStyle
                {
                    Alignment = DataGridViewContentAlignment.MiddleRight,
                },
                SortMode = DataGridViewColumnSortMode.NotSortable,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                ReadOnly = true,
            });
            gridView.Columns.Insert(ColIndex++, new DataGridViewTextBoxColumn
            {
                Name = dsRowNumber,
                DataPropertyName = dsRowNumber,
                HeaderText = MessagesRes.StratificationForm_of_total,
                DefaultCellStyle = new DataGridViewCellStyle
                {
                    Alignment = DataGridViewContentAlignment.MiddleRight,
                },
                SortMode = DataGridViewColumnSortMode.NotSortable,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                ReadOnly = true,
            });
            gridView.Columns.Insert(ColIndex++, new DataGridViewTextBoxColumn
            {
                Name = dsSample,
                DataPropertyName = dsSample,
                HeaderText = MessagesRes.StratificationForm_Sample,
                DefaultCellStyle = new DataGridViewCellStyle
                {
                    Alignment = DataGridViewContentAlignment.MiddleRight,
                },
                SortMode = DataGridViewColumnSortMode.NotSortable,
                AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill,
                ReadOnly = true,
            });

            // The statistic columns are looked up by name after insertion and hidden together.
            DataGridViewColumn ds_Sum = gridView.Columns[dsSum];
            DataGridViewColumn ds_Sample = gridView.Columns[dsSample];
            DataGridViewColumn ds_Count = gridView.Columns[dsCount];
            DataGridViewColumn ds_rowId = gridView.Columns[dsRowNumber];
            ds_Sum.Visible = ds_Sample.Visible = ds_Count.Visible = ds_rowId.Visible = gridView.Columns[dsPercentOfTotal].Visible = false;
        }

        /// <summary>
        /// Shows date text in the GroupBand and Y_inc columns, whose cells hold OLE Automation day
        /// numbers.
        /// </summary>
        private void gridView__CellFormatting_(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Matching is by column name; any other column keeps its default formatting.
                if ((gridView.Columns[e.ColumnIndex].Name == CommonRes.GroupBand || gridView.Columns[e.ColumnIndex].Name == CommonRes.Y_inc) && e.Value != null)
                {
                    // The value is read from dtStratification at the grid's row index, not from
                    // e.Value, so grid rows are assumed to line up one to one with table rows.
                    var val = Utils.ToDouble(dtStratification.Rows[e.RowIndex][gridView.Columns[e.ColumnIndex].Name], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands);
                    // Zero and negative numbers keep their raw text; only positive day counts are
                    // turned into dates.
                    if (val > 0)
                    {
                        // Any parse or lookup failure falls into the empty catch, leaving the
                        // cell's value as it was.
                        e.Value = Utils.DateTime2String(DateTime.FromOADate(val));
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills band boundaries for the selected x column, choosing the date, text, interval or
        /// fixed-width method from form state.
        /// </summary>
        private void OnGenerateBansButtonClick(object sender, EventArgs e)
        {
            // The progress object lives for the whole handler and is disposed on every return
            // path, including the early ones.
            using (ProgressFactory progress = new ProgressFactory(model_, false, true))
            {
                textColumn = false;
                if (xColumnComboBox != null && xColumnComboBox.SelectedItem != null)
                    textColumn = isTextColumn(xColumnComboBox.SelectedItem.ToString());

                // Text columns check the longer control list; other columns check only four
                // controls. Either way a true result from CheckMissedInput ends the handler before
                // any band is touched.
                if (textColumn)
                {
                    var controls = new List<Control>
                    {
                        stratTypeComboBox,
                        LB_IntervalCount,
                        textbox1stColStrat,
                        startTextBox,
                        binWidth,
                        dateStepTextBox,
                        startDatePicker,
                        stepTextBox
                    };

                    if (CheckMissedInput(controls))
                        return;
                }
                else
                {
                    var controls = new List<Control>
                    {
                        stratTypeComboBox,
                        LB_IntervalCount,
                        textbox1stColStrat,
                        stepTextBox
                    };

                    if (CheckMissedInput(controls))
                        return;
                }

                // Clearing runs only after input has passed the checks, so a rejected click leaves
                // existing bands in place.
                OnClearBandsButtonClick(null, null);
                try
                {
                    // The grid is detached while rows are written, then rebound at the end of each
                    // numeric and date branch.
                    gridView.DataSource = null;

                    // Date columns take this branch and return from it; the numeric branches below
                    // are never reached for them.
                    if (dateColumn)
                    {
                        // Stepping runs only when a month/day unit is selected and fixed-month
                        // mode is off; otherwise the grid is rebound with the rows as they are.
                        if (monthDayComboBox.SelectedIndex > -1 & !rb_fixedMonth.Checked)
                        {
                            // The step must be positive, otherwise the backward and forward loops
                            // below would never end, so the handler stops here.
                            TryParseInt(dateStepTextBox.Text, out int step);
                            if (step <= 0)
                                return;
                            DateTime start = startDatePicker.Value;
                            DateTime min = DateTime.FromOADate((double)minValue.Value);
                            DateTime end = DateTime.FromOADate((double)maxValue.Value);
                            DateTime dt;
                            // When the data starts before the chosen start date, stepping begins
                            // at the start and walks back by whole steps until it
                            // reaches or passes the minimum. Take a start of Mar 10, a 7-day step
                            // and a minimum of Feb 20: the walk goes Mar 3, Feb 24, Feb
                            // 17. The first band then begins on or before the minimum, on the
                            // start date's step grid.
                            if (min < start)
                            {
                                dt = start;
                                do
                                {
                                    // Each step moves by whole months or whole days, depending on
                                    // the unit chosen in monthDayComboBox.
                                    Enum.TryParse(monthDayComboBox.SelectedValue.ToString(), out MonthDayComboType backType);
                                    dt = backType == MonthDayComboType.Monthly ? dt.AddMonths(-step) : dt.AddDays(-step);
                                } while (dt > min);
                            }
                            else
                                dt = start;

                            // Rows are written by index, so dtStratification must already hold
                            // enough rows for every step; an index past the end throws and is
                            // caught below.
                            int index = 0;
                            do
                            {
                                // Each band's lower bound is the current step point stored as an
                                // OLE Automation day number.
                                dtStratification.Rows[index][1] = dt.ToOADate();
                                Enum.TryParse(monthDayComboBox.SelectedValue.ToString(), out MonthDayComboType type);
                                dt = type == MonthDayComboType.Monthly ? dt.AddMonths(step) : dt.AddDays(step);
                                // The upper bound is the next step point minus 0.00001 days, under
                                // one second, so neighbouring date bands don't share an endpoint.
                                // With a 7-day step from day 100 the band is 100 to 106.99999 and
                                // the next one starts at 107.
                                dtStratification.Rows[index][2] = dt.ToOADate() - 0.00001;
                                index++;
                            } while (dt < end);
                        }

                        gridView.DataSource = dsStratification;
                        gridView.DataMember = dtStratification.TableName;
                        // Tables of more than 101 rows raise a warning after binding; the bands
                        // are still shown.
                        if (dtStratification.Rows.Count > 101)
                        {
                            WarningRowsCount();
                        }
                        return;
                    }

                    // Text columns get group bands from GenerateGroupBandForTextStarts instead of
                    // numeric bounds.
                    if (textColumn)
                    {
                        // Rows are cleared first, so in the loop below All runs over an empty row
                        // set and is true for each column, which passes each one to Remove.
                        dtTextStrats.Clear();
                        // ToArray takes a copy of the column list so removing columns does not
                        // disturb the enumeration.
                        foreach (DataColumn column in dtTextStrats.Columns.Cast<DataColumn>().ToArray())
                        {
                            if (dtTextStrats.AsEnumerable().All(row => row.IsNull(column)))
                                dtTextStrats.Columns.Remove(column);
                        }
                        GenerateGroupBandForTextStarts();
                        return;
                    }

                    // Equal-interval mode splits the range from minValue to maxValue into the
                    // requested number of bands of equal width.
                    if (rb_intervals.Checked)
                    {
                        // decimal.Parse throws on empty or non-numeric text, and a count of zero
                        // throws on the division; both land in the catch.
                        decimal intervals = decimal.Parse(intervalsTextBox.Text);
                        // With minimum 0, maximum 100 and 4 intervals the width is 25, giving
                        // bands 0–25, 25–50, 50–75 and 75–100. Each upper bound equals the next
                        // lower bound.
                        decimal width = (maxValue.Value - minValue.Value) / intervals;
                        decimal lower = minValue.Value;
                        decimal upper = minValue.Value + width;
                        int index = 0;
                        // The do-while writes at least one row even when the interval count is
                        // below 1.
                        do
                        {
                            dtStratification.Rows[index][1] = lower;
                            dtStratification.Rows[index][2] = upper;
                            lower = upper;
                            upper = lower + width;
                            index++;
                        } while (index < intervals);
                    }
                    else if (rb_fixedWidth.Checked)
                    {
                        // Fixed-width mode lays bands of binWidth on a grid anchored at the start
                        // value.
                        decimal lower = Utils.ToDecimal(startTextBox.Text);
                        decimal width = Utils.ToDecimal(binWidth.Text);
                        // A zero or negative width would keep the loops below from ending, so the
                        // handler returns.
                        if (width <= 0)
                            return;
                        // If the data starts below the start value, the lower bound walks back by
                        // whole widths until it is at or under the minimum. Start 50, width 20,
                        // minimum 15 gives 30 then 10, so the first band is 10–30.
                        if (minValue < lower)
                        {
                            do
                            {
                                lower -= width;
                            } while (lower > minValue);
                        }

                        // Bands are added until the lower bound reaches the maximum. Continuing
                        // the example with maximum 70, the bands are 10–30, 30–50 and 50–70, then
                        // 70 is not below 70 and the loop stops.
                        int index = 0;
                        do
                        {
                            dtStratification.Rows[index][1] = lower;
                            lower += width;
                            dtStratification.Rows[index][2] = lower;
                            index++;
                        } while (lower < maxValue);
                    }

                    // Both numeric modes share this rebinding, with the same row-count warning as
                    // the date branch.
                    gridView.DataSource = dsStratification;
                    gridView.DataMember = dtStratification.TableName;
                    if (dtStratification.Rows.Count > 101)
                    {
                        WarningRowsCount();
                    }
                    return;
                }
                catch (Exception ex)
                {
                    // Any failure while filling bands is logged with the active workbook's title
                    // and the handler returns without rethrowing.
                    EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title, null);
                    return;
                }
            }
        }
    }
}
