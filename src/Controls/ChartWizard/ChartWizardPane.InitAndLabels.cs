/*
 * Prepares the chart wizard pane, either by creating a new pivot chart after the user agrees or by
 * loading the active pivot chart, and then updates captions, visibility and enabled states to
 * match the chosen chart type. Init returns false at the first step that fails or is refused, and
 * true only after it logs the activity. UpdateLabels first resets captions to their defaults and
 * then overrides them for the checked chart-type radio button. It ends by calling UpdatePanel for
 * the grouped axis panels, which shows, hides or enables their child controls from the chart's
 * parse state and the grouping choice.
 */
using Microsoft.Office.Interop.Excel;
using System.Collections.Generic;
using System.Windows.Forms;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls.ChartWizard
{
    public partial class ChartWizardPane : UserControl, Forms.iErrorProvider
    {
        /// <summary>
        /// инициализация
        /// </summary>
        public bool Init()
        {
            // The progress factory is disposed when this block ends, so every progress step is set
            // inside it, and the activity log after it runs only when no early return was taken.
            using (ProgressFactory progressFactory = new ProgressFactory(Forms.BaseForm.model_))
            {
                #region init
                // Both lists are rebuilt on every Init call, and the four axis panels appear in
                // each.
                axisPanels = new List<Control>() { dateAxisPanel, timeAxisPanel, numericAxisPanel, textAxisPanel };
                collapsePanels = new List<Control>() { dateAxisPanel, timeAxisPanel, numericAxisPanel, textAxisPanel, outputCollapsePanel, optionsCollapsePanel };

                // A sheet with no chart objects ends Init with false before the pane texts are
                // set only when an active chart is still set. Otherwise a new chart is created.
                if (Forms.BaseForm.model_.ExcelApplication.ActiveSheet.ChartObjects().Count == 0 && chart.ActiveChart != null)
                {
                    // This return comes before any progress step, caption change or logging.
                    return false;
                }

                // Panel captions are set on both the new-chart path and the existing-chart path.
                chartNameCollapsePanel.TextPane = MessagesRes.ChartWizardPane_ChartNamePanel;
                chartTypeCollapsePanel.TextPane = MessagesRes.ChartWizardPane_ChartTypePanel;
                dataCollapsePanel.TextPane = MessagesRes.ChartWizardPane_ColumnsPanel;
                titlesCollapsePanel.TextPane = MessagesRes.ChartWizardPane_TitlesPanel;
                optionsCollapsePanel.TextPane = MessagesRes.ChartWizardPane_OtherElementsPanel;
                outputCollapsePanel.TextPane = MessagesRes.ChartWizardPane_LocationPanel;

                // With no active chart, a new pivot chart is built from the active sheet.
                if (chart.ActiveChart == null)
                {
                    if (!tColumns.Init())
                    {
                        return false;
                    }
                    if (!chart.baseForm.Init(Forms.BaseForm.model_))
                    {
                        return false;
                    }

                    // The column list is filled from the active sheet before the user is asked to
                    // confirm creation.
                    tColumns.UpdateBySheet(Forms.BaseForm.model_.ExcelApplication.ActiveSheet);
                    // Any result other than 0 ends Init with false; Create is the first button in
                    // the list.
                    if (CustomButtonsDialogForm.ShowCustomButtonsDialog(MessagesRes.PChart_Please_select_chart,
                            MessagesRes.ImportWizard_Warning,
                            new List<string>() { MessagesRes.ChartWizardPane_Create,
                                                 MessagesRes.ChartWizardPane_Cancel}) != 0)
                    {
                        return false;
                    }

                    using (ExcelChanges excelChanges = new ExcelChanges(Forms.BaseForm.model_.ExcelApplication))
                    {
                        progressFactory.SetStep(MessagesRes.TestLibraryPane_CreateChart, progressFactory.caller);

                        if (chart.CreateChart())
                        {
                            EventLogHelper.AddCountlySegment1("Chart Wizard Generate");

                            // The workbook's pivot field list is hidden once the chart exists.
                            Forms.BaseForm.model_.ExcelApplication.ActiveWorkbook.ShowPivotTableFieldList = false;

                            UpdateCombobox();

                            chart.SelectChart(chart.ActiveChart);
                            newSheetTextBox.Text = MessagesRes.ChartWizardPane_Visualize;

                            // In WinForms, setting Checked to true when it is already true raises
                            // no CheckedChanged event, so ChangeLocation is called directly in
                            // that case.
                            if (newSheetRadioButton.Checked)
                            {
                                ChangeLocation();
                            }
                            else
                            {
                                newSheetRadioButton.Checked = true;
                            }

                            UpdateLabels();

                            UpdateCheckBox();

                            UpdateVisiblePanel(true);

                            // Data labels are applied last, from the parent of the chart's pivot
                            // table, after all pane controls have been updated.
                            chart.ActiveChart.ApplyDataLabels(chart.ActiveChart.PivotLayout.PivotTable.Parent);
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    // A chart without a PivotLayout is not a pivot chart, so the user is told and
                    // Init stops.
                    if (chart.ActiveChart.PivotLayout == null)
                    {
                        Model.ViewsHelper.ShowMessage(MessagesRes.ChartWizardPane_RegularChart);
                        return false;
                    }

                    // The pivot's source string supplies the worksheet name used in the lookup
                    // below.
                    string source = chart.ActiveChart.PivotLayout.PivotTable.SourceData;
                    Microsoft.Office.Interop.Excel.PivotTable pivotTable = chart.ActiveChart.PivotLayout.PivotTable;

                    if (!tColumns.Init())
                    {
                        return false;
                    }

                    EventLogHelper.AddCountlySegment1("Opened Chart Wizard");
                    Worksheet worksheet = BookHelper.GetWorksheetByName(Forms.BaseForm.model_, Model.Utils.GetWorksheetFromFullPath(source));
                    // If the source worksheet is not found by name, the columns are read from the
                    // pivot table itself; otherwise they are read from that sheet.
                    if (worksheet == null)
                    {
                        progressFactory.SetStep(MessagesRes.ChartWizardPane_RуСreating, progressFactory.caller);
                        tColumns.UpdateByPivot(pivotTable);
                    }
                    else
                    {
                        progressFactory.SetStep(MessagesRes.ChartWizardPane_ReadingСhart, progressFactory.caller);
                        tColumns.UpdateBySheet(worksheet);
                    }
                    chart.ActiveChart = chart.ActiveChart;

                    UpdateCombobox();

                    chart.SelectChart(chart.ActiveChart);

                    // On this path UpdateVisiblePanel runs before UpdateLabels, the reverse of the
                    // new-chart path.
                    SetValuesPane();
                    UpdateVisiblePanel(true);

                    UpdateLabels();
                    UpdateCheckBox();
                }
                #endregion init
            }

            EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.ChartWizard);
            return true;
        }

        /// <summary>
        /// обновление панели по контролу
        /// (скрываются и открываются панели)
        /// </summary>
        private void UpdatePanelByControl(Control ctrl)
        {
            // Only a control whose direct parent is an OwnCollapsePanel causes a resize; any other
            // control is ignored.
            if (ctrl.Parent is OwnCollapsePanel)
            {
                (ctrl.Parent as OwnCollapsePanel).UpdateSize();
            }
        }

        /// <summary>
        /// обновление подписей панелей
        /// </summary>
        private void UpdateLabels()
        {
            #region main
            // Defaults are restored first, so switching from pie or radar back to another type
            // brings back the controls those types hide.
            seriesColumnLabel.Visible = seriesColumnComboBox.Visible = true;
            xAxisTitleLabel.Visible = xAxisTitleTextBox.Visible = true;
            yAxisTitleLabel.Visible = yAxisTitleTextBox.Visible = true;
            gridLinesCheckBox.Enabled = gridLinesComboBox.Enabled = true;
            gridLinesCheckBox.Text = MessagesRes.ChartWizardPane_Gridlines;
            dateAxisPanel.TextPane = timeAxisPanel.TextPane = numericAxisPanel.TextPane = MessagesRes.ChartWizardPane_X_Axis_grouping;
            textAxisPanel.TextPane = MessagesRes.ChartWizardPane_X_Axis_order;

            // Column and bar charts share captions. If no chart-type button is checked, the
            // defaults set above stay and the three captions keep their earlier text.
            if (columnRadioButton.Checked || barRadioButton.Checked)
            {
                seriesColumnLabel.Text = MessagesRes.ChartWizardPane_Bars;
                xAxisLabel.Text = MessagesRes.ChartWizardPane_xAxis;
                valueColumnLabel.Text = MessagesRes.ChartWizardPane_yAxis;
            }
            else if (lineRadioButton.Checked)
            {
                seriesColumnLabel.Text = MessagesRes.ChartWizardPane_Lines;
                xAxisLabel.Text = MessagesRes.ChartWizardPane_xAxis;
                valueColumnLabel.Text = MessagesRes.ChartWizardPane_yAxis;
            }
            else if (areaRadioButton.Checked)
            {
                seriesColumnLabel.Text = MessagesRes.ChartWizardPane_Areas;
                xAxisLabel.Text = MessagesRes.ChartWizardPane_xAxis;
                valueColumnLabel.Text = MessagesRes.ChartWizardPane_yAxis;
            }
            else if (pieRadioButton.Checked)
            {
                seriesColumnLabel.Text = MessagesRes.ChartWizardPane_Bars;
                xAxisLabel.Text = MessagesRes.ChartWizardPane_Wedges;
                valueColumnLabel.Text = MessagesRes.ChartWizardPane_WedgeSize;
                // A pie chart gives all four axis panels the wedge grouping caption, including the
                // text panel, which otherwise shows the order caption.
                dateAxisPanel.TextPane = textAxisPanel.TextPane = timeAxisPanel.TextPane = numericAxisPanel.TextPane = MessagesRes.ChartWizardPane_WedgeGrouping;
                seriesColumnLabel.Visible = seriesColumnComboBox.Visible = false;
                gridLinesCheckBox.Enabled = gridLinesComboBox.Enabled = false;
                xAxisTitleLabel.Visible = xAxisTitleTextBox.Visible = false;
                yAxisTitleLabel.Visible = yAxisTitleTextBox.Visible = false;
            }
            else if (radarRadioButton.Checked)
            {
                seriesColumnLabel.Text = MessagesRes.ChartWizardPane_Lines;
                xAxisLabel.Text = MessagesRes.ChartWizardPane_xAxis;
                valueColumnLabel.Text = MessagesRes.ChartWizardPane_yAxis;
                // Radar keeps gridlines enabled but hides both axis title rows.
                gridLinesCheckBox.Enabled = gridLinesComboBox.Enabled = true;
                xAxisTitleLabel.Visible = xAxisTitleTextBox.Visible = false;
                yAxisTitleLabel.Visible = yAxisTitleTextBox.Visible = false;
                gridLinesCheckBox.Text = MessagesRes.ChartWizardPane_Gridlines;
            }

            // Index 0 of the value column list disables the consolidation list and resets it to
            // its first item. An index of -1, meaning nothing is selected, disables it without
            // resetting it.
            consolidationFunctionComboBox.Enabled = valueColumnComboBox.SelectedIndex > 0;
            if (valueColumnComboBox.SelectedIndex == 0)
            {
                consolidationFunctionComboBox.SelectedIndex = 0;
            }

            // The panels holding these controls are resized because their visibility may have
            // changed.
            UpdatePanelByControl(seriesColumnLabel);
            UpdatePanelByControl(yAxisTitleLabel);
            UpdatePanelByControl(yAxisTitleLabel);
            #endregion main

            // The text axis panel is not passed here, so its child controls keep their current
            // state.
            UpdatePanel(dateAxisPanel, groupedDateRadioButton.Checked);
            UpdatePanel(numericAxisPanel, groupedNumRadioButton.Checked);
            UpdatePanel(timeAxisPanel, groupedTimeRadioButton.Checked);
            UpdateAccessibleNames();
        }

        /// <summary>
        /// обновление панели в зависимости от типа
        /// если отключаем область когда-то выделенную
        /// отключаем вложенные области
        /// </summary>
        private void UpdatePanel(OwnCollapsePanel panel, bool isGroup)
        {
            // TitlePanel children are skipped, so a panel's header is never hidden or disabled.
            foreach (Control ctrl in panel.Controls)
            {
                if (ctrl is TitlePanel)
                {
                    continue;
                }

                ctrl.Visible = true;

                #region panel x-axis
                // After a parse error, only the main x-axis levels control stays visible, showing
                // the reselect prompt, and every other child is hidden. The continue skips the
                // Enabled step below.
                if (chart.IsErrorParse)
                {
                    if (Model.Utils.ToString(ctrl.Tag) == TMAControlTag.XAXIS_LEVELS_PANEL_MAIN_TAG)
                    {
                        ctrl.Visible = true;
                        ctrl.Text = MessagesRes.ChartWizardPane_ReselectXAxis;
                    }
                    else
                    {
                        ctrl.Visible = false;
                    }
                    continue;
                }

                // Without a parse error, the main levels control is hidden.
                if (Model.Utils.ToString(ctrl.Tag) == TMAControlTag.XAXIS_LEVELS_PANEL_MAIN_TAG)
                {
                    ctrl.Visible = false;
                }
                #endregion

                // Radio buttons are always left enabled so the user can still change the grouping.
                // For example, with groupedDateRadioButton unchecked, the date panel's other
                // inputs are disabled but its radio buttons stay usable.
                if (ctrl is System.Windows.Forms.RadioButton)
                {
                    continue;
                }

                ctrl.Enabled = isGroup;
            }

            // The panel is resized after its children's visibility has changed.
            panel.UpdateSize();
        }
    }
}
