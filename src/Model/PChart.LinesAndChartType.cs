/*
 * Keeps an Excel chart's type and its series formatting in step with the values held on the chart
 * object. ReadChartType turns the chart's Excel type into a family and sub-type pair. SetChartType
 * and UpdateChartType go the other way: they write the Excel type and then reapply formatting that
 * suits the family, which is line styling for line and radar charts and fill plus border for the
 * rest. The three formatting updates walk every series and either clear its formats or apply
 * colour and dash settings, and they do nothing while canUpdate is false. The notClear flag lets
 * one update call its companions without those companions clearing formats or calling back.
 */
using Microsoft.Office.Core;

namespace TeamMateVSTO.Model
{
    public partial class PChart
    {
        /// <summary>
        /// Applies the line settings to every series. With notClear false it then asks the
        /// fill-width and marker passes to run with true, so they add their settings without wiping
        /// what this pass just set.
        /// </summary>
        public void UpdateLine(bool notClear = false)
        {
            if (canUpdate)
            {
                Microsoft.Office.Interop.Excel.SeriesCollection serieses = this.ActiveChart.SeriesCollection();
                // Excel series collections are indexed from 1, so the loop runs 1..Count
                // inclusive; with no series the loop body never runs.
                for (int i = 1; i <= serieses.Count; i++)
                {
                    // When line formatting is set to none, the series falls back to its default
                    // look by clearing its formats. This is skipped when another pass called in
                    // with notClear, because clearing would also erase that pass's work.
                    if (FormatingNoneLine)
                    {
                        if (!notClear)
                            serieses.Item(i).ClearFormats();
                    }
                    else
                    {
                        serieses.Item(i).Format.Line.Visible = MsoTriState.msoCTrue;
                        serieses.Item(i).Format.Line.ForeColor.RGB = Utils.ColorToRGB(LineColor);
                        // A dash value of 0 leaves the series' current dash style in place, so
                        // only the visibility and colour are forced.
                        if (LineDash != 0)
                            serieses.Item(i).Format.Line.DashStyle = LineDash;
                    }
                }
                if (!notClear)
                {
                    UpdateSeriesFillWidthStyle(true);

                    UpdateMarkerBorder(true);
                }
            }
        }


        /// <summary>
        /// Writes the same Format.Line properties as UpdateLine, but takes its colour and dash from
        /// the border settings, for chart families drawn with filled shapes. Called with false, it
        /// runs the fill pass with true, and that pass then does not call back here, so the pair
        /// ends after two passes.
        /// </summary>
        private void UpdateBorder(bool notClear = false)
        {
            if (canUpdate)
            {
                Microsoft.Office.Interop.Excel.SeriesCollection serieses = this.ActiveChart.SeriesCollection();
                for (int i = 1; i <= serieses.Count; i++)
                {
                    if (FormatingNoneBorder)
                    {
                        if (!notClear)
                            serieses.Item(i).ClearFormats();
                    }
                    else
                    {
                        serieses.Item(i).Format.Line.Visible = MsoTriState.msoCTrue;
                        serieses.Item(i).Format.Line.ForeColor.RGB = Utils.ColorToRGB(BorderColor);
                        if (BorderDash != 0)
                            serieses.Item(i).Format.Line.DashStyle = BorderDash;
                    }
                }
                // The fill pass runs after the border has been applied. Its notClear is true, so
                // it cannot clear the border it follows.
                if (!notClear)
                    UpdateFillColor(true);
            }
        }

        /// <summary>
        /// Sets the fill of every series, or clears formats when the vary-fill option is on. Called
        /// with false, it follows up with the border pass (notClear true). For example,
        /// UpdateChartType calls UpdateFillColor(false), which calls UpdateBorder(true), and that
        /// pass does not recurse.
        /// </summary>
        private void UpdateFillColor(bool notClear = false)
        {
            if (canUpdate)
            {
                Microsoft.Office.Interop.Excel.SeriesCollection serieses = this.ActiveChart.SeriesCollection();
                // Column charts, and charts whose type is still the zero value, get a fixed gap
                // width of 30 between category groups on every chart group.
                if (ChartType == ChartTypeEnum.Column || ChartType == 0)
                {
                    var chartGroups = ActiveChart.ChartGroups();
                    foreach (Microsoft.Office.Interop.Excel.ChartGroup chartGroup in chartGroups)
                    {
                        Microsoft.Office.Interop.Excel.ChartGroup g = chartGroup;
                        g.GapWidth = 30;
                        var t = g.SeriesLines;

                    }
                }
                for (int i = 1; i <= serieses.Count; i++)
                {
                    // Unlike the line and border passes, a true flag here means the series is
                    // cleared instead of being filled.
                    if (FormatingVaryFill)
                    {
                        if (!notClear)
                            serieses.Item(i).ClearFormats();
                    }
                    else
                    {
                        serieses.Item(i).Format.Fill.Visible = MsoTriState.msoCTrue;
                        // Reads the _fillColor field directly instead of going through a property.
                        serieses.Item(i).Format.Fill.ForeColor.RGB = Utils.ColorToRGB(_fillColor);
                    }
                }
                if (!notClear)
                    UpdateBorder(true);
            }
        }

        /// <summary>
        /// The type fields are assigned before UpdateChartType, which switches on ChartType and
        /// SubChartType to pick the Excel chart type and the formatting pass. SetDefaultValue runs
        /// last, after the chart has been converted.
        /// </summary>
        public void SetChartType(ChartTypeEnum ct, SubTypeChartEnum sct)
        {
            _subTypeChart = sct;
            _chartType = ct;
            UpdateChartType();
            SetDefaultValue();
        }

        /// <summary>
        /// Resets both values to None first, so an Excel chart type not listed below leaves the
        /// chart reported as None/None. For example, xlBarStacked100 maps to Bar with Stacked100.
        /// Pie and radar have no sub-type.
        /// </summary>
        private void ReadChartType()
        {
            _subTypeChart = SubTypeChartEnum.None;
            _chartType = ChartTypeEnum.None;
            // Each case here is the inverse of a case in UpdateChartType, so reading a listed type
            // and writing it back gives the same Excel type.
            Microsoft.Office.Interop.Excel.XlChartType type = ActiveChart.ChartType;
            switch (type)
            {
                case Microsoft.Office.Interop.Excel.XlChartType.xlArea:
                    _subTypeChart = SubTypeChartEnum.Area;
                    _chartType = ChartTypeEnum.Area;
                    break;
                case Microsoft.Office.Interop.Excel.XlChartType.xlAreaStacked:
                    _subTypeChart = SubTypeChartEnum.Stacked;
                    _chartType = ChartTypeEnum.Area;
                    break;
                case Microsoft.Office.Interop.Excel.XlChartType.xlAreaStacked100:
                    _subTypeChart = SubTypeChartEnum.Stacked100;
                    _chartType = ChartTypeEnum.Area;
                    break;
                case Microsoft.Office.Interop.Excel.XlChartType.xlBarClustered:
                    _subTypeChart = SubTypeChartEnum.Clustered;
                    _chartType = ChartTypeEnum.Bar;
                    break;
                case Microsoft.Office.Interop.Excel.XlChartType.xlBarStacked:
                    _subTypeChart = SubTypeChartEnum.Stacked;
                    _chartType = ChartTypeEnum.Bar;
                    break;
                case Microsoft.Office.Interop.Excel.XlChartType.xlBarStacked100:
                    _subTypeChart = SubTypeChartEnum.Stacked100;
                    _chartType = ChartTypeEnum.Bar;
                    break;
                case Microsoft.Office.Interop.Excel.XlChartType.xlColumnClustered:
                    _subTypeChart = SubTypeChartEnum.Clustered;
                    _chartType = ChartTypeEnum.Column;
                    break;
                case Microsoft.Office.Interop.Excel.XlChartType.xlColumnStacked:
                    _subTypeChart = SubTypeChartEnum.Stacked;
                    _chartType = ChartTypeEnum.Column;
                    break;
                case Microsoft.Office.Interop.Excel.XlChartType.xlColumnStacked100:
                    _subTypeChart = SubTypeChartEnum.Stacked100;
                    _chartType = ChartTypeEnum.Column;
                    break;
                case Microsoft.Office.Interop.Excel.XlChartType.xlLine:
                    _subTypeChart = SubTypeChartEnum.Line;
                    _chartType = ChartTypeEnum.Line;
                    break;
                case Microsoft.Office.Interop.Excel.XlChartType.xlLineStacked:
                    _subTypeChart = SubTypeChartEnum.Stacked;
                    _chartType = ChartTypeEnum.Line;
                    break;
                case Microsoft.Office.Interop.Excel.XlChartType.xlLineStacked100:
                    _subTypeChart = SubTypeChartEnum.Stacked100;
                    _chartType = ChartTypeEnum.Line;
                    break;
                case Microsoft.Office.Interop.Excel.XlChartType.xlPie:
                    _subTypeChart = SubTypeChartEnum.None;
                    _chartType = ChartTypeEnum.Pie;
                    break;
                case Microsoft.Office.Interop.Excel.XlChartType.xlRadar:
                    _subTypeChart = SubTypeChartEnum.None;
                    _chartType = ChartTypeEnum.Radar;
                    break;

            }
        }

        /// <summary>
        /// Converts the stored family and sub-type into an Excel chart type and then reapplies
        /// formatting. This does not check canUpdate, so the type change happens even when the
        /// formatting passes then do nothing. If the sub-type does not belong to the family, for
        /// example Area with Clustered, the Excel type is left unchanged but formatting still runs.
        /// A None family matches no case and changes nothing.
        /// </summary>
        private void UpdateChartType()
        {
            switch (ChartType)
            {
                case ChartTypeEnum.Area:
                    switch (SubChartType)
                    {
                        case SubTypeChartEnum.Area:
                            ActiveChart.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlArea;
                            break;
                        case SubTypeChartEnum.Stacked:
                            ActiveChart.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlAreaStacked;
                            break;
                        case SubTypeChartEnum.Stacked100:
                            ActiveChart.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlAreaStacked100;
                            break;
                    }
                    // Area charts are filled shapes, so they get the fill pass, which in turn runs
                    // the border pass.
                    UpdateFillColor(false);
                    break;
                case ChartTypeEnum.Bar:
                    switch (SubChartType)
                    {
                        case SubTypeChartEnum.Clustered:
                            ActiveChart.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlBarClustered;
                            break;
                        case SubTypeChartEnum.Stacked:
                            ActiveChart.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlBarStacked;
                            break;
                        case SubTypeChartEnum.Stacked100:
                            ActiveChart.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlBarStacked100;
                            break;
                    }
                    UpdateFillColor(false);
                    break;
                case ChartTypeEnum.Column:
                    switch (SubChartType)
                    {
                        case SubTypeChartEnum.Clustered:
                            ActiveChart.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlColumnClustered;
                            break;
                        case SubTypeChartEnum.Stacked:
                            ActiveChart.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlColumnStacked;
                            break;
                        case SubTypeChartEnum.Stacked100:
                            ActiveChart.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlColumnStacked100;
                            break;
                    }
                    UpdateFillColor(false);
                    break;
                case ChartTypeEnum.Line:
                    switch (SubChartType)
                    {
                        case SubTypeChartEnum.Line:
                            ActiveChart.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlLine;
                            break;
                        case SubTypeChartEnum.Stacked:
                            ActiveChart.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlLineStacked;
                            break;
                        case SubTypeChartEnum.Stacked100:
                            ActiveChart.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlLineStacked100;
                            break;
                    }
                    // Line charts have no fill, so they take the line pass, which then runs the
                    // fill-width and marker passes.
                    UpdateLine(false);
                    break;
                case ChartTypeEnum.Pie:
                    // Pie ignores the sub-type entirely.
                    ActiveChart.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlPie;
                    UpdateFillColor(false);
                    break;
                case ChartTypeEnum.Radar:
                    ActiveChart.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlRadar;
                    // Radar is styled like a line chart, with line colour and dash and no fill.
                    UpdateLine(false);
                    break;

            }
        }
    }
}
