/*
 * Keeps an Excel chart built on a pivot table in step with the settings stored on PChart. The Read
 * methods copy gridline and legend state from the live chart into backing fields. The Update
 * methods push the stored settings back to the chart, mostly through SetElement, which turns a
 * failed chart-element change into a false result instead of an exception. UpdateChart is the main
 * push path: it applies gridlines, legend, blanks, title, series markers, category-axis placement
 * and data labels, in that order. UpdateYAxis rebuilds the pivot data field and then hands on to
 * UpdateXAxis.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Windows.Forms;
using Microsoft.Office.Core;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Model
{
    public partial class PChart
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void UpdateYAxis()
        {
            // The same canUpdate guard sits at the top of UpdateChart, UpdateDataLabel and
            // UpdateSeriesFillWidthStyle, so each of them does nothing while it is false.
            if (canUpdate == false) return;

            using (var s = new ExcelChanges(BaseForm.model_.ExcelApplication))
            using (var pf = new ProgressFactory(BaseForm.model_, false, true))
            {
                pf.SetStep(MessagesRes.TestLibraryPane_UpdateChart, pf.caller, true);

                // Pivot recalculation is deferred while fields are moved, so the field changes
                // below are not each recalculated one at a time.
                PivotTable.ManualUpdate = true;

                // Existing data fields are reset before the current Y axis is added, so a
                // previously chosen Y column does not stay on as a second data field.
                ResetFields(XlPivotFieldOrientation.xlDataField, Utils.ToString(YAxisName));
                // A null Y axis leaves the pivot with its data fields reset. The using blocks
                // still dispose the progress and change scopes, but UpdateXAxis is not reached.
                if (YAxisName == null) return;

                // Only a column-backed Y axis gets a data field. A non-column value goes straight
                // on to UpdateXAxis.
                if (YAxisName.IsColumn)
                {
                    PivotDataFieldDescr dfd = new PivotDataFieldDescr(YAxisName.ToString(), String.Format(MessagesRes.AdvancedSummaryForm_Function_of_Column, YAxisFunc, YAxisName), YAxisFunc, "", false);
                    // The field is looked up first by the formatted caption, such as the localized
                    // form of "function of column", and then by the plain column name. This finds
                    // it whether or not an earlier run already renamed it.
                    var val = GetPivotField(dfd.Comment);
                    if (val == null)
                        val = GetPivotField(dfd.Name);

                    val.Orientation = XlPivotFieldOrientation.xlDataField;
                    val.Function = dfd.Function;
                    val.Caption = dfd.Comment;
                }

                // The X axis is refreshed after the data field is in place, still inside the same
                // progress and change scopes.
                UpdateXAxis();
            }
        }

        /// <summary>
        /// Reading Name on a missing gridline object throws through COM. Any exception is therefore
        /// read as "no gridlines".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] bool IsNull(Gridlines g)
        {
            try
            { return g.Name == null; }
            catch { return true; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ReadGrid()
        {
            // Pie charts have no axes, so fixed values are stored and the chart is never queried.
            if (ChartType == ChartTypeEnum.Pie)
            {
                _hasGridLines = false;
                _gridLines = GridLinesEnum.xAxis_yAxis;
                return;
            }

            bool xIsColumn = XAxisName != null && XAxisName.IsColumn;
            bool yIsColumn = YAxisName != null && YAxisName.IsColumn;
            // When neither axis is a column, the backing fields keep whatever values they held
            // before.
            if (!xIsColumn && !yIsColumn) return;

            // The value axis holds the Y gridlines and the category axis holds the X gridlines.
            // UpdateGrid uses the same pairing when it writes them back.
            Axis Axis_Y = ((Microsoft.Office.Interop.Excel._Chart)ActiveChart).Axes(XlAxisType.xlValue, XlAxisGroup.xlPrimary);
            Axis Axis_X = ((Microsoft.Office.Interop.Excel._Chart)ActiveChart).Axes(XlAxisType.xlCategory, XlAxisGroup.xlPrimary);
   
            bool IsXAxis = !IsNull(Axis_X.MajorGridlines);
            bool IsYAxis = !IsNull(Axis_Y.MajorGridlines);

            // The flag is assumed on and switched back off only when neither axis has major
            // gridlines. In that case _gridLines keeps its old value.
            _hasGridLines = true;

            if (IsXAxis && IsYAxis)
            {
                _gridLines = GridLinesEnum.xAxis_yAxis; return;
            }
            if (IsXAxis && IsYAxis == false)
            {
                _gridLines = GridLinesEnum.xAxis_only; return;
            }
            if (IsYAxis)
            {
                _gridLines = GridLinesEnum.yAxis_only; return;
            }
            _hasGridLines = false;
        }

        /// <summary>
        /// The bool result is ignored by every caller in this file, so an element the chart type
        /// does not support is skipped silently.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] bool SetElement(Microsoft.Office.Core.MsoChartElementType type)
        {
            try
            { ActiveChart.SetElement(type); return true; }
            catch { return false; }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateGrid()
        {
            // Turning gridlines off clears both primary axes, whatever the GridLines value is.
            if (NeedGridLines == false) { SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementPrimaryValueGridLinesNone); SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementPrimaryCategoryGridLinesNone); return; }

            // Each case sets both axes explicitly, so a gridline left over from an earlier choice
            // is removed. Any value not listed leaves the chart unchanged.
            switch (GridLines)
            {
                case GridLinesEnum.yAxis_only:
                    SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementPrimaryValueGridLinesMajor);
                    SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementPrimaryCategoryGridLinesNone);
                    break;

                case GridLinesEnum.xAxis_only:
                    SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementPrimaryValueGridLinesNone);
                    SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementPrimaryCategoryGridLinesMajor);
                    break;

                case GridLinesEnum.xAxis_yAxis:
                    SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementPrimaryValueGridLinesMajor);
                    SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementPrimaryCategoryGridLinesMajor);
                    break;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ReloadChart()
        {
            UpdateChart();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateChart()
        {
            if (canUpdate == false) return;
            // A failure at any step abandons the steps after it without notice. For example, if
            // the title assignment throws, series formatting and data labels are not refreshed.
            try
            {
                UpdateGrid();
                UpdateLegend();

                // The stored values are written back through their properties, so whatever those
                // setters do happens again on every refresh.
                IncludeBlanks = includeBlanks;

                Title = _Title;

                // Passing false lets series formats be cleared when markers vary, and makes the
                // method reapply line and marker-border settings afterwards.
                UpdateSeriesFillWidthStyle(false);

                Axis axis = ((Microsoft.Office.Interop.Excel._Chart)ActiveChart).Axes(XlAxisType.xlCategory, XlAxisGroup.xlPrimary);
                // Area and Line charts start at the axis edge, while Column and the enum's default
                // value sit between category ticks. Other chart types keep their current setting.
                if (ChartType == ChartTypeEnum.Area || ChartType == ChartTypeEnum.Line)
                    axis.AxisBetweenCategories = false;
                if (ChartType == TeamMateVSTO.Model.ChartTypeEnum.Column || ChartType == default(ChartTypeEnum))
                    axis.AxisBetweenCategories = true;

                UpdateDataLabel();
            }
            catch { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ReadLegend()
        {
            _hasLegend = ActiveChart.HasLegend;
            // Without a legend, _legend keeps its previous value and only the on/off flag is
            // refreshed.
            if (_hasLegend)
            {
                XlLegendPosition lp = ActiveChart.Legend.Position;
                bool flagIn = ActiveChart.Legend.IncludeInLayout;

                // Left and Right map the same way whether or not IncludeInLayout is set, so
                // reading never yields the overlay values. Positions other than these four leave
                // _legend unchanged.
                if (lp == XlLegendPosition.xlLegendPositionLeft && !flagIn) _legend = LegendEnum.Left;
                if (lp == XlLegendPosition.xlLegendPositionBottom) _legend = LegendEnum.Bottom;
                if (lp == XlLegendPosition.xlLegendPositionLeft && flagIn) _legend = LegendEnum.Left;
                if (lp == XlLegendPosition.xlLegendPositionRight && flagIn) _legend = LegendEnum.Right;
                if (lp == XlLegendPosition.xlLegendPositionTop) _legend = LegendEnum.Top;
                if (lp == XlLegendPosition.xlLegendPositionRight && !flagIn) _legend = LegendEnum.Right;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void UpdateLegend()
        {
            // When a legend is wanted, only the listed enum values place it. Any other value
            // leaves the legend as it is.
            if (NeedLegend == false) { SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementLegendNone); return; }
            switch (Legend)
            {
                case LegendEnum.Right:
                    SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementLegendRight);
                    break;

                case LegendEnum.Top:
                    SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementLegendTop);
                    break;

                case LegendEnum.Bottom:
                    SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementLegendBottom);
                    break;

                case LegendEnum.Left:
                    SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementLegendLeft);
                    break;

                case LegendEnum.OverlayedLeft:
                    SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementLegendLeftOverlay);
                    break;

                case LegendEnum.OverlayedRight:
                    SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementLegendRightOverlay);
                    break;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void UpdateDataLabel()
        {
            if (canUpdate == false) return;
            // Labels are hidden, and UpdateDataLabelContain is not called in this case.
            if (NeedDataLabel == false) { SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementDataLabelNone); return; }

            // Labels are cleared and shown again before a position is chosen, so the chosen
            // position is applied to a freshly shown set of labels.
            SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementDataLabelNone);
            SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementDataLabelShow);

            try
            {
                // SetElement already catches its own failures, so the surrounding try only guards
                // reading the DataLabel property.
                DataLabelEnum datLabel = DataLabel;
                switch (datLabel)
                {
                    case DataLabelEnum.Inside_end:
                        SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementDataLabelInsideEnd);
                        break;

                    case DataLabelEnum.Center:
                        SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementDataLabelCenter);
                        break;

                    case DataLabelEnum.Inside_base:
                        SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementDataLabelInsideBase);
                        break;

                    case DataLabelEnum.Outside_end:
                        SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementDataLabelOutSideEnd);
                        break;

                    case DataLabelEnum.Right:
                        SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementDataLabelRight);
                        break;

                    case DataLabelEnum.Left:
                        SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementDataLabelLeft);
                        break;

                    case DataLabelEnum.Above:
                        SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementDataLabelTop);
                        break;

                    case DataLabelEnum.Below:
                        SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementDataLabelBottom);
                        break;

                    case DataLabelEnum.BestFit:
                        SetElement(Microsoft.Office.Core.MsoChartElementType.msoElementDataLabelBestFit);
                        break;
                }
            }
            catch (Exception)
            {
            }
            // Label content is refreshed only on this path, after visibility and position are in
            // place.
            UpdateDataLabelContain();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateSeriesFillWidthStyle(bool notClear = false)
        {
            if (canUpdate == false) return;

            var series = ActiveChart.SeriesCollection() as SeriesCollection;
            // SeriesCollection is indexed from 1 in Excel's COM model, so the loop runs from 1 to
            // Count inclusive.
            for (int i = 1; i <= series.Count; i++)
            {
                // With uniform markers, both the foreground and background colour come from
                // MarkerfillColor. With varying markers, the colours are left alone and formats
                // are cleared unless notClear is set.
                if (FormatingVaryMarker == false)
                {
                    series.Item(i).MarkerForegroundColor = Utils.ColorToRGB(MarkerfillColor);
                    series.Item(i).MarkerBackgroundColor = Utils.ColorToRGB(MarkerfillColor);
                }
                else
                {
                    if (!notClear)
                        series.Item(i).ClearFormats();
                }
                // Size and style are applied to every series in both branches, so a ClearFormats
                // call above does not undo them.
                series.Item(i).MarkerSize = WidthMarker;
                series.Item(i).MarkerStyle = MarkerStyle;
            }

            // ClearFormats may have wiped line and marker-border formatting, so both are
            // reapplied, and only when clearing was allowed.
            if (!notClear)
            {
                UpdateLine(true);
                UpdateMarkerBorder(true);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UpdateMarkerBorder(bool notClear = false)
        {
        }
    }
}
