/*
 * Builds or reshapes a pivot table over the working sheet's used range, then groups or sorts its
 * row field by the chosen column's data type and the form's options. It then draws the pivot as a
 * clustered column chart and shows it in the form's picture box. The pivot table, the grouping
 * flag, the shared chart shape on AddInModel and the export file index all persist between calls,
 * so a later call reworks the existing pivot and chart instead of creating new ones. Control runs
 * from pivot setup, through grouping or sorting, to chart formatting, export to a JPG, and loading
 * that image into the picture box.
 */
using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;
using System.Drawing;
using System.IO;
using TeamMateVSTO.Model;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class QuickVisualizerForm : BaseForm
    {
        /// <summary>
        /// NoInlining keeps the JIT from inlining this method into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CreateChart()
        {
            string outFile;
            Stream stream;
            try
            {
                // Both using blocks wrap all Excel work, so they are disposed even on the early
                // returns taken when Cancel reports true.
                using (progress_ = new ProgressFactory(model_, false, true))
                {
                    using (new ExcelChanges(excelApplication_))
                    {
                        // check that pivot conditions still are good
                        int lastRow = SheetHelper.GetLastRowIndex(workingSheet_);
                        int lastCol = SheetHelper.GetLastColumnIndex(workingSheet_);
                        // The source range runs from the first cell to the last used row and
                        // column. For example, a sheet named Data with 50 rows and 4 columns gives
                        // Data!R1C1:R50C4, which Utils.ConvertR1C1toInternational then converts.
                        string pivotRange = Utils.ConvertR1C1toInternational(workingSheet_.Name + "!R1C1:R" + lastRow + "C" + lastCol);

                        // The pivot sheet is looked up by the first entry of sheetNames_ and is
                        // activated only when found.
                        _Worksheet pivotSheet = BookHelper.GetWorksheetByName(model_, (sheetNames_[0]));
                        if (pivotSheet != null)
                            pivotSheet.Activate();

                        ColumnsItemVisualizer column = (ColumnsItemVisualizer)columnDropDown_.SelectedItem;
                        PivotDataFieldDescr dataField;
                        PivotFieldDescr rowField =
                            new PivotFieldDescr(column.Name, XlPivotFieldOrientation.xlRowField, false, true, "");
                        // Count mode counts the chosen column itself, and sum mode sums the field
                        // picked in the sum drop-down. The formatted caption becomes the data
                        // field's name and is later passed as the sort key for value sorts on
                        // string columns.
                        if (countRadioButton_.Checked)
                        {
                            dataField =
                                new PivotDataFieldDescr(column.Name, string.Format(MessagesRes.QuickVisualizer_CountOf, column.Name),
                                    XlConsolidationFunction.xlCount, "", false);
                        }
                        else
                        {
                            dataField =
                                new PivotDataFieldDescr(sumFieldDropDown_.SelectedItem.ToString(), string.Format(MessagesRes.QuickVisualizer_SumOf, sumFieldDropDown_.SelectedItem),
                                    XlConsolidationFunction.xlSum, "", false);
                        }

                        // Only the first call creates the pivot table; later calls reuse
                        // pivotTable_ and rebuild its layout.
                        if (pivotTable_ == null)
                        {
                            pivotTable_ = CreatePivotTable(pivotRange, sheetNames_[0], dataField, rowField);
                            if (Cancel(false))
                                return;
                        }
                        else
                        {
                            // ManualUpdate defers recalculation while fields are moved; it is
                            // switched back off before Update and the cache refresh.
                            pivotTable_.ManualUpdate = true;

                            // hide everything so that it is rebuilt in the correct order
                            PivotFields fields = (PivotFields)pivotTable_.PivotFields(Type.Missing);
                            PivotFields dataFields = (PivotFields)pivotTable_.DataFields;
                            // Data fields are hidden from last to first, so hiding one does not
                            // shift the indexes still to be visited.
                            for (int i = dataFields.Count; i >= 1; i--)
                                ((PivotField)dataFields.Item(i)).Orientation = XlPivotFieldOrientation.xlHidden;
                            ((PivotField)pivotTable_.PivotFields(rowField.Name)).Orientation = XlPivotFieldOrientation.xlHidden;
                            // Any field still visible is hidden, leaving an empty layout before
                            // the data and row fields are added back.
                            for (int i = 1; i <= fields.Count; i++)
                            {
                                if (((PivotField)fields.Item(i)).Orientation != XlPivotFieldOrientation.xlHidden)
                                    ((PivotField)fields.Item(i)).Orientation = XlPivotFieldOrientation.xlHidden;
                            }
                            if (Cancel(false))
                                return;

                            // add items in right order again
                            pivotTable_.AddDataField(pivotTable_.PivotFields(dataField.Name), dataField.Comment, dataField.Function);

                            // The row field goes back to position 1 with the orientation and
                            // options from rowField.
                            PivotField recentPivotField = (PivotField)pivotTable_.PivotFields(rowField.Name);
                            recentPivotField.Orientation = rowField.Orientation;
                            recentPivotField.Position = 1;
                            if (rowField.ShowAll)
                                recentPivotField.ShowAllItems = true;
                            if (rowField.HideSubtotals)
                                recentPivotField[1] = false;
                            // An auto-sort is applied here only when the row descriptor asks for a
                            // descending sort.
                            if (rowField.SortDescending)
                                SheetHelper.AutoSort(recentPivotField, (rowField.SortDescending ? XlSortOrder.xlDescending : XlSortOrder.xlAscending));

                            pivotTable_.ManualUpdate = false;

                            // Update and then a cache refresh make the pivot reflect the current
                            // sheet data.
                            pivotTable_.Update();
                            pivotTable_.PivotCache().Refresh();
                        }

                        if (column.Type == DataType.Numeric)
                        {
                            double interval = Utils.ToDouble(intervalTextBox_.Text);

                            // For Range.Group, true as start or end means the automatic first or
                            // last value, and Type.Missing as the step leaves the step unset.
                            // Empty text boxes keep these defaults.
                            object start = true;
                            object end = true;
                            object by = Type.Missing;

                            if (!string.IsNullOrEmpty(startTextBox_.Text))
                            {
                                start = Utils.ToDouble(startTextBox_.Text);
                            }
                            if (!string.IsNullOrEmpty(endTextBox_.Text))
                            {
                                end = Utils.ToDouble(endTextBox_.Text);
                            }
                            if (!string.IsNullOrEmpty(intervalTextBox_.Text))
                            {
                                by = Utils.ToDouble(intervalTextBox_.Text);
                            }
                            // A positive interval becomes the step. A zero or negative value
                            // leaves whatever was parsed from the interval text just above.
                            if (interval > 0)
                            {
                                by = interval;
                            }

                            // The cell one column left of the first data cell is the pivot's first
                            // row label, which is the target for Group and Ungroup.
                            Range groupRange = ((Range)pivotTable_.DataBodyRange.Cells[1, 1]).Offset[0, -1];
                            try
                            {
                                // With start, end and step all left automatic, no grouping is
                                // wanted. A grouping made by an earlier call is removed only when
                                // grouped_ records one.
                                if (start is bool && end is bool && by == Type.Missing)
                                {
                                    if (grouped_)
                                    {
                                        groupRange.Ungroup();
                                    }
                                    grouped_ = false;
                                }
                                else
                                {
                                    groupRange.Group(start, end, by, Type.Missing);
                                    grouped_ = true;
                                }

                                if (grouped_)
                                {
                                    // The sorted list orders group labels by their numeric start.
                                    // Two labels with the same key make Add throw, which lands in
                                    // the catch below and shows the cannot-group message.
                                    SortedList<double, string> sortValues = new SortedList<double, string>();

                                    PivotField rowPivotField = pivotTable_.PivotFields(rowField.Name);
                                    PivotItems pivotItems = (PivotItems)rowPivotField.PivotItems(Type.Missing);
                                    for (int i = 1; i <= pivotItems.Count; i++)
                                    {
                                        if (Cancel(false))
                                            return;

                                        PivotItem pivotItem = pivotItems.Item(i);
                                        string itemName = pivotItem.Name.Trim();

                                        double offset = 0;
                                        // Open-ended group labels get an offset so their sort key
                                        // differs from a plain group that starts at the same
                                        // number. For example, ">=100" sorts as 99 and "<0" sorts
                                        // as -1.
                                        if (itemName.Contains(GroupedItemSigns.GreaterThanEqual))
                                        {
                                            offset = -1.0;
                                        }
                                        if (itemName.Contains(GroupedItemSigns.LesserThan))
                                        {
                                            offset = -1.0;
                                        }

                                        itemName = itemName.Replace(GroupedItemSigns.GreaterThanEqual, "").Replace(GroupedItemSigns.LesserThan, "");
                                        // The search skips the first character so a leading minus
                                        // sign stays. For example, "10-19" becomes "10", and
                                        // "-5-0" finds the minus at index 1 of "5-0" and becomes
                                        // "-5".
                                        int minusIndex = itemName.Substring(1).IndexOf(GroupedItemSigns.Minus);
                                        if (minusIndex >= 0)
                                        {
                                            itemName = itemName.Substring(0, minusIndex + 1);
                                        }

                                        // The sort key is the label's start value plus the offset
                                        // chosen above.
                                        double doubleValue = Utils.ToDouble(itemName) + offset;

                                        sortValues.Add(doubleValue, pivotItem.Name);
                                    }

                                    // Positions are assigned in ascending key order, replacing the
                                    // order Excel gives the group labels.
                                    int position = 1;
                                    foreach (KeyValuePair<double, string> sortValue in sortValues)
                                    {
                                        pivotItems.Item(sortValue.Value).Position = position++;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                                // Any failure while grouping or reordering only shows a message;
                                // the chart is still built afterwards.
                                ViewsHelper.ShowMessage(MessagesRes.QuickVisualizer_SelectonCanNotGroup);
                            }
                        }
                        else if (column.Type == DataType.String)
                        {
                            // The two value sorts order items by the data field caption, and the
                            // alphabetical sort orders them by label. When none of the three
                            // buttons is checked, no sort is applied.
                            if (sortValueAscendingRadioButton_.Checked)
                            {
                                SheetHelper.AutoSort(pivotTable_.PivotFields(column.Name), XlSortOrder.xlAscending, dataField.Comment);
                            }
                            else if (sortValueDescendingRadioButton_.Checked)
                            {
                                SheetHelper.AutoSort(pivotTable_.PivotFields(column.Name), XlSortOrder.xlDescending, dataField.Comment);
                            }
                            else if (sortAlphabeticalRadioButton_.Checked)
                            {
                                SheetHelper.AutoSort(pivotTable_.PivotFields(column.Name), XlSortOrder.xlAscending);
                            }
                        }
                        else if (column.Type == DataType.DateTime)
                        {
                            object startDate = true;
                            object endDate = true;
                            // The seven flags follow the Periods order of Range.Group: seconds,
                            // minutes, hours, days, months, quarters and years.
                            bool[] afPeriods = new bool[7];

                            // Date columns group by days to years, bounded by the date pickers.
                            // Time-only columns group by seconds to hours, bounded by the text
                            // boxes. In each case the other flags stay false, and an empty bound
                            // keeps true, meaning automatic.
                            if (!column.OnlyTime)
                            {
                                afPeriods[0] = false;
                                afPeriods[1] = false;
                                afPeriods[2] = false;
                                afPeriods[3] = daysCheckBox_.Checked;
                                afPeriods[4] = monthsCheckBox_.Checked;
                                afPeriods[5] = quartersCheckBox_.Checked;
                                afPeriods[6] = yearsCheckBox_.Checked;

                                if (!string.IsNullOrEmpty(startDatePicker_.ValueString))
                                {
                                    startDate = startDatePicker_.Value;
                                }
                                if (!string.IsNullOrEmpty(endDatePicker_.ValueString))
                                {
                                    endDate = endDatePicker_.Value;
                                }
                            }
                            else
                            {
                                afPeriods[0] = secondsCheckBox_.Checked;
                                afPeriods[1] = minutesCheckBox_.Checked;
                                afPeriods[2] = hoursCheckBox_.Checked;
                                afPeriods[3] = false;
                                afPeriods[4] = false;
                                afPeriods[5] = false;
                                afPeriods[6] = false;

                                if (!string.IsNullOrEmpty(startTimeTextBox_.Text))
                                {
                                    startDate = startTimeTextBox_.Text;
                                }
                                if (!string.IsNullOrEmpty(endTimeTextBox_.Text))
                                {
                                    endDate = endTimeTextBox_.Text;
                                }
                            }

                            Range groupRange = ((Range)pivotTable_.DataBodyRange.Cells[1, 1]).Offset[0, -1];
                            try
                            {
                                groupRange.Group(startDate, endDate, Type.Missing, afPeriods);
                            }
                            catch (Exception)
                            {
                                ViewsHelper.ShowMessage(MessagesRes.QuickVisualizer_SelectonCanNotGroup);
                            }
                        }

                        // chart it
                        _Worksheet chartSheet = BookHelper.GetWorksheetByName(model_, (sheetNames_[0]));
                        // The chart shape is kept in a static on AddInModel and is created on the
                        // first call only. It is sized from the picture box's height and width.
                        if (AddInModel.temporyShape == null)
                        {
                            AddInModel.temporyShape = chartSheet.Shapes.AddChart(XlChartType.xlColumnClustered, Type.Missing,
                                Type.Missing, Type.Missing, Type.Missing);
                            AddInModel.temporyShape.Height = chartPictureBox_.Height;
                            AddInModel.temporyShape.Width = chartPictureBox_.Width;
                        }

                        ((Shape)AddInModel.temporyShape).Select();

                        ((Chart)model_.ExcelApplication.ActiveChart).SetSourceData(pivotTable_.DataBodyRange, Type.Missing);
                        // The shape selected above is what ActiveChart returns, so the following
                        // calls format that chart after it is pointed at the pivot's data body.
                        model_.ExcelApplication.ActiveChart.Refresh();

                        if (model_.ExcelApplication.ActiveChart.HasLegend)
                        {
                            model_.ExcelApplication.ActiveChart.Legend.Delete();
                        }
                        ((ChartGroup)((Chart)model_.ExcelApplication.ActiveChart).ChartGroups(1)).GapWidth = 30;
                        ((Axis)((Chart)model_.ExcelApplication.ActiveChart).Axes(XlAxisType.xlCategory, XlAxisGroup.xlPrimary)).TickLabelPosition = XlTickLabelPosition.xlTickLabelPositionLow;
                        // Reading ChartTitle fails when the chart has no title, and that error is
                        // ignored here.
                        try
                        {
                            model_.ExcelApplication.ActiveChart.ChartTitle.Delete();
                        }
                        catch (Exception)
                        {
                        }
                        model_.ExcelApplication.ActiveChart.ShowAllFieldButtons = false;

                        string folder = AddInModel.GetAppDataPath();
                        const string fileName = "Chart{0}.JPG";
                        // The index cycles through 0, 1 and 2, so exports go to Chart0.JPG,
                        // Chart1.JPG and Chart2.JPG in turn.
                        outFile = Path.Combine(folder, string.Format(fileName, chartFileIndex_++));

                        ((Chart)model_.ExcelApplication.ActiveChart).Export(outFile, Type.Missing, Type.Missing);

                        // to avoid locking the file
                        chartImage_ = new Bitmap(outFile);
                        // The JPG is copied into memory as a BMP, and the picture box gets a
                        // bitmap built from that stream rather than from the file.
                        stream = new MemoryStream();
                        chartImage_.Save(stream, System.Drawing.Imaging.ImageFormat.Bmp);
                        chartPictureBox_.Image = new Bitmap(stream);
                        chartPictureBox_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;

                        // The index is reset after it is incremented past 2, so only three export
                        // files are ever reused.
                        if (chartFileIndex_ >= 3)
                            chartFileIndex_ = 0;

                        Utils.Release(ref stream);
                        Utils.Release(ref chartImage_);

                        // The working sheet is activated again on the normal path so the user
                        // returns to it.
                        workingSheet_.Activate();
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // This also runs after the early returns and after any exception, which the empty
                // catch discards without a message.
                workingSheet_.Activate();
            }
        }
    }
}
