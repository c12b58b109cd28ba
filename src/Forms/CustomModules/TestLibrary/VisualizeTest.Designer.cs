#region Designer generated code

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    using System;
    using System.Linq;
    using TeamMateVSTO.Model;
    using TeamMateVSTO.Localization;

    public partial class VisualizeTest : TestForm
    {
        private void CreateChart()
        {
            try
            {
                // Add table name like sheet name
                sheetNames_.Add(test.GetText(boxTableName_));

                Model.BookHelper.CheckSheetNames(
                    this.module_.GetDestinationData(test).Workbook,
                    sheetNames_,
                    new System.Collections.Generic.List<string>());

                boxDateFrom_.SetValue(test.GetValue(boxDateFrom_));
                boxDateTo_.SetValue(test.GetValue(boxDateTo_));

                if (Cancel())
                {
                    return;
                }

                string groupByDate = test.GetValue(boxGroupByDate_);
                PivotFieldDescr rowField = new PivotFieldDescr(
                                                        groupByDate,
                                                        Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlRowField, 
                                                        false,
                                                        true);

                string func = string.Empty;
                Microsoft.Office.Interop.Excel.XlConsolidationFunction fn
                        = Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlSum;

                string valueField = test.GetValue(boxValueField_);
                string valueName =
                    AnyFields.Where(x => x.ColumnName == valueField).Select(x => x.ColumnName).FirstOrDefault();
                if (Utils.ToInt(test.GetValue(boxFunction_)) == 0)
                {
                    fn = Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlCount;
                    func = string.Format(MessagesRes.QuickVisualizer_CountOf, valueName);
                }

                if (Utils.ToInt(test.GetValue(boxFunction_)) == 4)
                {
                    fn = Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlSum;
                    func = string.Format(MessagesRes.QuickVisualizer_SumOf, valueName);
                }

                if (Utils.ToInt(test.GetValue(boxFunction_)) == 2)
                {
                    fn = Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlMax;
                    func = string.Format(MessagesRes.QuickVisualizer_MaxOf, valueName);
                }

                if (Utils.ToInt(test.GetValue(boxFunction_)) == 3)
                {
                    fn = Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlMin;
                    func = string.Format(MessagesRes.QuickVisualizer_MinOf, valueName);
                }

                if (Utils.ToInt(test.GetValue(boxFunction_)) == 1)
                {
                    fn = Microsoft.Office.Interop.Excel.XlConsolidationFunction.xlAverage;
                    func = string.Format(MessagesRes.QuickVisualizer_AverageOf, valueName);
                }

                PivotDataFieldDescr dataField = new PivotDataFieldDescr(
                                                    test.GetValue(boxValueField_),
                                                    func,
                                                    fn,
                                                    string.Empty);

                if (Cancel())
                {
                    return;
                }

                var fields =
                    new System.Collections.Generic.List<PivotCommonFieldDescr> { dataField, rowField };

                string filterComboBoxName = test.GetValue(boxFilterName_);

                CustomColumn colFilterName = null;
                if (string.IsNullOrEmpty(filterComboBoxName) == false)
                {
                    colFilterName =
                        AnyFields.FirstOrDefault(x => x.ColumnName == filterComboBoxName);
                }

                if (colFilterName != null)
                {
                    PivotFieldDescr filterField = fields.FirstOrDefault(x => x.Name == filterComboBoxName) as PivotFieldDescr;
                    if (filterField != null)
                    {
                        filterField.filter_ = boxFilterValue_.Text;
                    }
                    else
                    {
                        filterField = new PivotFieldDescr(filterComboBoxName,
                            Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlPageField, false, true, boxFilterValue_.Text);
                        fields.Add(filterField);
                    }
                }

                string seriesComboBoxName = test.GetValue(boxFilterSeries_);

                CustomColumn colSeries = AnyFields.FirstOrDefault(x => x.ColumnName == seriesComboBoxName);
                this.fChartConfiguration.Deseriazable(test.GetValue(this.fChartConfiguration));
                if (colSeries != null && this.fChartConfiguration.FormatChart.ChartType != 2)
                {
                    PivotFieldDescr seriesField = new PivotFieldDescr(seriesComboBoxName,
                        Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlColumnField, false, true);
                    fields.Add(seriesField);
                }

                var prop = new Forms.Standalone.PivotTableProperty();
                prop.Fields = fields;

                Microsoft.Office.Interop.Excel.PivotTable pivotTable = this.CreatePivotTable(
                                        sheetNames_[0],
                                        prop,
                                            string.Empty);
                if (pivotTable == null)
                {
                    return;
                }

                this.module_.ShowTable(pivotTable.Parent as Microsoft.Office.Interop.Excel.ListObject, string.Empty);
                if (Cancel())
                {
                    return;
                }

                int rangeView = Utils.ToInt(test.GetValue(boxRangeOption_));

                if (rangeView == 1)
                {
                    double number = Utils.ToDouble(
                        this.GetTextValueControl(this.nudTimePeriodNumber_));

                    object start = true;
                    object end = true;
                    object by = Type.Missing;

                    if (!string.IsNullOrEmpty(test.GetValue(this.boxTimePeriodStart_, true)))
                    {
                        start = Utils.ToDouble(
                            this.GetTextValueControl(this.boxTimePeriodStart_));
                    }

                    if (!string.IsNullOrEmpty(test.GetValue(this.boxTimePeriodEnd_, true)))
                    {
                        end = Utils.ToDouble(
                            this.GetTextValueControl(this.boxTimePeriodEnd_));
                    }

                    if (!string.IsNullOrEmpty(test.GetValue(this.nudTimePeriodNumber_, true)))
                    {
                        by = Utils.ToDouble(
                            this.GetTextValueControl(this.nudTimePeriodNumber_));
                    }

                    if (number > 0)
                    {
                        by = number;
                    }

                    var firstCell = pivotTable.DataBodyRange.Cells[1, 1].Offset[0, -1];
                    try
                    {
                        firstCell.Group(start, end, by);

                        if (Cancel())
                        {
                            return;
                        }

                        System.Collections.Generic.SortedList<double, string> map =
                            new System.Collections.Generic.SortedList<double, string>();
                        var groupByPivoField = GetPivotField(pivotTable,
                            GetCustomColumn(rowField.Name).ColumnName);
                        var pivotItems = groupByPivoField.PivotItems();
                        for (int i = 1; i <= pivotItems.Count; i++)
                        {
                            var pivotItem = GetPivotItem(groupByPivoField, i);
                            string name = pivotItem.Name.Trim();
                            double step = 0;
                            if (name.Contains(">"))
                            {
                                step = -1;
                            }
                            if (name.Contains("<"))
                            {
                                step = 1;
                            }

                            name = name.Replace(">", "").Replace("<", "");

                            int index = name.Substring(1).IndexOf('-');

                            if (index >= 0)
                            {
                                name = name.Substring(0, index + 1);
                            }

                            double numKey = Utils.ToDouble(name) + step;

                            map.Add(numKey, pivotItem.Name);
                        }

                        int j = 1;
                        foreach (var item in map)
                        {
                            GetPivotItem(groupByPivoField, item.Value, test.ConnectionName).Position = j++;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else if (rangeView == 0)
                {
                    if (this.GetBoolValueControl(rbSortAZ_))
                    {
                        var pf = this.GetPivotField(pivotTable, dataField.Comment);
                        Model.SheetHelper.AutoSort(this.GetPivotField(pivotTable,
                            this.GetCustomColumn(groupByDate).ColumnName), Microsoft.Office.Interop.Excel.XlSortOrder.xlAscending, pf.Name);
                    }
                    else if (this.GetBoolValueControl(rbSortZA_))
                    {
                        var pf = this.GetPivotField(pivotTable, dataField.Comment);
                        Model.SheetHelper.AutoSort(this.GetPivotField(pivotTable,
                            this.GetCustomColumn(groupByDate).ColumnName), Microsoft.Office.Interop.Excel.XlSortOrder.xlDescending, pf.Name);
                    }
                    else if (this.GetBoolValueControl(rbSortAuto_))
                    {
                        Model.SheetHelper.AutoSort(this.GetPivotField(pivotTable,
                            this.GetCustomColumn(groupByDate).ColumnName), Microsoft.Office.Interop.Excel.XlSortOrder.xlAscending);
                    }
                    else
                    {
                        Model.SheetHelper.AutoSort(this.GetPivotField(pivotTable,
                            this.GetCustomColumn(groupByDate).ColumnName), Microsoft.Office.Interop.Excel.XlSortOrder.xlDescending);
                    }

                    if (Cancel())
                    {
                        return;
                    }
                }
                else if (rangeView == 2)
                {
                    object start = true;
                    object end = true;
                    bool[] periods = new bool[]{
                        false,
                        false,
                        false,
                        this.GetBoolValueControl(rbCheckBoxButtonDays_),
                        this.GetBoolValueControl(rbCheckBoxButtonMonths_),
                        this.GetBoolValueControl(rbCheckBoxButtonQuarters_),
                        this.GetBoolValueControl(rbCheckBoxButtonYears_)};
                    if (!string.IsNullOrEmpty(this.boxDateFrom_.ValueString) & this.module_.processingMethodIsExcel)
                    {
                        start = this.boxDateFrom_.Value;
                    }

                    if (!string.IsNullOrEmpty(this.boxDateTo_.ValueString) & this.module_.processingMethodIsExcel)
                    {
                        end = this.boxDateTo_.Value;
                    }

                    var firstCell = pivotTable.DataBodyRange.Cells[1, 1].Offset[0, -1];
                    try
                    {
                        firstCell.Group(start, end, Type.Missing, periods);
                        if (!this.module_.processingMethodIsExcel)
                        {
                            groupByDate = test.GetValue(boxGroupByDate_);
                            var column = this.GetCustomColumn(groupByDate);
                            this.GetCubeField(pivotTable, column.Name).Orientation =
                                Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlHidden;
                        }
                    }
                    catch (Exception)
                    {
                    }

                    if (Cancel())
                    {
                        return;
                    }
                }
                else if (rangeView == 3 & this.module_.processingMethodIsExcel)
                {
                    object start = true;
                    object end = true;
                    bool[] periods = new bool[]{
                                                this.GetBoolValueControl(rbCheckBoxButtonHours_),
                                                this.GetBoolValueControl(rbCheckBoxButtonMinutes_),
                                                this.GetBoolValueControl(rbCheckBoxButtonSeconds_),
                                                false,
                                                false,
                                                false,
                                                false};

                    start = Utils.GetTime(test.GetValue(timePeriodStart_));
                    if ((Utils.GetTime(test.GetValue(timePeriodStart_)) != 0) & this.module_.processingMethodIsExcel)
                    {
                        start = Utils.GetTime(test.GetValue(timePeriodStart_));
                    }

                    if ((Utils.GetTime(test.GetValue(timePeriodEnd_)) != 0) & this.module_.processingMethodIsExcel)
                    {
                        end = Utils.GetTime(test.GetValue(timePeriodEnd_));
                    }

                    var firstCell = pivotTable.DataBodyRange.Cells[1, 1].Offset[0, -1];
                    try
                    {
                        firstCell.Group(start, end, Type.Missing, periods);

                        // group
                        if (!this.module_.processingMethodIsExcel)
                        {
                            groupByDate = test.GetValue(boxGroupByDate_);
                            var column = this.GetCustomColumn(groupByDate);
                            this.GetCubeField(pivotTable, column.Name).Orientation =
                                Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlHidden;

                            if (this.GetBoolValueControl(rbCheckBoxButtonSeconds_))
                            {
                                Microsoft.Office.Interop.Excel.PivotField rdField = pivotTable.RowFields(1);

                                var map = new System.Collections.Generic.SortedList<int, Microsoft.Office.Interop.Excel.PivotItem>();
                                foreach (Microsoft.Office.Interop.Excel.PivotItem pivotItem in rdField.PivotItems())
                                {
                                    string v = pivotItem.Name.Substring(
                                        pivotItem.Name.LastIndexOf("В ") + 1);
                                    string vi = v.Replace("Д­", string.Empty);
                                    map.Add(Utils.ToInt(vi), pivotItem);
                                }

                                for (int i = 0; i < map.Count; i++)
                                {
                                    map.Values[i].Position = i + 1;
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }

                    if (Cancel())
                    {
                        return;
                    }
                }

                if (rangeView != 0)
                {
                    try
                    {
                        pivotTable.PivotCache().MissingItemsLimit =
                            Microsoft.Office.Interop.Excel.XlPivotTableMissingItems.xlMissingItemsNone;
                    }
                    catch
                    {
                    }

                    var groupField = this.GetPivotField(pivotTable, this.GetCustomColumn(groupByDate).ColumnName);
                    groupField.ClearAllFilters();
                    groupField.AutoSort((int)Microsoft.Office.Interop.Excel.Constants.xlManual, this.GetCustomColumn(groupByDate).ColumnName);
                    pivotTable.ManualUpdate = true;

                    Microsoft.Office.Interop.Excel.PivotItems groupItems =
                        this.GetPivotField(pivotTable, this.GetCustomColumn(groupByDate).ColumnName).PivotItems();
                    int outlierIndex = 1;
                    for (int k = 1; k <= groupItems.Count; k++)
                    {
                        if (Cancel())
                        {
                            return;
                        }

                        var groupItem = GetPivotItem(groupField, k);
                        try
                        {
                            if (!string.IsNullOrEmpty(groupItem.Name)
                                && (groupItem.Name[0] == '<' || groupItem.Name[0] == '>'))
                            {
                                groupItem.Name = string.Format("({0})", outlierIndex++);
                                groupItem.Visible = false;
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }

                    pivotTable.ManualUpdate = false;
                }

                Microsoft.Office.Interop.Excel.Worksheet worksheet = Model.BookHelper.GetWorksheetByName(this.module_.GetDestinationData(test).Workbook, this.sheetNames_[0]);

                Microsoft.Office.Interop.Excel.Shape shape = null;
                shape = worksheet.Shapes.AddChart(Microsoft.Office.Interop.Excel.XlChartType.xlColumnClustered);
                shape.Select(Type.Missing);
                this.chart_ = shape.Chart;

                this.fChartConfiguration.SetValue(test.GetValue(this.fChartConfiguration));

                if (this.fChartConfiguration.FormatChart.ShowBlank == false)
                {
                    string bb = this.GetCustomColumn(test.GetValue(boxGroupByDate_)).ColumnName;
                    var pf = this.GetPivotField(pivotTable, bb);

                    if (this.module_.processingMethodIsExcel)
                    {
                        foreach (Microsoft.Office.Interop.Excel.PivotItem pi in pf.PivotItems())
                        {
                            try
                            {
                                if (pi.SourceNameStandard == "<пусто>")
                                {
                                    pi.Visible = false;
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    else if (string.IsNullOrEmpty(((PivotFieldDescr)fields.FirstOrDefault(x => x.Name == test.GetValue(this.boxGroupByDate_)))?.filter_))
                    {
                        System.Collections.Generic.List<string> hiddenItemList = new System.Collections.Generic.List<string>();

                        var items = pf.PivotItems();
                        foreach (Microsoft.Office.Interop.Excel.PivotItem item in items)
                        {
                            if (item.SourceNameStandard == "<пусто>"
                                || item.SourceNameStandard.EndsWith("(За числом)")
                                || item.SourceNameStandard.EndsWith("(По данным)"))
                            {
                                hiddenItemList.Add(item.SourceNameStandard);
                            }
                        }

                        try
                        {
                            pf.CubeField.IncludeNewItemsInFilter = true;

                            if (hiddenItemList.Count > 0)
                            {
                                pf.HiddenItemsList = hiddenItemList.ToArray();
                            }
                        }
                        catch (Exception)
                        {
                        }

                        hiddenItemList.Clear();
                    }

                    this.chart_.DisplayBlanksAs = Microsoft.Office.Interop.Excel.XlDisplayBlanksAs.xlInterpolated;
                }
                else
                {
                    this.chart_.DisplayBlanksAs = Microsoft.Office.Interop.Excel.XlDisplayBlanksAs.xlZero;
                }

                if (Cancel())
                {
                    return;
                }

                // Сreate
                this.chart_.SetSourceData(pivotTable.DataBodyRange);
                this.chart_.Refresh();

                // View
                if (Cancel())
                {
                    return;
                }

                if (this.chart_.HasLegend)
                {
                    this.chart_.Legend.Delete();
                }

                this.chart_.ChartGroups(1).GapWidth = 30;
                this.chart_.Axes(Microsoft.Office.Interop.Excel.XlAxisType.xlCategory).TickLabelPosition =
                    Microsoft.Office.Interop.Excel.XlTickLabelPosition.xlTickLabelPositionLow;

                if (this.fChartConfiguration.FormatChart.ShowChart)
                {
                    this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementChartTitleAboveChart);
                    if (string.IsNullOrEmpty(this.fChartConfiguration.FormatChart.TitleChart))
                    {
                        this.chart_.ChartTitle.Delete();
                    }
                    else
                    {
                        this.chart_.ChartTitle.Text = this.fChartConfiguration.FormatChart.TitleChart;
                    }
                }
                else
                {
                    try
                    {
                        this.chart_.ChartTitle.Delete();
                    }
                    catch
                    {
                    }
                }

                if (this.fChartConfiguration.FormatChart.ShowDataLabels)
                {
                    switch (this.fChartConfiguration.FormatChart.DataLabels)
                    {
                        case DateLabelsEnum.Centre:
                            this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementDataLabelCenter);
                            break;
                        case DateLabelsEnum.InsideBase:
                            this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementDataLabelInsideBase);
                            break;
                        case DateLabelsEnum.InsideEnd:
                            this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementDataLabelInsideEnd);
                            break;
                        case DateLabelsEnum.OutsideEnd:
                            this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementDataLabelOutSideEnd);
                            break;
                    }
                }
                else
                {
                    this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementDataLabelNone);
                }

                if (this.fChartConfiguration.FormatChart.ShowLegend)
                {
                    switch (this.fChartConfiguration.FormatChart.Legend)
                    {
                        case LegendEnum.Bottom:
                            this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementLegendBottom);
                            break;
                        case LegendEnum.Left:
                            this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementLegendLeft);
                            break;
                        case LegendEnum.OverlayedLeft:
                            this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementLegendLeftOverlay);
                            break;
                        case LegendEnum.OverlayedRight:
                            this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementLegendRightOverlay);
                            break;
                        case LegendEnum.Right:
                            this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementLegendRight);
                            break;
                        case LegendEnum.Top:
                            this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementLegendTop);
                            break;
                    }
                }
                else
                {
                    this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementLegendNone);
                }

                if (this.fChartConfiguration.FormatChart.ShowXAxis)
                {
                    this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementPrimaryCategoryAxisTitleAdjacentToAxis);
                    this.chart_.Axes(Microsoft.Office.Interop.Excel.XlAxisType.xlCategory).HasTitle = true;
                    this.chart_.Axes(Microsoft.Office.Interop.Excel.XlAxisType.xlCategory).Select();
                    this.chart_.Axes(Microsoft.Office.Interop.Excel.XlAxisType.xlCategory).AxisTitle.Text = this.fChartConfiguration.FormatChart.TitleXAxis;

                    if (this.fChartConfiguration.FormatChart.XOrientation != null)
                    {
                        switch (this.fChartConfiguration.FormatChart.XOrientation)
                        {
                            case TeamMateVSTO.Model.OrientationEnum.Horizontal:
                                this.chart_.Axes(Microsoft.Office.Interop.Excel.XlAxisType.xlCategory).AxisTitle.Orientation = Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal;
                                break;
                            case TeamMateVSTO.Model.OrientationEnum.Rotated:
                                this.chart_.Axes(Microsoft.Office.Interop.Excel.XlAxisType.xlCategory).AxisTitle.Orientation = Microsoft.Office.Interop.Excel.XlOrientation.xlUpward;
                                break;
                            case TeamMateVSTO.Model.OrientationEnum.Vertical:
                                this.chart_.Axes(Microsoft.Office.Interop.Excel.XlAxisType.xlCategory).AxisTitle.Orientation = Microsoft.Office.Interop.Excel.XlOrientation.xlVertical;
                                break;
                        }
                    }
                }
                else
                {
                    this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementPrimaryCategoryAxisTitleNone);
                }

                if (this.fChartConfiguration.FormatChart.ShowYAxis)
                {
                    try
                    {
                        this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementPrimaryValueAxisTitleNone);
                        this.chart_.ChartArea.Select();
                        this.chart_.Axes(Microsoft.Office.Interop.Excel.XlAxisType.xlValue).HasTitle = true;
                        this.chart_.Axes(Microsoft.Office.Interop.Excel.XlAxisType.xlValue).AxisTitle.Text = this.fChartConfiguration.FormatChart.TitleYAxis;

                        if (this.fChartConfiguration.FormatChart.YOrientation != null)
                        {
                            switch (this.fChartConfiguration.FormatChart.YOrientation)
                            {
                                case TeamMateVSTO.Model.OrientationEnum.Horizontal:
                                    this.chart_.Axes(Microsoft.Office.Interop.Excel.XlAxisType.xlValue).AxisTitle.Orientation = Microsoft.Office.Interop.Excel.XlOrientation.xlHorizontal;
                                    break;
                                case TeamMateVSTO.Model.OrientationEnum.Rotated:
                                    this.chart_.Axes(Microsoft.Office.Interop.Excel.XlAxisType.xlValue).AxisTitle.Orientation = Microsoft.Office.Interop.Excel.XlOrientation.xlUpward;
                                    break;
                                case TeamMateVSTO.Model.OrientationEnum.Vertical:
                                    this.chart_.Axes(Microsoft.Office.Interop.Excel.XlAxisType.xlValue).AxisTitle.Orientation = Microsoft.Office.Interop.Excel.XlOrientation.xlVertical;
                                    break;
                            }
                        }
                    }
                    catch
                    {
                        // ignored
                    }
                }
                else
                {
                    this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementPrimaryValueAxisTitleNone);
                }

                if (this.fChartConfiguration.FormatChart.ShowXGrid)
                {
                    this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementPrimaryCategoryGridLinesMajor);
                }
                else
                {
                    this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementPrimaryCategoryGridLinesNone);
                }

                if (this.fChartConfiguration.FormatChart.ShowYGrid)
                {
                    this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementPrimaryValueGridLinesMajor);
                }
                else
                {
                    this.SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementPrimaryValueGridLinesNone);
                }

                if (this.fChartConfiguration.FormatChart.ChartType == 1 ||
                    this.fChartConfiguration.FormatChart.ChartType == 0)
                {
                    if (colSeries != null)
                    {
                        switch (Utils.ToInt(test.GetValue(boxValuesDisplayTypeSeries_)))
                        {
                            case 0:
                                this.chart_.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlColumnClustered;
                                break;
                            case 3:
                                this.chart_.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlColumnStacked;
                                break;
                            case 4:
                                this.chart_.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlColumnStacked100;
                                break;
                        }
                    }
                    else
                    {
                        this.chart_.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlColumnClustered;
                    }
                }
                else if (this.fChartConfiguration.FormatChart.ChartType == 2)
                {
                    this.chart_.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlPie;
                }
                else if (this.fChartConfiguration.FormatChart.ChartType == 3)
                {
                    if (colSeries != null)
                    {
                        switch (Utils.ToInt(test.GetValue(boxValuesDisplayTypeSeries_)))
                        {
                            case 0:
                                this.chart_.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlBarClustered;
                                break;
                            case 3:
                                this.chart_.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlBarStacked;
                                break;
                            case 4:
                                this.chart_.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlBarStacked100;
                                break;
                        }
                    }
                    else
                    {
                        this.chart_.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlBarClustered;
                    }
                }
                else if (this.fChartConfiguration.FormatChart.ChartType == 4)
                {
                    if (colSeries != null)
                    {
                        switch (Utils.ToInt(test.GetValue(boxValuesDisplayTypeSeries_)))
                        {
                            case 2:
                                this.chart_.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlLine;
                                break;
                            case 3:
                                this.chart_.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlLineStacked;
                                break;
                            case 4:
                                this.chart_.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlLineStacked100;
                                break;
                        }
                    }
                    else
                    {
                        this.chart_.ChartType = Microsoft.Office.Interop.Excel.XlChartType.xlLine;
                    }
                }

                this.chart_.ShowAllFieldButtons = false;
                this.Cancel();
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
#endregion
