using System;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Model;
using System.ComponentModel;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Properties;

namespace TeamMateVSTO.Controls.ChartWizard {
    public partial class ChartWizardPane : UserControl, iErrorProvider {

        /// <summary>
        /// Handles the SelectedIndexChanged event of the legendComboBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void legendComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            this.chart.Legend = ((LegendEnum)Utils.GetEnumValue(this.legendComboBox.SelectedItem));
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the dataLabelsComboBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void dataLabelsComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            this.chart.DataLabel = ((DataLabelEnum)Utils.GetEnumValue(this.dataLabelComboBox.SelectedItem));
        }

        /// <summary>
        /// Handles the CheckedChanged event of the objectInRadioButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void objectInRadioButton_CheckedChanged(object sender, EventArgs e) {
            // The new-sheet text box and the existing-sheet list are enabled in opposite states,
            // so only the field that matches the chosen location can be edited.
            this.newSheetTextBox.Enabled = !this.existingSheetRadioButton.Checked;
            this.sheetComboBox.Enabled = this.existingSheetRadioButton.Checked;
            // The chart is moved right away when the location type changes, not only when a name
            // changes.
            this.ChangeLocation();
        }

        /// <summary>
        /// Updates the graph name.
        /// </summary>
        private void UpdateChartNameComboBox() {
            // Stays null when no chart in the list is the active one, which leaves the combo box
            // with no selection.
            ChartItem selectedItem = null;
            // Rebuilt after every move because moving a chart can change its parent object and
            // name.
            this.chartNameComboBox.Items.Clear();
            foreach (ChartItem item in this.chart.Charts) {
                this.chartNameComboBox.Items.Add(item);
                if (item.chart == this.chart.ActiveChart) {
                    selectedItem = item;
                }
            }
            this.chartNameComboBox.SelectedItem = selectedItem;
        }
        /// <summary>
        /// Changes the location.
        /// </summary>
        public void ChangeLocation() {
            string name = null;
            string sheetName = null;

            // Keeps the pane from hiding while the chart moves; it is set back to true only after
            // the chart list is rebuilt, so an exception in between leaves it false.
            this.CanHide = false;
            if (this.existingSheetRadioButton.Checked) {
                // Needs an item to be selected in the sheet list; with nothing selected this
                // throws.
                name = this.sheetComboBox.SelectedItem.ToString();
                // Passed by ref, so the call may change the name it was given.
                this.chart.ChartToSheet(XlChartLocation.xlLocationAsObject, ref name);
            } else {
                sheetName = this.newSheetTextBox.Text;

                // Only a name that differs from the active sheet's name causes a move, so text
                // matching the sheet the chart already sits on does nothing.
                if (!sheetName.Equals(BaseForm.model_.ExcelApplication.ActiveSheet.Name)) {
                    //make sure we have no weird characters, and proper # of characters
                    sheetName = BookHelper.GetSheetName(sheetName);

                    // Passed by ref so that the name the chart actually ended up under can be
                    // written back into the text box.
                    this.chart.ChartToSheet(XlChartLocation.xlLocationAsNewSheet, ref sheetName);
                    // Writing the text back raises TextChanged, which calls ChangeLocation again;
                    // that second pass stops at the name comparison above once the chart's new
                    // sheet is the active one.
                    this.newSheetTextBox.Text = sheetName;
                }
            }
            UpdateChartNameComboBox();
            this.CanHide = true;
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the objectComboBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void objectComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            this.ChangeLocation();
        }

        /// <summary>
        /// Handles the Validated event of the newSheetTextBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void newSheetTextBox_Validated(object sender, EventArgs e) {
            // Runs each time the box is left, so the chart moves onto a sheet of the name typed.
            this.ChangeLocation();
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the dataLabelsContainComboBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void dataLabelsContainComboBox_SelectedIndexChanged(object sender, EventArgs e) {
            this.chart.DataLabelContain = ((DataLabelContainEnum)Utils.GetEnumValue(this.dataLabelContainComboBox.SelectedItem));
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the chartNameComboBox_ control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void chartNameComboBox__SelectedIndexChanged(object sender, EventArgs e) {
            // Groups the redraws caused by loading another chart's values into one update.
            using (new DrawingChanges(this)) {
                CanHide = false;
                // Needs an item to be selected; clearing the list in UpdateChartNameComboBox can
                // raise this handler with none, and the cast then throws.
                this.chart.SelectChart(((ChartItem)this.chartNameComboBox.SelectedItem).chart);
                SetValuesPane();
                UpdateVisiblePanel(false);
                CanHide = true;
            }
        }

        /// <summary>
        /// Sets the currently active chart.
        /// </summary>
        /// <param name="chart_">The chart_.</param>
        public void SetActiveChart(Chart chart_) {
            // Assigns the parent's name, but the list holds ChartItem objects, so the selection
            // only takes if the list's matching rules accept a name.
            this.chartNameComboBox.SelectedItem = chart_.Parent.Name;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the dateGroupedRadioButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void dateGroupedRadioButton_CheckedChanged(object sender, EventArgs e) {
            // The axis is brought up to date before the grouping flag is set, so UpdateXAxis runs
            // on the old grouping state.
            if (this.groupedDateRadioButton.Checked) {
                this.UpdateXAxis();
            }
            // The flag is set on both check and uncheck, so switching buttons clears the old
            // grouping and sets the new one.
            this.chart.GroupedDate = (this.groupedDateRadioButton.Checked);
            this.UpdateLabels();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the numberGroupedRadioButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void numberGroupedRadioButton_CheckedChanged(object sender, EventArgs e) {
            // Same order as the date grouping: axis first, then the flag, then the labels.
            if (this.groupedNumRadioButton.Checked) {
                this.UpdateXAxis();
            }
            this.chart.GroupedNum = (this.groupedNumRadioButton.Checked);
            this.UpdateLabels();
        }

        /// <summary>
        /// Handles the CheckedChanged event of the timeGroupedRadioButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void timeGroupedRadioButton_CheckedChanged(object sender, EventArgs e) {
            // Same order as the date grouping: axis first, then the flag, then the labels.
            if (this.groupedTimeRadioButton.Checked) {
                this.UpdateXAxis();
            }
            this.chart.GroupedTime = (this.groupedTimeRadioButton.Checked);
            this.UpdateLabels();
        }

        /// <summary>
        /// Handles the Validating event of the YearsCheckBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="CancelEventArgs"/> instance containing the event data.</param>
        private void YearsCheckBox__Validating(object sender, System.ComponentModel.CancelEventArgs e) {
        }

        void chartNamePanel_ClickHelpButton(object sender, EventArgs e) {
            string name = Resources.HelpTopicKey_CreateChart_Topic;

            TeamMateVSTO.Forms.BaseForm.model_.HelpFactory.SetTopic(TeamMateVSTO.Model.Utils.GetHelpTopic(name), null);
        }

        private void subTypeComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            this.UpdateTypeChart();
        }

        public ErrorProvider ErrorProviderReq => this.warningProvider;

        private void newSheetTextBox_TextChanged(object sender, EventArgs e)
        {

        }

        public ErrorProvider ErrorProviderExc => this.errorProvider;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // This field is disposed here along with the designer components.
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
