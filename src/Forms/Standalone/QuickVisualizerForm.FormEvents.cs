/*
 * Handles the quick visualizer form's events: loading refreshes the window and initializes both
 * date pickers from the shared base-form model, hiding the panel refreshes the window again,
 * cancel logs an analytics segment, and the update button rebuilds the chart preview.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class QuickVisualizerForm : BaseForm
    {
        private void QuickVisualizerForm_Load(object sender, EventArgs e)
        {
            this.UpdateWindow();

            endDatePicker.Init(BaseForm.model_);
            startDatePicker.Init(BaseForm.model_);
        }

        private void hidePanel_ClickHideButton(object sender, EventArgs e)
        {
            this.UpdateWindow();
        }

        private void columnLabel__Click(object sender, EventArgs e)
        {
        }

        private void cancelButton__Click(object sender, EventArgs e)
        {
            // The segment name comes from nameof, so renaming cancelButton changes the logged key.
            EventLogHelper.AddCountlySegment1("Visualizer_" + nameof(cancelButton));
        }


        private void updateChart2Button__Click(object sender, EventArgs e)
        {
            CreateChartPreview();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();


            base.Dispose(disposing);
        }
    }
}
