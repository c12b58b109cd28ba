/*
 * Builds a heat map from the active worksheet. It creates a pivot table and places the filter,
 * data, column and row fields chosen on the form, and can group or sort the column and row fields.
 * It then applies colour-scale conditional formatting to the pivot's data cells and writes a tool
 * comment. Run drives the whole sequence and checks Cancel between steps, returning early when it
 * reports true and leaving whatever has been built so far. The local wasGroup flag is shared by
 * the column and row grouping blocks. ManualUpdate stays on while fields are placed and is turned
 * off before the data body is read for colouring.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using TeamMateVSTO.Forms.Standalone;
using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms
{
    /// <summary>
    ///  Form for heat maps
    /// </summary>
    public partial class HeatMapForm : BaseForm
    {
        //--------------------------- Public parts --------------------
        #region Public Methods

        /// <summary>
        /// Public method to run all functions for this Command.
        /// </summary>
        public override void Run()
        {
            const NumberStyles numberStyles = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;
            //
            SetStep(Localization.MessagesRes.ProgressForm_Prepare, true);
            // The active sheet is the source data; its last row and last column only feed the
            // pivot name here.
            Worksheet ws = model_.ExcelApplication.ActiveSheet;
            int lastRow = SheetHelper.GetLastRowIndex(ws);
            int nbCols = SheetHelper.GetLastColumnIndex(ws);
            bool wasGroup = false;
            SetStep(Localization.MessagesRes.ProgressForm_Creating_PivotTable, true);
            //
            // Create pivot Table that we need
            string pivotName = string.Concat("HeatMap_", ws.Name, "_", lastRow.ToString(), "_", nbCols.ToString());
            PivotFieldDescr countField = null;
            PivotTable pivotTable = CreatePivotTable(pivotName, sheetNames_[0]);
            // Each Cancel(false, true) check below returns from Run as soon as it reports true.
            if (Cancel(false, true))
                return;
            // Defers pivot recalculation while fields are moved; it is switched back off just
            // before DataBodyRange is read for colouring.
            pivotTable.ManualUpdate = true;
            //
            PivotField pf;
            // Filter field
            if (cmbFilterField.SelectedIndex > 0)
            {
                // Index 0 of the filter combo means no filter, so only a real field choice is
                // moved to the page area.
                pf = (PivotField)pivotTable.PivotFields(cmbFilterField.Text);
                pf.Orientation = XlPivotFieldOrientation.xlPageField;
            }
            if (Cancel(false, true))
                return;
            //
            // Data field
            PivotDataFieldDescr dataField;
            // In count mode the row field's own column is the summarised field with xlCount,
            // captioned with the localized count-of text.
            if (rbCount.Checked)
            {
                countField = new PivotFieldDescr(cmbRowField.Text, XlPivotFieldOrientation.xlRowField, false, true, "");
                dataField = new PivotDataFieldDescr(cmbRowField.Text, string.Format(Localization.MessagesRes.QuickVisualizer_CountOf, cmbRowField.Text), XlConsolidationFunction.xlCount, "", false);
                pf = (PivotField)pivotTable.PivotFields(countField.Name);
            }
            else
            {
                // Otherwise the function comes from the selected ConsolidationFunctionData, and
                // the caption combines the function and value field texts.
                ConsolidationFunctionData function = (ConsolidationFunctionData)cmbFunction.SelectedItem;
                dataField = new PivotDataFieldDescr(cmbValueField.SelectedItem.ToString(), string.Format(Localization.MessagesRes.AdvancedSummaryForm_Function_of_Column, cmbFunction.SelectedItem, cmbValueField.SelectedItem), function.Function, "", false);
                pf = (PivotField)pivotTable.PivotFields(dataField.Name);
            }
            // Whichever branch ran, pf now points at the field to summarise, and it gets the data
            // orientation, function and caption from dataField.
            pf.Orientation = XlPivotFieldOrientation.xlDataField;
            pf.Function = dataField.Function;
            pf.Caption = dataField.Comment;
            //
            if (Cancel(false, true))
                return;
            //
            ColumnsItemVisualizer civ_gn;
            // Column field
            if (cmbColumnField.SelectedIndex > 0)
            {
                // Index 0 of the column combo means no column field; the selected item carries the
                // field's data type used to pick grouping or sorting.
                civ_gn = (ColumnsItemVisualizer)cmbColumnField.SelectedItem;
                pf = (PivotField)pivotTable.PivotFields(cmbColumnField.Text);
                pf.Orientation = XlPivotFieldOrientation.xlColumnField;
                //
                if (Cancel(false, true))
                    return;
                // Check if we should group the column field
                if (civ_gn.Type == DataType.Numeric & chkGroupColumnNumeric.Checked)
                {
                    // intvl is parsed even when the interval box is empty, and a positive result
                    // later overrides iv.
                    double intvl = Utils.ToDouble(txtColumnInterval.Text, numberStyles, null);
                    // true for start and end tells Range.Group to use the automatic start and end;
                    // iv stays Missing unless an interval is given.
                    object at = true, bt = true, iv = System.Type.Missing;
                    //
                    if (!string.IsNullOrEmpty(txtColumnStart.Text))
                        at = Utils.ToDouble(txtColumnStart.Text, numberStyles, null);
                    if (!string.IsNullOrEmpty(txtColumnEnd.Text))
                        bt = Utils.ToDouble(txtColumnEnd.Text, numberStyles, null);
                    if (!string.IsNullOrEmpty(txtColumnInterval.Text))
                        iv = Utils.ToDouble(txtColumnInterval.Text, numberStyles, null);
                    if (intvl > 0)
                        iv = intvl;
                    //
                    Range gr = ((Range)pivotTable.DataBodyRange.Cells[1, 1]).Offset[-1, 0];
                    //
                    try
                    {
                        // Start, end and interval all left at their defaults means no grouping was
                        // asked for. In that case it only ungroups if wasGroup is set, and
                        // wasGroup is always false at this point in the column block.
                        if (at is bool && bt is bool && iv == System.Type.Missing)
                        {
                            if (wasGroup)
                                gr.Ungroup();
                            //
                            wasGroup = false;
                        }
                        else
                        {
                            // Numeric grouping passes Missing for the Periods argument, which is
                            // only for dates.
                            gr.Group(at, bt, iv, System.Type.Missing);
                            wasGroup = true;
                        }
                        //
                        if (wasGroup && pf != null)
                        {
                            // Orders the group items numerically by their lower bound. Trace
                            // "10-19": the dash is searched after the first character so a leading
                            // minus survives, and the key cuts to "10". "-5--1" becomes -5. "<=0"
                            // becomes 0-1 = -1, placing it first, and ">100" becomes 101, placing
                            // it last. SortedList.Add throws on a repeated key, which falls to the
                            // catch below.
                            SortedList<double, string> slMembers = new SortedList<double, string>();
                            PivotField groupField = (PivotField)pivotTable.PivotFields(pf.Name);
                            PivotItems pivotItems = (PivotItems)groupField.PivotItems();
                            //
                            for (int ii = 1; ii <= pivotItems.Count; ii++)
                            {
                                if (Cancel(false, true))
                                    return;
                                PivotItem pI = pivotItems.Item(ii);
                                string key = pI.Name.Trim();
                                double adjust = 0.0;
                                if (key.Contains("<="))
                                    adjust = -1.0;
                                if (key.Contains(">"))
                                    adjust = 1.0;
                                key = key.Replace("<=", "").Replace(">", "");
                                int fpos = key.Substring(1).IndexOf("-");
                                if (fpos >= 0)
                                    key = key.Substring(0, fpos + 1);

                                double sortVal = Utils.ToDouble(key, numberStyles, null) + adjust;
                                slMembers.Add(sortVal, pI.Name);
                            }
                            // Items get positions 1, 2, 3... in ascending key order, looked up
                            // again by their original names.
                            int position = 1;
                            foreach (KeyValuePair<double, string> kvp in slMembers)
                            {
                                PivotItem item = pivotItems.Item(kvp.Value);
                                item.Position = position++;
                                //
                                if (Cancel(false, true))
                                    return;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure in grouping or reordering shows the cannot-group message,
                        // and Run carries on with the row field.
                        ViewsHelper.ShowMessage(Localization.MessagesRes.HeatMap_SelectonCanNotGroup);
                    }
                }
                else if (civ_gn.Type == DataType.Text)
                {
                    // Ascending and descending pass the data field caption, while by-name omits
                    // it. With none of the three checked, no sort call is made.
                    if (rbColumnSortAscending.Checked)
                        SortPivotField(pivotTable.PivotFields(civ_gn.Name), XlSortOrder.xlAscending, dataField.Comment);
                    else if (rbColumnSortDescending.Checked)
                        SortPivotField(pivotTable.PivotFields(civ_gn.Name), XlSortOrder.xlDescending, dataField.Comment);
                    else if (rbColumnSortByName.Checked)
                        SortPivotField(pivotTable.PivotFields(civ_gn.Name), XlSortOrder.xlAscending);
                }
                else if (civ_gn.Type == DataType.DateTime)
                {
                    // The seven Periods flags for Range.Group, in order: seconds, minutes, hours,
                    // days, months, quarters, years. Quarters are never set here.
                    bool doGroup = false;
                    object start = true, end = true;
                    bool[] periods = new bool[7];
                    //
                    if (!civ_gn.OnlyTime & rbColumnGroupDate.Checked)
                    {
                        doGroup = true;
                        periods[0] = false;
                        periods[1] = false;
                        periods[2] = false;
                        periods[3] = chkColumnDays.Checked;
                        periods[4] = chkColumnMonths.Checked;
                        periods[5] = false;
                        periods[6] = chkColumnYears.Checked;
                        if (!string.IsNullOrEmpty(dtColumnStart.ValueString))
                            start = dtColumnStart.Value;
                        if (!string.IsNullOrEmpty(dtColumnEnd.ValueString))
                            end = dtColumnEnd.Value;
                    }
                    else if (rbColumnGroupTime.Checked)
                    {
                        // Time grouping sets only the seconds, minutes and hours flags and passes
                        // the start and end boxes as text.
                        doGroup = true;
                        periods[0] = chkColumnSeconds.Checked;
                        periods[1] = chkColumnMinutes.Checked;
                        periods[2] = chkColumnHours.Checked;
                        periods[3] = false;
                        periods[4] = false;
                        periods[5] = false;
                        periods[6] = false;
                        if (!string.IsNullOrEmpty(txtColumnTimeStart.Text))
                            start = txtColumnTimeStart.Text;
                        if (!string.IsNullOrEmpty(txtColumnTimeEnd.Text))
                            end = txtColumnTimeEnd.Text;
                    }
                    //
                    if (doGroup)
                    {
                        Range gr = ((Range)pivotTable.DataBodyRange.Cells[1, 1]).Offset[-1, 0];
                        try
                        {
                            // The interval is Missing because the periods array defines the steps.
                            gr.Group(start, end, System.Type.Missing, periods);
                        }
                        catch (Exception)
                        {
                            ViewsHelper.ShowMessage(Localization.MessagesRes.HeatMap_SelectonCanNotGroup);
                        }
                    }
                }
            }
            //
            if (Cancel(false, true))
                return;
            // Row field
            if (cmbRowField.SelectedIndex > 0)
            {
                // The row field mirrors the column logic. In count mode the same field is both the
                // row field and the counted data field.
                pf = (PivotField)pivotTable.PivotFields(cmbRowField.Text);
                pf.Orientation = XlPivotFieldOrientation.xlRowField;
                civ_gn = (ColumnsItemVisualizer)cmbRowField.SelectedItem;
                // Check if we should group the row field
                if (civ_gn.Type == DataType.Numeric & chkGroupRowNumeric.Checked)
                {
                    // Same parsing rules as the column block: empty boxes keep the automatic
                    // defaults, and a positive interval wins.
                    double intvl = Utils.ToDouble(txtRowInterval.Text, numberStyles, null);
                    object at = true, bt = true, iv = System.Type.Missing;
                    //
                    if (!string.IsNullOrEmpty(txtRowStart.Text))
                        at = Utils.ToDouble(txtRowStart.Text, numberStyles, null);
                    if (!string.IsNullOrEmpty(txtRowEnd.Text))
                        bt = Utils.ToDouble(txtRowEnd.Text, numberStyles, null);
                    if (!string.IsNullOrEmpty(txtRowInterval.Text))
                        iv = Utils.ToDouble(txtRowInterval.Text, numberStyles, null);
                    if (intvl > 0)
                        iv = intvl;
                    //
                    Range gr = ((Range)pivotTable.DataBodyRange.Cells[1, 1]).Offset[0, -1];
                    //
                    try
                    {
                        // Here wasGroup still holds the column block's result. If the column field
                        // was grouped and the row asks for no grouping, Ungroup is called on the
                        // row label cell.
                        if (at is bool && bt is bool && iv == System.Type.Missing)
                        {
                            if (wasGroup)
                                gr.Ungroup();
                            //
                            wasGroup = false;
                        }
                        else
                        {
                            gr.Group(at, bt, iv, System.Type.Missing);
                            wasGroup = true;
                        }

                        //
                        if (wasGroup)
                        {
                            // Same label-to-number ordering as the column block, applied to the
                            // row field held in pf.
                            SortedList<double, string> slMembers = new SortedList<double, string>();
                            PivotField groupField = (PivotField)pivotTable.PivotFields(pf.Name);
                            PivotItems pivotItems = (PivotItems)groupField.PivotItems();
                            //
                            for (int ii = 1; ii <= pivotItems.Count; ii++)
                            {
                                if (Cancel(false, true))
                                    return;
                                PivotItem pI = pivotItems.Item(ii);
                                string key = pI.Name.Trim();
                                double adjust = 0.0;
                                if (key.Contains("<="))
                                    adjust = -1.0;
                                if (key.Contains(">"))
                                    adjust = 1.0;
                                key = key.Replace("<=", "").Replace(">", "");
                                int fpos = key.Substring(1).IndexOf("-");
                                if (fpos >= 0)
                                    key = key.Substring(0, fpos + 1);

                                double sortVal = Utils.ToDouble(key, numberStyles, null) + adjust;
                                slMembers.Add(sortVal, pI.Name);
                            }
                            int position = 1;
                            foreach (KeyValuePair<double, string> kvp in slMembers)
                            {
                                PivotItem item = pivotItems.Item(kvp.Value);
                                item.Position = position++;
                                //
                                if (Cancel(false, true))
                                    return;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        ViewsHelper.ShowMessage(Localization.MessagesRes.HeatMap_SelectonCanNotGroup);
                    }
                }
                else if (civ_gn.Type == DataType.Text)
                {
                    // Same three sort options as the column field, using the row radio buttons.
                    if (rbRowSortAscending.Checked)
                        SortPivotField(pivotTable.PivotFields(civ_gn.Name), XlSortOrder.xlAscending, dataField.Comment);
                    else if (rbRowSortDescending.Checked)
                        SortPivotField(pivotTable.PivotFields(civ_gn.Name), XlSortOrder.xlDescending, dataField.Comment);
                    else if (rbRowSortByName.Checked)
                        SortPivotField(pivotTable.PivotFields(civ_gn.Name), XlSortOrder.xlAscending);
                }
                else if (civ_gn.Type == DataType.DateTime)
                {
                    // Periods array in the same seven-slot order as for the column field.
                    bool doGroup = false;
                    object start = true, end = true;
                    bool[] periods = new bool[7];
                    //
                    if (!civ_gn.OnlyTime && rbRowGroupDate.Checked)
                    {
                        doGroup = true;
                        periods[0] = false;
                        periods[1] = false;
                        periods[2] = false;
                        periods[3] = chkRowDays.Checked;
                        periods[4] = chkRowMonths.Checked;
                        periods[5] = false;
                        periods[6] = chkRowYears.Checked;
                        if (!string.IsNullOrEmpty(dtRowStart.ValueString))
                            start = dtRowStart.Value;
                        if (!string.IsNullOrEmpty(dtRowEnd.ValueString))
                            end = dtRowEnd.Value;
                    }
                    else if (rbRowGroupTime.Checked)
                    {
                        doGroup = true;
                        periods[0] = chkRowSeconds.Checked;
                        periods[1] = chkRowMinutes.Checked;
                        periods[2] = chkRowHours.Checked;
                        periods[3] = false;
                        periods[4] = false;
                        periods[5] = false;
                        periods[6] = false;
                        if (!string.IsNullOrEmpty(txtRowTimeStart.Text))
                            start = txtRowTimeStart.Text;
                        if (!string.IsNullOrEmpty(txtRowTimeEnd.Text))
                            end = txtRowTimeEnd.Text;
                    }
                    //
                    if (doGroup)
                    {
                        Range gr = ((Range)pivotTable.DataBodyRange.Cells[1, 1]).Offset[0, -1];
                        try
                        {
                            // The interval is Missing because the periods array defines the steps.
                            gr.Group(start, end, System.Type.Missing, periods);
                        }
                        catch (Exception)
                        {
                            ViewsHelper.ShowMessage(Localization.MessagesRes.HeatMap_SelectonCanNotGroup);
                        }
                    }
                }
            }
            //
            if (Cancel(false, true))
                return;
            // With grand totals off, DataBodyRange holds only the cross-tab cells, so totals do
            // not skew the colour scale.
            pivotTable.ColumnGrand = false;
            pivotTable.RowGrand = false;
            // Ending manual update lets the pivot refresh, so the next line reads the final body
            // range.
            pivotTable.ManualUpdate = false;
            Range dataRange = pivotTable.DataBodyRange;
            // Sub-ranges are built through the pivot's own sheet, since the data body lives there
            // and not necessarily on the source sheet.
            Worksheet pivotSheet = pivotTable.Parent;
            //
            SetStep(Localization.MessagesRes.ProgressForm_Applying_Color, true);
            if (!chkNoColour.Checked)
            {
                // One entry per colour scale: the whole body, each column, or each row, so minimum
                // and maximum are computed within each entry.
                List<Range> colorRanges = new List<Range>();
                //
                if (rbColourWhole.Checked)
                    colorRanges.Add(dataRange);
                //
                if (rbColourByColumn.Checked)
                {
                    for (int col = 1; col <= dataRange.Columns.Count; col++)
                        colorRanges.Add(pivotSheet.Range[dataRange.Cells[1, col], dataRange.Cells[dataRange.Rows.Count, col]]);
                }
                //
                if (rbColourByRow.Checked)
                {
                    for (int row = 1; row <= dataRange.Rows.Count; row++)
                        colorRanges.Add(pivotSheet.Range[dataRange.Cells[row, 1], dataRange.Cells[row, dataRange.Columns.Count]]);
                }
                //
                if (colorRanges.Count > 1000)
                {
                    ViewsHelper.ShowMessage(Localization.MessagesRes.HeatMapForm_The_colour_grouping);
                }
                else
                {
                    foreach (Range colorRange in colorRanges)
                    {
                        if (Cancel(false, true))
                            return;
                        //
                        XlConditionValueTypes minType = XlConditionValueTypes.xlConditionValueNone;
                        XlConditionValueTypes midType = XlConditionValueTypes.xlConditionValueNone;
                        XlConditionValueTypes maxType = XlConditionValueTypes.xlConditionValueNone;
                        //
                        KeyValuePair<string, int> selected = (KeyValuePair<string, int>)cmbMinType.SelectedItem;
                        if (selected.Value == 0)
                            minType = XlConditionValueTypes.xlConditionValueLowestValue;
                        if (selected.Value == 3)
                            minType = XlConditionValueTypes.xlConditionValuePercentile;
                        if (selected.Value == 2)
                            minType = XlConditionValueTypes.xlConditionValueNumber;
                        //
                        selected = (KeyValuePair<string, int>)cmbMidType.SelectedItem;
                        if (selected.Value == 4)
                            midType = XlConditionValueTypes.xlConditionValueNone;
                        if (selected.Value == 3)
                            midType = XlConditionValueTypes.xlConditionValuePercentile;
                        if (selected.Value == 2)
                            midType = XlConditionValueTypes.xlConditionValueNumber;
                        //
                        selected = (KeyValuePair<string, int>)cmbMaxType.SelectedItem;
                        if (selected.Value == 1)
                            maxType = XlConditionValueTypes.xlConditionValueHighestValue;
                        if (selected.Value == 3)
                            maxType = XlConditionValueTypes.xlConditionValuePercentile;
                        if (selected.Value == 2)
                            maxType = XlConditionValueTypes.xlConditionValueNumber;
                        //
                        ColorScale colorScale;
                        int lastCriterion;
                        // A midpoint type other than None gives a three-colour scale;
                        // lastCriterion records which criterion is the maximum.
                        if (midType != XlConditionValueTypes.xlConditionValueNone)
                        {
                            colorScale = colorRange.FormatConditions.AddColorScale(3);
                            lastCriterion = 3;
                        }
                        else
                        {
                            colorScale = colorRange.FormatConditions.AddColorScale(2);
                            lastCriterion = 2;
                        }
                        // Takes the first format condition on the range and gives it first
                        // priority; dynamic late-binds SetFirstPriority.
                        dynamic condition = colorRange.FormatConditions.Item(1);
                        condition.SetFirstPriority();
                        //
                        int minColor = ColorTranslator.ToOle(GetColor((TypeColorEnum)cmbMinColour.SelectedIndex));
                        int midColor = ColorTranslator.ToOle(GetColor((TypeColorEnum)cmbMidColour.SelectedIndex));
                        int maxColor = ColorTranslator.ToOle(GetColor((TypeColorEnum)cmbMaxColour.SelectedIndex));
                        //
                        colorScale.ColorScaleCriteria[1].Type = minType;
                        if (minType == XlConditionValueTypes.xlConditionValueNumber || minType == XlConditionValueTypes.xlConditionValuePercentile)
                            colorScale.ColorScaleCriteria[1].Value = Utils.ToDouble(txtMinValue.Text, numberStyles, null);
                        colorScale.ColorScaleCriteria[1].FormatColor.Color = minColor;
                        //
                        if (lastCriterion >= 3)
                        {
                            colorScale.ColorScaleCriteria[2].Type = midType;
                            if (midType == XlConditionValueTypes.xlConditionValueNumber || midType == XlConditionValueTypes.xlConditionValuePercentile)
                                colorScale.ColorScaleCriteria[2].Value = Utils.ToDouble(txtMidValue.Text, numberStyles, null);
                        }
                        colorScale.ColorScaleCriteria[2].FormatColor.Color = midColor;
                        //
                        colorScale.ColorScaleCriteria[lastCriterion].Type = maxType;
                        if (maxType == XlConditionValueTypes.xlConditionValueNumber || maxType == XlConditionValueTypes.xlConditionValuePercentile)
                            colorScale.ColorScaleCriteria[lastCriterion].Value = Utils.ToDouble(txtMaxValue.Text, numberStyles, null);
                        colorScale.ColorScaleCriteria[lastCriterion].FormatColor.Color = maxColor;
                    }
                }
            }
            //
            if (chkFitToWindow.Checked)
            {
                // Selecting the body and then setting Zoom to true fits the selection to the
                // window.
                dataRange.Select();
                model_.ExcelApplication.ActiveWindow.Zoom = true;
            }
            //
            if (chkEmptyAsZero.Checked)
                pivotTable.NullString = "0";
            //
            SetStep(Localization.MessagesRes.ProgressForm_Finalising, true);
            // Details for TOOL COMMENTS
            string results = Localization.MessagesRes.HeatMapForm_results;
            // Format arguments in order: row field, column field, filter field (empty when nothing
            // is selected), and the value description (the count label or function of value
            // field).
            string details = string.Format(Localization.MessagesRes.HeatMapForm_Details,
                cmbRowField.Text, // row field
                cmbColumnField.Text, // column field
                cmbFilterField.SelectedItem != null ? cmbFilterField.Text : string.Empty, // filter field
                rbCount.Checked ? rbCount.Text : string.Format(Localization.MessagesRes.BaseForm_0of1, cmbFunction.Text, cmbValueField.Text)); // value field
            // The record count is the source sheet's last row minus one, for example 119 when the
            // last row is 120.
            details += string.Format("\r\n{0}: {1}", Localization.MessagesRes.BaseForm_Records, (SheetHelper.GetLastRowIndex(ws) - 1));
            // The comment is written with both the pivot sheet and the source sheet passed in.
            SetToolComment((_Worksheet)pivotSheet, ws, results, details, true, null);
        }

        #endregion

    }
}
