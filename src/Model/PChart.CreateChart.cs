/*
 * Builds a pivot-backed chart from the used area of the current sheet and tracks which chart and
 * sheet are active. CreateChart sends the data range to baseForm to make a pivot table on its own
 * sheet, adds a chart fed by that pivot and styles it. SelectChart switches the active chart and
 * rereads its settings. ActiveChart, ActiveSheet and _settingsRead are shared by both paths, and
 * font changes run only when BaseForm.isSetFont is set.
 */
using System;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms;
namespace TeamMateVSTO.Model
{
    public partial class PChart
    {
        /// <summary>
        /// Makes the given chart the active chart and activates the sheet and the chart object that hold it.
        /// </summary>
        /// <param name="chart"></param>
        private void SetActiveChart(Chart chart)
        {
            // When BaseForm.isSetChart is false, ActiveChart and ActiveSheet keep their previous
            // values.
            if (!BaseForm.isSetChart) return;

            ActiveChart = chart;
            // ActiveSheet is cleared first, so it stays null for a chart sheet or for a chart with
            // no parent chain.
            ActiveSheet = null;
            if (chart.Parent != null && chart.Parent.Parent != null)
            {
                // a chart sheet belongs directly to the workbook
                if (chart.Parent is Workbook)
                {
                    chart.Activate();
                    return;
                }
                // For an embedded chart, Parent is the ChartObject and its Parent is the
                // worksheet, so the sheet is activated before the chart object.
                ActiveSheet = (Worksheet)chart.Parent.Parent;
                chart.Parent.Parent.Activate();
                chart.Parent.Activate();
            }
            else
            {
                chart.Activate();
            }
        }

        public bool SelectChart(Chart chart)
        {
            SetActiveChart(chart);
            // Clears _settingsRead so the ReadSetting call that follows starts from an unread
            // state.
            _settingsRead = false;
            ReadSetting();
            return true;
        }

        public bool CreateChart()
        {
            string TableName;

            _settingsRead = false;
            // These bounds are taken from ActiveSheet while it is still the data sheet; it is
            // replaced by the pivot sheet further down.
            int rowIndex = SheetHelper.GetLastRowIndex(ActiveSheet);
            int columnIndex = SheetHelper.GetLastColumnIndex(ActiveSheet);

            // The source is an R1C1 range from the first cell to the last used row and
            // column, e.g. 120 rows by 6 columns gives "Data!R1C1:R120C6".
            TableName = ActiveSheet.Name + "!R1C1:R" + rowIndex.ToString() + "C" + columnIndex.ToString();
            PivotTable Pivot = baseForm.CreatePivotTable(TableName,
                BookHelper.GetSheetName(TeamMateVSTO.Localization.MessagesRes.PChart_Visualize_WK));

            // From here on, ActiveSheet is the sheet holding the pivot table, not the source data.
            ActiveSheet = Pivot.Parent;

            // Places the chart 10 points from the left and 80 from the top, 300 wide by 250 high.
            ChartObject chartObject = ((Worksheet)ActiveSheet).ChartObjects().Add(10, 80, 300, 250);
            SetChartName(chartObject, TeamMateVSTO.Localization.MessagesRes.Visualize_Title);
            ActiveChart = chartObject.Chart;
            ActiveChart.SetSourceData(Pivot.TableRange1, Type.Missing);

            ActiveChart.HasTitle = false;
            ActiveChart.ShowAllFieldButtons = false;
            ActiveChart.HasLegend = false;
            foreach (ChartGroup _chartGroup in ActiveChart.ChartGroups())
            {
                // Sets the gap between bar clusters to 30 percent of a bar width for every chart
                // group.
                _chartGroup.GapWidth = 30;
            }

            ChangeFont();
            ActiveSheet.Select(Type.Missing);

            SetDefaultValue();
            NeedGridLines = false;
            BookHelper.MoveToEnd(BaseForm.model_.ExcelApplication, Pivot.Parent);
            return true;
        }

        private void ChangeFont()
        {
            // Each element is tried on its own, so a missing legend or title skips only that
            // element.
            if (BaseForm.isSetFont)
            {
                try
                {
                    ChangeFont(ActiveChart.Axes(XlAxisType.xlCategory, XlAxisGroup.xlPrimary).Format);
                }
                catch { }
                try
                {
                    ChangeFont(ActiveChart.Axes(XlAxisType.xlValue, XlAxisGroup.xlPrimary).Format);
                }
                catch { }
                try
                {
                    ChangeFont(ActiveChart.Legend.Format);
                }
                catch { }
                try
                {
                    ChangeFont(ActiveChart.ChartTitle.Format);
                }
                catch { }
            }
        }

        /// <summary>
        /// Returns false if any of the three assignments throws, even when earlier ones have
        /// already been applied.
        /// </summary>
        private bool ChangeFont(ChartFormat format)
        {
            try
            {
                format.TextFrame2.TextRange.Font.NameComplexScript = AddInModel.FontName;
                format.TextFrame2.TextRange.Font.NameFarEast = AddInModel.FontName;
                format.TextFrame2.TextRange.Font.Name = AddInModel.FontName;
            }
            catch
            {
                return false;
            }
            return true;
        }
        public void DisableUpdate()
        {
            // These methods only set canUpdate_; they do not refresh the chart themselves.
            canUpdate_ = false;
        }

        public void EnableUpdate()
        {
            canUpdate_ = true;
        }
    }
}
