/*
 * Reacts to a new Y-axis function choice by enabling the period expression tree only when the
 * chart's Y-axis function is among the numeric consolidation functions, then filling it.
 */
using System;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using info.lundin.math;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Controls.ChartWizard
{
    public partial class ChartWizardPane : UserControl, TeamMateVSTO.Forms.iErrorProvider
    {
        private void F_YAxisFunc_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool @bool = this.funcConsolidationFunctionData.FuncNumeric.Any(x => x.Function == this.chart.YAxisFunc);
            this.treeExpressionPeriod.Enabled = @bool;
            if (@bool)
            {
                // Nodes come from the consolidation function text and the selected Y-axis column.
                this.treeExpressionPeriod.AddNodesToExpression(this.F_GetConsolidationFunctionText(), F_YAxisColumn.GetSelectedValue<TColumns>());
            }
        }
    }
}
