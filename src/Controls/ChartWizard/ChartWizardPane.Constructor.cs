/*
 * Sets up the chart wizard pane: once the designer's controls exist, it makes a chart with an
 * empty column list, binds it to Excel's active sheet and takes the pivot form's consolidation
 * functions.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls.ChartWizard
{
    public partial class ChartWizardPane
    {
        public ChartWizardPane()
        {
            InitializeComponent();
            chart = new PChart();
            chart.tColumns = new TColumns { Columns = new List<ColumnsItemVisualizer>() };
            chart.Init(BaseForm.model_.ExcelApplication.ActiveSheet);
            consolidationFunctions = PivotTablePropertyCM2Form.consolidationFunctions_;
        }

        /// <summary>The collapse panels enabled or disabled as a whole with the chart type.</summary>
        private List<Control> collapsePanels;
    }
}
