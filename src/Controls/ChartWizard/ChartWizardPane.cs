/*
 * Fills the chart wizard's pickers from the chart's columns and the workbook's sheets, and derives
 * default x-axis grouping settings from the chosen column. UpdateCombobox loads every list and
 * selects the first entry of each. UpdateXAxis reads the x-axis choice and proposes a numeric step
 * and bounds, or a date or time grouping. It then calls UpdateVisiblePanel, which hides every axis
 * panel and shows the one that fits the column type. Across these methods, index 0 in the column
 * combos counts as no column chosen, because every check tests SelectedIndex > 0. Settings are
 * written only between chart.DisableUpdate and chart.EnableUpdate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls.ChartWizard 
{
   public partial class ChartWizardPane : UserControl , iErrorProvider 
   {
      /// <summary>
      /// Supplies the column list and the availability flag, and gates UpdateXAxis through
      /// canUpdate and the DisableUpdate/EnableUpdate pair.
      /// </summary>
      private readonly PChart chart;
      /// <summary>
      /// Copied into the consolidation combo in list order, and the first entry becomes the
      /// default, so the list must not be empty.
      /// </summary>
      private readonly List<ConsolidationFunctionData> consolidationFunctions;
      private int currentIndex = 0;
      private System.Windows.Forms.RadioButton checkedRadioButton;
      /// <summary>
      /// UpdateVisiblePanel hides every control in this list before showing one, so only one axis
      /// panel stays visible as long as all of them are listed here.
      /// </summary>
      private List<System.Windows.Forms.Control> axisPanels = new List<System.Windows.Forms.Control>();
      /// <summary>
      /// Rounded numeric axis bounds set by UpdateXAxis; both stay 0 until a numeric x-axis column
      /// is chosen.
      /// </summary>
      private double minAxisValue = 0;
      private double maxAxisValue = 0;
      private List<Control> validatedControls = new List<Control>();
      private IContainer components = null;

      #region Designer

      private System.Windows.Forms.Panel chartTypePanel;
      private OwnRadioButton radarRadioButton;
      private OwnRadioButton areaRadioButton;
      private OwnRadioButton lineRadioButton;
      private OwnRadioButton pieRadioButton;
      private OwnRadioButton barRadioButton;
      private OwnRadioButton columnRadioButton;
      private OwnLabel chartStyleLabel;
      private OwnComboBox chartStyleComboBox;
      private OwnCollapsePanel chartTypeCollapsePanel;
      private OwnCollapsePanel dataCollapsePanel;
      private OwnComboBox consolidationFunctionComboBox;
      private OwnLabel seriesColumnLabel;
      private OwnComboBox seriesColumnComboBox;
      private OwnLabel valueColumnLabel;
      private OwnComboBox valueColumnComboBox;
      private OwnLabel xAxisLabel;
      private OwnCollapsePanel dateAxisPanel;
      private OwnCollapsePanel titlesCollapsePanel;
      private OwnTextBox yAxisTitleTextBox;
      private OwnTextBox xAxisTitleTextBox;
      private OwnTextBox titleTextBox;
      private OwnLabel yAxisTitleLabel;
      private OwnLabel xAxisTitleLabel;
      private OwnLabel titleLabel;
      private OwnCollapsePanel optionsCollapsePanel;
      private OwnComboBox dataLabelComboBox;
      private OwnComboBox legendComboBox;
      private OwnComboBox gridLinesComboBox;
      private OwnCheckBox includeBlanksCheckBox;
      private OwnCheckBox dataLabelCheckBox;
      private OwnCheckBox legendCheckBox;
      private OwnCheckBox gridLinesCheckBox;
      private OwnCollapsePanel outputCollapsePanel;
      private OwnTextBox newSheetTextBox;
      private OwnRadioButton existingSheetRadioButton;
      private OwnRadioButton newSheetRadioButton;
      private OwnComboBox sheetComboBox;
      private FlowLayoutPanel mainFlowLayoutPanel;
      private OwnDatePicker maxDatePicker;
      private Label maxDateLabel;
      private OwnDatePicker minDatePicker;
      private Label minDateLabel;
      private CheckBox dayCheckBox;
      private CheckBox monthCheckBox;
      private CheckBox quarterCheckBox;
      private CheckBox yearCheckBox;
      private OwnCollapsePanel numericAxisPanel;
      private OwnCollapsePanel timeAxisPanel;
      private OwnTextBox numericMaxTextBox;
      private Label numericMaxLabel;
      private OwnTextBox numericMinTextBox;
      private Label numericMinLabel;
      private OwnTextBox numericStepTextBox;
      private Label numericStepLabel;
      private OwnTextBox groupEndTimeTextBox;
      private CheckBox groupSecondCheckBox;
      private Label endTimeLabel;
      private CheckBox groupMinuteCheckBox;
      private OwnTextBox groupStartTimeTextBox;
      private CheckBox groupHoursCheckBox;
      private Label startTimeLabel;
      private OwnCollapsePanel textAxisPanel;
      private System.Windows.Forms.RadioButton sortAlphabeticRadioButton;
      private System.Windows.Forms.RadioButton sortDescendingRadioButton;
      private System.Windows.Forms.RadioButton sortAscendingRadioButton;
      private OwnComboBox xAxisComboBox;
      private OwnComboBox dataLabelContainComboBox;
      private OwnLabel chartNameLabel;
      private OwnComboBox chartNameComboBox;
      private OwnCollapsePanel chartNameCollapsePanel;
      private OwnRadioButton groupedDateRadioButton;
      private OwnRadioButton notGroupedDateRadioButton;
      private OwnRadioButton groupedTimeRadioButton;
      private OwnRadioButton notGroupedTimeRadioButton;
      private OwnRadioButton groupedNumRadioButton;
      private OwnRadioButton notGroupedNumRadioButton;
      private OwnLabel dateAxisTypeLabel;
      private OwnLabel timeAxisTypeLabel;
      private OwnLabel textAxisTypeLabel;
      private OwnLabel numericAxisTypeLabel;
      private ErrorProvider errorProvider;
      private ErrorProvider warningProvider;
      private System.Windows.Forms.Panel locationPanel;

      #endregion 

      /// <summary>
      /// Copies each caption next to an input into that input's AccessibleName, so a screen reader
      /// announces the same text the user sees; it must run again whenever those captions change.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      private void UpdateAccessibleNames()
      {
         chartNameComboBox.AccessibleName = chartNameLabel.Text;
         chartStyleComboBox.AccessibleName = chartStyleLabel.Text;
         xAxisComboBox.AccessibleName = xAxisLabel.Text;
         valueColumnComboBox.AccessibleName = valueColumnLabel.Text;
         seriesColumnComboBox.AccessibleName = seriesColumnLabel.Text;
         gridLinesComboBox.AccessibleName = gridLinesCheckBox.Text;
         legendComboBox.AccessibleName = legendCheckBox.Text;
         newSheetTextBox.AccessibleName = newSheetRadioButton.Text;
         sheetComboBox.AccessibleName = existingSheetRadioButton.Text;
      }

      /// <summary>
      /// Reads chart.tColumns on every access, so the pane always sees the chart's current column
      /// set rather than a copy kept here.
      /// </summary>
      private TColumns tColumns 
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return chart.tColumns;
         }
      }

      /// <summary>
      /// Passes straight through to chart.IsAviabable; the pane keeps no flag of its own.
      /// </summary>
      public bool CanHide 
      {
         [MethodImpl(MethodImplOptions.NoInlining)]
         get
         {
            return chart.IsAviabable;
         }
         [MethodImpl(MethodImplOptions.NoInlining)]
         set
         {
            chart.IsAviabable = value;
         }
      }

      /// <summary>
      /// Rebuilds the consolidation, sheet and three column lists, then selects the first item in
      /// each, so the caller gets a fully reset wizard.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      private void UpdateCombobox()
      {
         // The using block disposes the suppressor over the three top panels even if a step inside
         // throws.
         using (new TeamMateVSTO.Model.EventAlluppressor(new System.Windows.Forms.Control[] { chartTypeCollapsePanel, dataCollapsePanel, chartNameCollapsePanel })) {
            UpdateStaticCombobox();
            consolidationFunctionComboBox.Items.Clear();
            foreach(var item in consolidationFunctions) {
               consolidationFunctionComboBox.Items.Add(item);
            }
            // Setting SelectedIndex to 0 on an empty combo throws, so both consolidationFunctions
            // and the sheet list must hold at least one item.
            consolidationFunctionComboBox.SelectedIndex = 0;
            using (new TeamMateVSTO.Model.ExcelChanges(BaseForm.model_.ExcelApplication))
            {
               using (new TeamMateVSTO.Model.EventSuppressor(sheetComboBox)) {
                  sheetComboBox.Items.Clear();
                  foreach(string sheetName in BookHelper.GetExistSheets(BaseForm.model_.ExcelApplication.ActiveWorkbook, false)) {
                     sheetComboBox.Items.Add(sheetName);
                  }
                  sheetComboBox.SelectedIndex = 0;
               }
               xAxisComboBox.Items.Clear();
               valueColumnComboBox.Items.Clear();
               seriesColumnComboBox.Items.Clear();
               // The same column objects go into all three boxes in the same order, so one index
               // means the same column in each; UpdateXAxis relies on this when it copies the
               // x-axis index into the value combo.
               foreach(ColumnsItemVisualizer columnNameItem in tColumns.Columns) {
                  xAxisComboBox.Items.Add(columnNameItem);
                  valueColumnComboBox.Items.Add(columnNameItem);
                  seriesColumnComboBox.Items.Add(columnNameItem);
               }
            }
            // Index 0 is the first column, which the other methods treat as no selection, so after
            // a reset no axis panel shows and the options panel is hidden.
            valueColumnComboBox.SelectedIndex = 0;
            xAxisComboBox.SelectedIndex = 0;
            seriesColumnComboBox.SelectedIndex = 0;
            // Runs last, after every other list has been refilled.
            UpdateChartNameComboBox();
         }
      }

      /// <summary>
      /// Shows at most one axis panel, chosen by the x-axis column type; checkCollapse additionally
      /// folds the lower sections.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      private void UpdateVisiblePanel(bool checkCollapse)
      {
         foreach(Control controlElement in axisPanels) {
            controlElement.Visible = false;
         }
         // With index 0 selected, every axis panel stays hidden.
         if (xAxisComboBox.SelectedIndex > 0) {
            var selectedColumn = (ColumnsItemVisualizer)xAxisComboBox.SelectedItem;
            // Numeric columns get the numeric panel; DateTime columns get the time panel when
            // OnlyTime is set and the date panel otherwise; any other type falls through to the
            // text panel.
            if (selectedColumn.Type == TeamMateVSTO.Model.DataType.Numeric) {
               numericAxisPanel.Visible = true;
            } else if (selectedColumn.Type == TeamMateVSTO.Model.DataType.DateTime) {
               if (selectedColumn.OnlyTime) {
                  timeAxisPanel.Visible = true;
               } else {
                  dateAxisPanel.Visible = true;
               }
            } else {
               textAxisPanel.Visible = true;
            }
         }
         // The options section appears once either the x-axis or the value combo is past index 0.
         optionsCollapsePanel.Visible = xAxisComboBox.SelectedIndex > 0 || valueColumnComboBox.SelectedIndex > 0;
         // Collapses every collapse panel in the flow layout except the chart type, data and chart
         // name sections. UpdateXAxis passes false, so sections the user has opened stay open.
         if (checkCollapse) {
            var keepExpanded = new List<OwnCollapsePanel>(){ chartTypeCollapsePanel, dataCollapsePanel, chartNameCollapsePanel };
            foreach(Control controlElement in mainFlowLayoutPanel.Controls) {
               OwnCollapsePanel panel = controlElement as OwnCollapsePanel;
               if (panel != null && !keepExpanded.Contains(panel)) {
                  panel.Expanded = false;
               }
            }
         }
      }

      /// <summary>
      /// Proposes grouping defaults for the chosen x-axis column and then refreshes the visible
      /// axis panel.
      /// </summary>
      [MethodImpl(MethodImplOptions.NoInlining)]
      private void UpdateXAxis()
      {
         // Validation runs before the canUpdate check, so it still happens when the rest of the
         // method is skipped.
         ValidateValue();
         // When chart.canUpdate is false, nothing below runs, and the visible panel is not
         // refreshed either.
         if (!chart.canUpdate) {
            return;
         }
         using (new TeamMateVSTO.Model.DrawingChanges(this)) {
            try {
               // Paired with EnableUpdate in the finally block, so the chart is re-enabled even if
               // setting a control throws.
               chart.DisableUpdate();
               if (xAxisComboBox.SelectedIndex > 0) {
                  var selectedColumn = (ColumnsItemVisualizer)xAxisComboBox.SelectedItem;
                  if (selectedColumn.Type == TeamMateVSTO.Model.DataType.Numeric) {
                     groupedNumRadioButton.Checked = true;
                     // Each band is ten times the previous one, which keeps the step between about
                     // a twentieth and a half of the range. Example: Min 3 and Max 47 give a
                     // length of 44, which falls in the ≤ 200 band, so the step is 10.
                     var length = selectedColumn.MaxNumber - selectedColumn.MinNumber;
                     if (length <= 0.2) {
                        numericStepTextBox.SetValue(Utils.ToString(0.01));
                     } else if (length <= 2.0) {
                        numericStepTextBox.SetValue(Utils.ToString(0.1));
                     } else if (length <= 20.0) {
                        numericStepTextBox.SetValue(Utils.ToString(1));
                     } else if (length <= 200.0) {
                        numericStepTextBox.SetValue(Utils.ToString(10));
                     } else if (length <= 2000.0) {
                        numericStepTextBox.SetValue(Utils.ToString(100));
                     } else if (length <= 20000.0) {
                        numericStepTextBox.SetValue(Utils.ToString(1000));
                     } else if (length <= 200000.0) {
                        numericStepTextBox.SetValue(Utils.ToString(10000));
                     } else if (length <= 2000000.0) {
                        numericStepTextBox.SetValue(Utils.ToString(100000));
                     } else if (length <= 2.0E+07) {
                        numericStepTextBox.SetValue(Utils.ToString(1000000));
                     } else if (length <= 2.0E+08) {
                        numericStepTextBox.SetValue(Utils.ToString(10000000));
                     } else if (length > 2.0E+08) {
                        numericStepTextBox.SetValue(Utils.ToString(100000000));
                     }
                     // The step is parsed back from the text box, so the bounds use exactly the
                     // value just written there.
                     var step = Utils.ToDouble((object)numericStepTextBox.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, (CultureInfo)null);
                     // The bounds are rounded outward to whole steps. Continuing the example,
                     // floor(3/10)*10 = 0 and ceil(47/10)*10 = 50, so the axis runs from 0 to 50.
                     minAxisValue = Math.Floor(selectedColumn.MinNumber / step) * step;
                     maxAxisValue = Math.Ceiling(selectedColumn.MaxNumber / step) * step;
                     // When the column holds a single value, the rounded bounds can coincide; the
                     // maximum is then pushed one unit higher so the axis has a nonzero range.
                     if (minAxisValue == maxAxisValue) {
                        maxAxisValue = minAxisValue + 1.0;
                     }
                     numericMinTextBox.SetValue(Utils.ToString(minAxisValue));
                     numericMaxTextBox.SetValue(Utils.ToString(maxAxisValue));
                  } else if (selectedColumn.Type == TeamMateVSTO.Model.DataType.DateTime) {
                     if (selectedColumn.OnlyTime) {
                        // Time-only columns default to grouping by hour, with minute and second
                        // grouping switched off.
                        groupedTimeRadioButton.Checked = true;
                        groupMinuteCheckBox.Checked = (groupSecondCheckBox.Checked = false);
                        groupHoursCheckBox.Checked = true;
                     } else {
                        groupedDateRadioButton.Checked = true;
                        // A column whose dates are all on one day gets MaxDate moved one day
                        // later. This changes the shared column item itself, so the wider range
                        // also applies to later reads of that column.
                        if (selectedColumn.MinDate == selectedColumn.MaxDate) {
                           selectedColumn.MaxDate = selectedColumn.MaxDate.AddDays(1.0);
                        }
                        var spanDate = selectedColumn.MaxDate - selectedColumn.MinDate;
                        minDatePicker.Value = selectedColumn.MinDate;
                        maxDatePicker.Value = selectedColumn.MaxDate;
                        // Spans of up to 31 days group by day, spans of up to 730 days group by
                        // year and month, and anything longer groups by year only. Example: 1
                        // January to 1 March is 59 days, which gives year and month.
                        if (spanDate.TotalDays <= 31.0) {
                           yearCheckBox.Checked = false;
                           monthCheckBox.Checked = false;
                           dayCheckBox.Checked = true;
                        } else if (spanDate.TotalDays <= 730.0) {
                           yearCheckBox.Checked = true;
                           monthCheckBox.Checked = true;
                           dayCheckBox.Checked = false;
                        } else if (spanDate.TotalDays <= 1460.0) {
                           yearCheckBox.Checked = true;
                           monthCheckBox.Checked = false;
                           dayCheckBox.Checked = false;
                        } else if (spanDate.TotalDays > 1460.0) {
                           yearCheckBox.Checked = true;
                           monthCheckBox.Checked = false;
                           dayCheckBox.Checked = false;
                        }
                     }
                  }
                  // If no value column was picked yet, the x-axis column is reused, which works
                  // because all three combos share item order. The consolidation function resets
                  // to the first entry.
                  if (valueColumnComboBox.SelectedIndex == 0) {
                     valueColumnComboBox.SelectedIndex = xAxisComboBox.SelectedIndex;
                     consolidationFunctionComboBox.SelectedIndex = 0;
                  }
               }
            } catch (Exception) {
            } finally {
               // Passes false so the user's expanded sections are not collapsed by an x-axis
               // change.
               UpdateVisiblePanel(false);
               chart.EnableUpdate();
            }
         }
      }
   }
}
