/*
 * Keeps the chart wizard's controls and the chart model in step when the user picks a chart type.
 * When a chart-type radio button becomes checked, the handler refills the option combo boxes
 * allowed for that type, writes the checked type and selected style into the chart, copies the
 * chart model back into every control, and reloads the chart. SetValuesPane does the
 * model-to-controls copy under event suppression, so the handlers on those controls do not run
 * while it fills them. The handler also remembers the last checked type button in
 * checkedRadioButton, so the legend can be adjusted when the user switches to or away from Pie.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Forms.Standalone;
using MessagesRes = TeamMateVSTO.Localization.MessagesRes;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls.ChartWizard
{
    public partial class ChartWizardPane : UserControl, iErrorProvider
    {
        /// <summary>
        /// Copies every setting of the chart model into the pane: axis and series columns, chart
        /// type and style, aggregation function, numeric/date/time grouping, sort order, titles,
        /// gridlines, legend, data labels and output location. Callers run it after the model
        /// changes, for example from the chart-type handler after UpdateTypeChart.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetValuesPane()
        {
            // Suppresses events for every control in mainFlowLayoutPanel while values are pushed in, so
            // each assignment below does not trigger a chart reload through its change handler.
            var allSuppressor = new EventAlluppressor(new Control[] { mainFlowLayoutPanel });
            // The finally block disposes the suppressor even when the method leaves early through
            // the return in the chart-sheet branch, or when an assignment throws, so events on the
            // pane resume in every case.
            try
            {
                Utils.SetValueCombo(xAxisComboBox, chart.XAxisName);
                Utils.SetValueCombo(valueColumnComboBox, chart.YAxisName);
                Utils.SetValueCombo(seriesColumnComboBox, chart.BarsName);
                // All six type buttons are cleared first, so only the button that matches
                // chart.ChartType ends up checked, even if the buttons do not share a container.
                areaRadioButton.Checked = columnRadioButton.Checked = barRadioButton.Checked = lineRadioButton.Checked = pieRadioButton.Checked = radarRadioButton.Checked = false;
                if (chart.ChartType == ChartTypeEnum.Area) areaRadioButton.Checked = true;
                if (chart.ChartType == ChartTypeEnum.Column) columnRadioButton.Checked = true;
                // Bar also checks the descending sort button here, but the sort line further down
                // checks one of the three sort buttons again from chart.SortText.
                if (chart.ChartType == ChartTypeEnum.Bar) barRadioButton.Checked = sortDescendingRadioButton.Checked = true;
                if (chart.ChartType == ChartTypeEnum.Line) lineRadioButton.Checked = true;
                if (chart.ChartType == ChartTypeEnum.Pie) pieRadioButton.Checked = true;
                if (chart.ChartType == ChartTypeEnum.Radar) radarRadioButton.Checked = true;
                Utils.SetEnumValue(chartStyleComboBox, (int)chart.SubChartType);
                // Selects the entry whose Function equals chart.YAxisFunc. If no entry matches,
                // FirstOrDefault yields null, and that null is what goes to SetValueCombo.
                Utils.SetValueCombo(consolidationFunctionComboBox, consolidationFunctions.FirstOrDefault((ConsolidationFunctionData function) => function.Function == chart.YAxisFunc));
                // Each grouping mode has a pair of radio buttons, and exactly one of each pair is
                // checked from its boolean.
                if (chart.GroupedNum) groupedNumRadioButton.Checked = true; else notGroupedNumRadioButton.Checked = true;
                if (chart.GroupedDate) groupedDateRadioButton.Checked = true; else notGroupedDateRadioButton.Checked = true;
                if (chart.GroupedTime) groupedTimeRadioButton.Checked = true; else notGroupedTimeRadioButton.Checked = true;

                yearCheckBox.Checked = chart.GroupYears;
                quarterCheckBox.Checked = chart.GroupQuarter;
                dayCheckBox.Checked = chart.GroupDay;
                groupMinuteCheckBox.Checked = chart.GroupMinute;
                groupSecondCheckBox.Checked = chart.GroupSecond;
                groupHoursCheckBox.Checked = chart.GroupHours;
                monthCheckBox.Checked = chart.GroupMonth;

                // minDatePicker gets its own EventSuppressor for this single assignment, in
                // addition to the pane-wide one. The using block covers only the next statement.
                using (var suppressor = new EventSuppressor(minDatePicker))
                    minDatePicker.Value = chart.GroupStartDate;
                maxDatePicker.Value = chart.GroupEndDate;
                groupStartTimeTextBox.Text = chart.GroupStartTime;
                groupEndTimeTextBox.Text = chart.GroupEndTime;
                numericMinTextBox.Text = chart.GroupStartNum;
                numericMaxTextBox.Text = chart.GroupEndNum;
                // The step is set through SetValue rather than Text, unlike the minimum and
                // maximum text boxes above it.
                numericStepTextBox.SetValue(chart.GroupSize);
                // The first match wins: Asc checks ascending, Dec checks descending, and any other
                // SortText value falls through to alphabetic.
                if (chart.SortText == Sort.Asc) sortAscendingRadioButton.Checked = true; else if (chart.SortText == Sort.Dec) sortDescendingRadioButton.Checked = true; else sortAlphabeticRadioButton.Checked = true;

                titleTextBox.Text = chart.Title;
                xAxisTitleTextBox.Text = chart.XAxisTitle;
                yAxisTitleTextBox.Text = chart.YAxisTitle;

                // The checkboxes switch each feature on or off, and the combo boxes below pick its
                // variant. The combos are filled for the current type by UpdateStaticCombobox, so
                // the model's value may be absent from them.
                gridLinesCheckBox.Checked = chart.NeedGridLines;
                Utils.SetEnumValue(gridLinesComboBox, (int)chart.GridLines);
                legendCheckBox.Checked = chart.NeedLegend;
                dataLabelCheckBox.Checked = chart.NeedDataLabel;
                Utils.SetEnumValue(dataLabelContainComboBox, (int)chart.DataLabelContain);
                includeBlanksCheckBox.Checked = chart.IncludeBlanks;

                // The gridline, legend, data-label position and data-label content combos are set
                // from the model's enums, each cast to int for SetEnumValue.
                Utils.SetEnumValue(gridLinesComboBox, (int)chart.GridLines);
                Utils.SetEnumValue(legendComboBox, (int)chart.Legend);
                Utils.SetEnumValue(dataLabelComboBox, (int)chart.DataLabel);
                Utils.SetEnumValue(dataLabelContainComboBox, (int)chart.DataLabelContain);

                // In Excel interop, a chart whose Parent is the Workbook is a chart sheet of its
                // own. Otherwise the chart is embedded in a worksheet.
                if (chart.ActiveChart.Parent is Workbook)
                {
                    // For a chart sheet the new-sheet option is selected and its name field shows
                    // the chart's own name. The return skips the worksheet branch, and the finally
                    // block still runs.
                    newSheetRadioButton.Checked = true;
                    newSheetTextBox.Text = chart.ActiveChart.Name;
                    return;
                }
                // For an embedded chart, the name field gets the default resource text and the
                // sheet combo selects the hosting sheet's name.
                existingSheetRadioButton.Checked = true;
                newSheetTextBox.Text = MessagesRes.ChartWizardPane_Visualize;
                sheetComboBox.SelectedItem = chart.ActiveSheet.Name;
            }
            finally
            {
                if (allSuppressor != null)
                {
                    allSuppressor.Dispose();
                }
            }
        }

        /// <summary>
        /// Shared CheckedChanged handler for the chart-type radio buttons. A switch raises the
        /// event on the button being unchecked and on the one being checked, and only the newly
        /// checked button goes on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chartTypeRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radioButton = (RadioButton)sender;
            // Without this guard, each switch would rebuild the pane and reload the chart twice,
            // and the first time with the old button.
            if (!radioButton.Checked) return;
            // The whole rebuild runs inside one DrawingChanges scope on the pane, which is
            // disposed before checkedRadioButton is updated.
            using (var drawingChanges = new DrawingChanges(this))
            {
                // The order matters. UpdateStaticCombobox first fills the style combo with the
                // styles for the new type, and UpdateTypeChart then reads its selection. Switching
                // from Bar to Line, for example, replaces Clustered/Stacked/Stacked100 with
                // Line/Stacked/Stacked100 before the subtype is read.
                UpdateStaticCombobox();
                UpdateTypeChart();
                // SetValuesPane checks the type buttons again from chart.ChartType.
                // UpdateTypeChart has just set that value, so the checked button does not change.
                SetValuesPane();
                UpdateLabels();
                UpdateCheckBox();
                chart.ReloadChart();
                // Coming from Pie, the legend is shown only when a series column is selected at an
                // index above 0. Buttons are compared by Name, not by reference.
                if (checkedRadioButton != null && checkedRadioButton.Name == pieRadioButton.Name)
                    legendCheckBox.Checked = seriesColumnComboBox.SelectedIndex > 0;
                // Switching to Pie always turns the legend on. Because this runs after the check
                // above, it wins when both apply.
                if (radioButton.Name == pieRadioButton.Name)
                    legendCheckBox.Checked = true;
            }
            // The button is recorded only after the rebuild, so during the rebuild
            // checkedRadioButton still holds the previous type for the Pie check.
            checkedRadioButton = radioButton;
        }

        /// <summary>
        /// Maps the checked type button to ChartTypeEnum and passes the style combo's selected
        /// item, converted by GetEnumValue, as the subtype. The buttons are tested in the order
        /// Bar, Column, Pie, Line, Area, Radar. If none is checked, the chart is left unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateTypeChart()
        {
            if (barRadioButton.Checked)
            {
                chart.SetChartType(ChartTypeEnum.Bar, (SubTypeChartEnum)Utils.GetEnumValue(chartStyleComboBox.SelectedItem));
            }
            else if (columnRadioButton.Checked)
            {
                chart.SetChartType(ChartTypeEnum.Column, (SubTypeChartEnum)Utils.GetEnumValue(chartStyleComboBox.SelectedItem));
            }
            else if (pieRadioButton.Checked)
            {
                // For Pie, and for Radar below, UpdateStaticCombobox leaves only
                // SubTypeChartEnum.None in the style combo, so the subtype comes from that
                // one-item list.
                chart.SetChartType(ChartTypeEnum.Pie, (SubTypeChartEnum)Utils.GetEnumValue(chartStyleComboBox.SelectedItem));
            }
            else if (lineRadioButton.Checked)
            {
                chart.SetChartType(ChartTypeEnum.Line, (SubTypeChartEnum)Utils.GetEnumValue(chartStyleComboBox.SelectedItem));
            }
            else if (areaRadioButton.Checked)
            {
                chart.SetChartType(ChartTypeEnum.Area, (SubTypeChartEnum)Utils.GetEnumValue(chartStyleComboBox.SelectedItem));
            }
            else if (radarRadioButton.Checked)
            {
                chart.SetChartType(ChartTypeEnum.Radar, (SubTypeChartEnum)Utils.GetEnumValue(chartStyleComboBox.SelectedItem));
            }
        }

        /// <summary>
        /// Rebuilds the option lists and enabled states for the checked chart type. It first
        /// restores the defaults shared by all types: style enabled, standard axis label texts,
        /// data-label controls enabled and collapse panels enabled. Each type branch then narrows
        /// these. Legend options are always filled with a null list in every branch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateStaticCombobox()
        {
            using (var drawingChanges = new DrawingChanges(this))
            {
                chartStyleComboBox.Enabled = chartStyleLabel.Enabled = true;
                xAxisLabel.Text = MessagesRes.ChartWizardPane_xAxis;
                valueColumnLabel.Text = MessagesRes.ChartWizardPane_yAxis;
                dataLabelContainComboBox.Enabled = dataLabelCheckBox.Enabled = dataLabelComboBox.Enabled = true;
                // Every type except Pie gets the three-item data-label content list (value,
                // category name, series name). Pie passes null to SetEnumValues instead.
                if (!pieRadioButton.Checked)
                {
                    Utils.SetEnumValues(dataLabelContainComboBox, typeof(DataLabelContainEnum), new List<object>
                        {
                            DataLabelContainEnum.Value,
                            DataLabelContainEnum.CategoryName,
                            DataLabelContainEnum.SeriesName
                        });
                }
                else
                {
                    Utils.SetEnumValues(dataLabelContainComboBox, typeof(DataLabelContainEnum), null);
                }
                // Every entry in collapsePanels is cast to OwnCollapsePanel, so an entry of
                // another control type would throw InvalidCastException here and in the fallback
                // branch.
                foreach (Control panel in collapsePanels)
                {
                    ((OwnCollapsePanel)panel).Enabled = true;
                }
                // Bar and Column get identical lists: clustered/stacked/100% styles, three
                // gridline choices and four label positions around the bar.
                if (barRadioButton.Checked)
                {
                    Utils.SetEnumValues(chartStyleComboBox, typeof(SubTypeChartEnum), new List<object>
                        {
                            SubTypeChartEnum.Clustered,
                            SubTypeChartEnum.Stacked,
                            SubTypeChartEnum.Stacked100
                        });
                    Utils.SetEnumValues(gridLinesComboBox, typeof(GridLinesEnum), new List<object>
                        {
                            GridLinesEnum.xAxis_yAxis,
                            GridLinesEnum.yAxis_only,
                            GridLinesEnum.xAxis_only
                        });
                    Utils.SetEnumValues(legendComboBox, typeof(LegendEnum), null);
                    Utils.SetEnumValues(dataLabelComboBox, typeof(DataLabelEnum), new List<object>
                        {
                            DataLabelEnum.Center,
                            DataLabelEnum.Inside_end,
                            DataLabelEnum.Inside_base,
                            DataLabelEnum.Outside_end
                        });
                }
                else if (columnRadioButton.Checked)
                {
                    Utils.SetEnumValues(chartStyleComboBox, typeof(SubTypeChartEnum), new List<object>
                        {
                            SubTypeChartEnum.Clustered,
                            SubTypeChartEnum.Stacked,
                            SubTypeChartEnum.Stacked100
                        });
                    Utils.SetEnumValues(gridLinesComboBox, typeof(GridLinesEnum), new List<object>
                        {
                            GridLinesEnum.xAxis_yAxis,
                            GridLinesEnum.yAxis_only,
                            GridLinesEnum.xAxis_only
                        });
                    Utils.SetEnumValues(legendComboBox, typeof(LegendEnum), null);
                    Utils.SetEnumValues(dataLabelComboBox, typeof(DataLabelEnum), new List<object>
                        {
                            DataLabelEnum.Center,
                            DataLabelEnum.Inside_end,
                            DataLabelEnum.Inside_base,
                            DataLabelEnum.Outside_end
                        });
                }
                else if (lineRadioButton.Checked)
                {
                    // Line replaces Clustered with a plain Line style and offers point-relative
                    // label positions: right, left, above and below.
                    Utils.SetEnumValues(chartStyleComboBox, typeof(SubTypeChartEnum), new List<object>
                        {
                            SubTypeChartEnum.Line,
                            SubTypeChartEnum.Stacked,
                            SubTypeChartEnum.Stacked100
                        });
                    Utils.SetEnumValues(gridLinesComboBox, typeof(GridLinesEnum), new List<object>
                        {
                            GridLinesEnum.xAxis_yAxis,
                            GridLinesEnum.yAxis_only,
                            GridLinesEnum.xAxis_only
                        });
                    Utils.SetEnumValues(legendComboBox, typeof(LegendEnum), null);
                    Utils.SetEnumValues(dataLabelComboBox, typeof(DataLabelEnum), new List<object>
                        {
                            DataLabelEnum.Center,
                            DataLabelEnum.Right,
                            DataLabelEnum.Left,
                            DataLabelEnum.Above,
                            DataLabelEnum.Below
                        });
                }
                else if (pieRadioButton.Checked)
                {
                    // Pie has no selectable style, so the style controls are disabled and hold
                    // only None. Its label positions include BestFit.
                    chartStyleLabel.Enabled = chartStyleComboBox.Enabled = false;
                    Utils.SetEnumValues(chartStyleComboBox, typeof(SubTypeChartEnum), new List<object>
                        {
                            SubTypeChartEnum.None
                        });
                    Utils.SetEnumValues(gridLinesComboBox, typeof(GridLinesEnum), new List<object>
                        {
                            GridLinesEnum.xAxis_yAxis,
                            GridLinesEnum.yAxis_only,
                            GridLinesEnum.xAxis_only
                        });
                    Utils.SetEnumValues(legendComboBox, typeof(LegendEnum), null);
                    Utils.SetEnumValues(dataLabelComboBox, typeof(DataLabelEnum), new List<object>
                        {
                            DataLabelEnum.Center,
                            DataLabelEnum.Inside_end,
                            DataLabelEnum.Outside_end,
                            DataLabelEnum.BestFit
                        });
                }
                else if (areaRadioButton.Checked)
                {
                    // Area keeps three styles but offers only None as a data-label position.
                    Utils.SetEnumValues(chartStyleComboBox, typeof(SubTypeChartEnum), new List<object>
                        {
                            SubTypeChartEnum.Area,
                            SubTypeChartEnum.Stacked,
                            SubTypeChartEnum.Stacked100
                        });
                    Utils.SetEnumValues(gridLinesComboBox, typeof(GridLinesEnum), new List<object>
                        {
                            GridLinesEnum.xAxis_yAxis,
                            GridLinesEnum.yAxis_only,
                            GridLinesEnum.xAxis_only
                        });
                    Utils.SetEnumValues(legendComboBox, typeof(LegendEnum), null);
                    Utils.SetEnumValues(dataLabelComboBox, typeof(DataLabelEnum), new List<object>
                        {
                            DataLabelEnum.None
                        });
                }
                else if (radarRadioButton.Checked)
                {
                    // Radar disables the style controls, allows only the combined x/y gridline
                    // choice and only None for label position. The data-label controls remain
                    // enabled.
                    chartStyleLabel.Enabled = chartStyleComboBox.Enabled = false;
                    Utils.SetEnumValues(chartStyleComboBox, typeof(SubTypeChartEnum), new List<object>
                        {
                            SubTypeChartEnum.None
                        });
                    Utils.SetEnumValues(gridLinesComboBox, typeof(GridLinesEnum), new List<object>
                        {
                            GridLinesEnum.xAxis_yAxis
                        });
                    Utils.SetEnumValues(legendComboBox, typeof(LegendEnum), null);
                    Utils.SetEnumValues(dataLabelComboBox, typeof(DataLabelEnum), new List<object>
                        {
                            DataLabelEnum.None
                        });
                    dataLabelContainComboBox.Enabled = dataLabelCheckBox.Enabled = dataLabelComboBox.Enabled = true;
                }
                else
                {
                    // Fallback when no type button is checked: style and both data-label combos
                    // are disabled and filled with minimal lists, and every collapse panel that
                    // the defaults above enabled is disabled again.
                    chartStyleLabel.Enabled = chartStyleComboBox.Enabled = false;
                    Utils.SetEnumValues(chartStyleComboBox, typeof(SubTypeChartEnum), new List<object>
                        {
                            SubTypeChartEnum.None
                        });
                    Utils.SetEnumValues(gridLinesComboBox, typeof(GridLinesEnum), new List<object>
                        {
                            GridLinesEnum.xAxis_yAxis
                        });
                    Utils.SetEnumValues(legendComboBox, typeof(LegendEnum), null);
                    Utils.SetEnumValues(dataLabelComboBox, typeof(DataLabelEnum), null);
                    dataLabelComboBox.Enabled = dataLabelContainComboBox.Enabled = false;
                    foreach (Control panel in collapsePanels)
                    {
                        ((OwnCollapsePanel)panel).Enabled = false;
                    }
                }
            }
        }
    }
}
