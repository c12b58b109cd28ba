/*
 * Prepares a PChart from an Excel worksheet or chart sheet and fills its formatting fields with
 * defaults. It hides competing pivot fields in one orientation, looks up pivot fields by name
 * without throwing, and moves the active chart to a new chart sheet or onto a named worksheet.
 * ChartToSheet works on the ActiveChart that Init or an earlier move left behind, and replaces it
 * with the relocated chart.
 */
using System;
using TeamMateVSTO.Localization;
using Microsoft.Office.Interop.Excel;
using System.Drawing;
using Microsoft.Office.Core;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Model
{
    public partial class PChart
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Init(object activeWorksheet_)
        {
            // The two type checks are independent. If the argument is neither a Worksheet nor a
            // Chart, ActiveSheet and ActiveChart keep their earlier values, and Init still returns
            // true.
            if (activeWorksheet_ is Worksheet)
            {
                ActiveSheet = (Worksheet)activeWorksheet_;
                // A worksheet's Parent is its workbook, so ActiveChart becomes the chart currently
                // selected there, which may be null.
                Microsoft.Office.Interop.Excel.Workbook workbook = ActiveSheet.Parent;
                ActiveChart = workbook.ActiveChart;
            }
            if (activeWorksheet_ is Microsoft.Office.Interop.Excel.Chart)
            {
                ActiveSheet = null;
                ActiveChart = (Microsoft.Office.Interop.Excel.Chart)activeWorksheet_;
            }
            // BaseForm and _baseColor are set only when a worksheet was passed. For a chart sheet,
            // the colour fields below copy whatever _baseColor already held.
            if (ActiveSheet != null)
            {
                baseForm = new TeamMateVSTO.Forms.BaseForm();
                baseForm.Visible = false;
                _baseColor = System.Drawing.Color.FromArgb(74, 126, 187);
            }
            IsValid = true;
            canUpdate_ = true;
            YtouylRQEX = 2;
            _lineDashStyle = MsoLineDashStyle.msoLineSolid;
            _markerLineDashStyle = MsoLineDashStyle.msoLineSolid;
            _borderDashStyle = MsoLineDashStyle.msoLineSolid;
            _gridLines = GridLinesEnum.yAxis_only;
            _dataLabel = DataLabelEnum.Above;
            _legend = LegendEnum.Bottom;
            _fillColor = _baseColor;
            bq7uKSUs8V = _baseColor;
            _borderColor = _baseColor;
            _markerForeColor = _baseColor;
            pj6uB8Ny0N = _baseColor;
            rx2YUjdMOl = true;
            _formatingVaryFill = true;
            CPeY9HRI1A = true;
            T8WYiVedEf = true;
            sb8YdMhYSS = true;
            return true;
        }

        /// <summary>
        /// Hides every field in orientation xl except the one named currentValue. For example, with
        /// Region and Year as row fields and currentValue "Year", only Region is set to xlHidden.
        /// The name match is case-sensitive, and currentValue must not be null because Equals is
        /// called on it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ResetFields(Microsoft.Office.Interop.Excel.XlPivotFieldOrientation xl, string currentValue)
        {
            bool oldFlag = this.PivotTable.ManualUpdate;
            if (xl == Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlDataField)
            {
                // Data fields are taken from get_DataFields, and all other orientations from
                // PivotFields.
                foreach (Microsoft.Office.Interop.Excel.PivotField pivotField in this.PivotTable.get_DataFields(System.Type.Missing))
                {
                    if (pivotField.Orientation != xl)
                    {
                        continue;
                    }
                    if (currentValue.Equals(pivotField.Name))
                    {
                        continue;
                    }
                    pivotField.Orientation = Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlHidden;
                }
            }
            else
            {
                foreach (Microsoft.Office.Interop.Excel.PivotField pivotField2 in this.PivotTable.PivotFields(System.Type.Missing))
                {
                    if (pivotField2.Orientation != xl)
                    {
                        continue;
                    }
                    if (currentValue.Equals(pivotField2.Name))
                    {
                        continue;
                    }
                    pivotField2.Orientation = Microsoft.Office.Interop.Excel.XlPivotFieldOrientation.xlHidden;
                }
            }
            // Puts back the ManualUpdate value read at entry.
            this.PivotTable.ManualUpdate = oldFlag;
        }
        /// <summary>
        /// Any exception from GetPivotFields is swallowed, so callers get null both for a missing
        /// field and for a failed lookup.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Microsoft.Office.Interop.Excel.PivotField GetPivotField(string name)
        {
            try
            {
                return GetPivotFields(name);
            }
            catch
            {
            }
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Microsoft.Office.Interop.Excel.Chart ChartToSheet(Microsoft.Office.Interop.Excel.XlChartLocation cl, ref string sheetname)
        {
            Microsoft.Office.Interop.Excel.Worksheet worksheetByName;
            Microsoft.Office.Interop.Excel.Chart chart2;
            try
            {
                if (cl == Microsoft.Office.Interop.Excel.XlChartLocation.xlLocationAsNewSheet)
                {
                    // The resolved name is written back through the ref parameter, so the caller
                    // sees the name that was actually used.
                    sheetname = BookHelper.GetSheetName(sheetname);
                    // This is read before Location, because the relocated chart's Parent is
                    // different.
                    bool isChartSheet = ActiveChart.Parent is Microsoft.Office.Interop.Excel.Workbook;
                    ActiveChart = ((Microsoft.Office.Interop.Excel._Chart)ActiveChart).Location(cl, sheetname);
                    if (!isChartSheet)
                    {
                        // A chart that was embedded in a worksheet is placed after the sheet
                        // holding its pivot table. This needs a pivot chart; otherwise the call
                        // fails into the catch below.
                        ActiveChart.Move(After: ActiveChart.PivotLayout.PivotTable.Parent);
                    }
                }
                else
                {
                    ActiveChart = ((Microsoft.Office.Interop.Excel._Chart)ActiveChart).Location(cl, sheetname);
                    worksheetByName = BookHelper.GetWorksheetByName(TeamMateVSTO.Forms.BaseForm.model_, sheetname);
                    // The embedded chart's Parent is its ChartObject, which is found by name on
                    // the target worksheet and then renamed.
                    Microsoft.Office.Interop.Excel.ChartObject chartObject = worksheetByName.ChartObjects(ActiveChart.Parent.Name);
                    SetChartName(chartObject, TeamMateVSTO.Localization.MessagesRes.Visualize_Title);
                }
                chart2 = ActiveChart;
            }
            catch (Exception)
            {
                ViewsHelper.ShowMessage(TeamMateVSTO.Localization.MessagesRes.PChart_Can_t_rename_sheet);
                chart2 = null;
            }
            return chart2;
        }
    }
}
