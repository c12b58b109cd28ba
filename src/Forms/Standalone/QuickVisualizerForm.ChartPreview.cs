/*
 * Builds a chart preview of one column from the Quick Visualizer form's current settings. The
 * selected combo item is copied. The copy gets a row field and either a count or a sum data field,
 * and the pivot table pt_ is reshaped so only those two fields stay visible. Numeric and date/time
 * columns are then grouped through the row-label cell, and text columns are sorted. The copy's
 * state is written back into the combo item so the next call can tell what changed. Finally the
 * active chart is pointed at the pivot body, exported to a rotating temp image and shown in the
 * picture box, and the user's sheet is reactivated however the method ends.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using TeamMateVSTO.Model;
using Constants = TeamMateVSTO.Model.Constants;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using Utils = TeamMateVSTO.Model.Utils;
using TeamMateVSTO.Forms.Common;

namespace TeamMateVSTO.Forms.Standalone
{
  public partial class QuickVisualizerForm : BaseForm
  {
#pragma warning disable 1591
#pragma warning disable S1144
#pragma warning disable S1450
#pragma warning disable S4487

    /// <summary>
    /// Runs one preview refresh. The outer catch swallows every exception and the outer finally
    /// reactivates worksheetActive_, so an early Cancel() return or any Excel failure leaves the
    /// user on their sheet with the previous preview image untouched.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void CreateChartPreview()
    {
      try
      {
        // The same progress instance is kept in progress_, so the date-grouping failure path can
        // stop it, and in pb, so the inner finally disposes it on every exit.
        ProgressFactory pb = progress_ = new ProgressFactory(model_);
        try
        {
          using (new ExcelChanges(excelApplication_))
          {
            SetStep(MessagesRes.Preparing);
            worksheetData_.Activate();

            // The combo item holds the state applied by the previous call. It is copied so the new
            // settings can be compared with it before visualizer_.Set overwrites it near the end.
            ColumnsItemVisualizer visualizer_ = (ColumnsItemVisualizer) this.columnsComboBox.SelectedItem;
            ColumnsItemVisualizer visualizer = new ColumnsItemVisualizer(visualizer_);
            visualizer.Pfd = new PivotFieldDescr(visualizer_.Name, XlPivotFieldOrientation.xlRowField);
            // Count mode counts the selected column itself; otherwise the values combo picks the
            // column to sum. The localized caption becomes Pdfd.Comment, which is the name the
            // data field is matched by in the loops below.
            if (radioButtonCount.Checked)
              visualizer.Pdfd = new PivotDataFieldDescr(visualizer_.Name, String.Format(MessagesRes.QuickVisualizer_CountOf, visualizer_.Name), XlConsolidationFunction.xlCount);
            else
              visualizer.Pdfd = new PivotDataFieldDescr(valuesComboBox.SelectedItem.ToString(), String.Format(MessagesRes.QuickVisualizer_SumOf, valuesComboBox.SelectedItem), XlConsolidationFunction.xlSum);

            if (Cancel())
              return;

            // Pivot updates are deferred while fields are hidden and added; only the branch that
            // places the row field switches them back on.
            pt_.ManualUpdate = true;

            PivotFields pfs = (PivotFields) pt_.PivotFields(Type.Missing);
            // A change of row field since the last call clears the stored state.
            if (visualizer_.Pfd.Name != visualizer.Pfd.Name)
              visualizer_.Clear();

            // The wanted data field and the row field are marked as already present, and every
            // other data field is hidden.
            foreach (PivotField pf in pt_.DataFields)
            {
              string fieldName = pf.Name;
              if (fieldName.Equals(visualizer.Pdfd.Comment))
                visualizer.NeedPdfd = false;
              else if (fieldName.Equals(visualizer.Pfd.Name))
                visualizer.NeedPfd = false;
              else
                pf.Orientation = XlPivotFieldOrientation.xlHidden;
            }

            // Adding the data field resets the stored sort type to 0, a value no branch below
            // assigns, so the text-sort comparisons further down see a change and sort again.
            if (visualizer.NeedPdfd)
            {
              pt_.AddDataField(pt_.PivotFields(visualizer.Pdfd.Name), visualizer.Pdfd.Comment, visualizer.Pdfd.Function);
              visualizer_.SortType = 0;
            }

            // Second pass over all pivot fields by 1-based COM index: each Need flag is recomputed
            // from whether its field is hidden, and any other visible field is hidden.
            for (int i = 1; i <= pfs.Count; ++i)
            {
              if (Cancel())
                return;

              string name = ((PivotField) pfs.Item(i)).Name;
              if (name.Equals(visualizer.Pdfd.Comment))
                visualizer.NeedPdfd = ((PivotField) pfs.Item(i)).Orientation == XlPivotFieldOrientation.xlHidden;
              else if (name.Equals(visualizer.Pfd.Name))
                visualizer.NeedPfd = ((PivotField) pfs.Item(i)).Orientation == XlPivotFieldOrientation.xlHidden;
              else if (((PivotField) pfs.Item(i)).Orientation != XlPivotFieldOrientation.xlHidden)
                ((PivotField) pfs.Item(i)).Orientation = XlPivotFieldOrientation.xlHidden;
            }

            if (Cancel())
              return;

            // The row field is placed first with the stored options; Subtotals[1] is Excel's
            // automatic subtotal, and sorting happens only when SortDescending is set.
            if (visualizer.NeedPfd)
            {
              PivotField pf = (PivotField) pt_.PivotFields(visualizer.Pfd.Name);
              pf.Orientation = visualizer.Pfd.Orientation;
              pf.Position = 1;
              if (visualizer.Pfd.ShowAll)
                pf.ShowAllItems = true;

              if (visualizer.Pfd.HideSubtotals)
                pf.Subtotals[1] = false;

              if (visualizer.Pfd.SortDescending)
                SheetHelper.AutoSort(pf, visualizer.Pfd.SortDescending ? XlSortOrder.xlDescending : XlSortOrder.xlAscending, null);

              pt_.ManualUpdate = false;
            }

            // For numeric columns, start and end come from the text boxes and fall back to
            // controlDataStart_ and controlDataEnd_ when empty. By is set only from a non-empty
            // grouping-by text.
            if (visualizer_.Type == DataType.Numeric)
            {
              double step = Utils.ToDouble(textBoxSetGroupingBy.Text);
              if (!String.IsNullOrEmpty(textBoxSetGroupingStart.Text))
                visualizer.Start = Utils.ToDouble(textBoxSetGroupingStart.Text);
              else
                visualizer.Start = Utils.ToDouble(controlDataStart_);

              if (!String.IsNullOrEmpty(textBoxSetGroupingEnd.Text))
                visualizer.End = Utils.ToDouble(textBoxSetGroupingEnd.Text);
              else
                visualizer.End = Utils.ToDouble(controlDataEnd_);

              if (!String.IsNullOrEmpty(textBoxSetGroupingBy.Text))
                visualizer.By = Utils.ToDouble(textBoxSetGroupingBy.Text);

              if (step > 0)
                visualizer.By = step;

              // The cell left of the first data body cell is a row-label cell of the row field,
              // which is what Range.Group needs to group that field.
              Range r = ((Range) pt_.DataBodyRange.Cells[1, 1]).Offset[0, -1];
              try
              {
                // Start and End both bool with By still Type.Missing means no grouping: an
                // existing grouping is undone and isGrouped_ records it. Otherwise the field is
                // grouped, and any error goes to the catch below, which shows the cannot-group
                // message.
                if (visualizer.Start is bool && visualizer.End is bool && visualizer.By == Type.Missing)
                {
                  if (isGrouped_)
                    r.Ungroup();

                  isGrouped_ = false;
                }
                else
                {
                  r.Group(visualizer.Start, visualizer.End, visualizer.By, Type.Missing);
                  isGrouped_ = true;
                }

                // After grouping a changed row field, the items are put in ascending order of the
                // number each label starts with, using a SortedList keyed by that number.
                if (isGrouped_ && visualizer_.Pfd.Name != visualizer.Pfd.Name)
                {
                  SortedList<double, string> items = new SortedList<double, string>();
                  PivotField pf = (PivotField) pt_.PivotFields(visualizer.Pfd.Name);
                  PivotItems pis = (PivotItems) pf.PivotItems();
                  int index;
                  for (int i = 1; i <= pis.Count; ++i)
                  {
                    if (Cancel())
                      return;

                    PivotItem pi = (PivotItem) pis.Item(i);
                    string label = pi.Name.Trim();

                    // Open-ended labels (">=100", "<0") are moved one below their number. The
                    // minus signs stay, so a range keeps its start, "-5-5" giving -5.
                    double plus = 0;
                    if (label.Contains(GroupedItemSigns.GreaterThanEqual))
                      plus = -1;

                    if (label.Contains(GroupedItemSigns.LesserThan))
                      plus = -1;

                    label = label.Replace(GroupedItemSigns.GreaterThanEqual, "").Replace(GroupedItemSigns.LesserThan, "");
                    // Skipping the first character keeps a leading minus. For "10-20", index is 1
                    // and the label becomes "10", giving key 10. A label with no later dash is
                    // used whole.
                    index = label.Substring(1).IndexOf("-");
                    if (index >= 0)
                      label = label.Substring(0, index + 1);

                    double first = Utils.ToDouble(label) + plus;
                    // SortedList.Add throws on a duplicate key, so two labels yielding the same
                    // number end in the catch and the cannot-group message.
                    items.Add(first, pi.Name);
                  }

                  // Positions 1, 2, 3… follow key order. For example, "<0" (key -1), "0-9" (key 0)
                  // and "10-19" (key 10) are placed in that order.
                  index = 1;
                  foreach (var pi in items)
                  {
                    PivotItem item = pis.Item(pi.Value);
                    item.Position = index++;
                  }
                }
              }
              catch (Exception)
              {
                TeamMateVSTO.Model.ViewsHelper.ShowMessage(MessagesRes.QuickVisualizer_SelectonCanNotGroup);
              }
            }
            else if (visualizer_.Type == DataType.AlphaNumericAndBoolAndGuid)
            {
              // Text columns use sort type 1 for value ascending, 2 for value descending and 3 for
              // alphabetical. A sort is applied only when the type differs from the stored one, so
              // repeating the same choice leaves the pivot as it is.
              if (sortValueAscendingRadioButton_.Checked)
              {
                visualizer.SortType = 1;
                if (visualizer_.SortType != visualizer.SortType)
                  SheetHelper.AutoSort(pt_.PivotFields(visualizer.Name), XlSortOrder.xlAscending, visualizer.Pdfd.Comment);
              }
              else if (sortValueDescendingRadioButton_.Checked)
              {
                visualizer.SortType = 2;
                if (visualizer_.SortType != visualizer.SortType)
                  SheetHelper.AutoSort(pt_.PivotFields(visualizer.Name), XlSortOrder.xlDescending, visualizer.Pdfd.Comment);
              }
              else if (sortAlphabeticalRadioButton_.Checked)
              {
                visualizer.SortType = 3;
                if (visualizer_.SortType != visualizer.SortType)
                  SheetHelper.AutoSort(pt_.PivotFields(visualizer.Name), XlSortOrder.xlAscending);
              }
            }
            else if (visualizer_.Type == DataType.DateTime)
            {
              // True for Start and End lets Range.Group take the first and last values itself; the
              // pickers below override them only when they hold text.
              visualizer.Start = true;
              visualizer.End = true;

              // Periods follows Excel's seven-slot order: seconds, minutes, hours, days, months,
              // quarters, years. Dates use only the day-and-above slots, and time-only columns
              // only the second-to-hour slots.
              if (!visualizer.OnlyTime)
              {
                visualizer.Period[0] = false;
                visualizer.Period[1] = false;
                visualizer.Period[2] = false;
                visualizer.Period[4] = this.checkBoxSetGroupingMonth.Checked;
                visualizer.Period[5] = this.checkBoxSetGroupingQuarter.Checked;
                visualizer.Period[6] = this.checkBoxSetGroupingYear.Checked;
                visualizer.Period[3] = this.checkBoxSetGroupingDays.Checked;

                if (!String.IsNullOrEmpty(dateTimePickerGroupingStart.ValueString))
                  visualizer.Start = dateTimePickerGroupingStart.Value;

                if (!String.IsNullOrEmpty(dateTimePickerGroupingEnd.ValueString))
                  visualizer.End = dateTimePickerGroupingEnd.Value;
              }
              else
              {
                visualizer.Period[0] = this.checkBoxSetGroupingSeconds.Checked;
                visualizer.Period[1] = this.checkBoxSetGroupingMinutes.Checked;
                visualizer.Period[2] = this.checkBoxSetGroupingHours.Checked;
                visualizer.Period[3] = false;
                visualizer.Period[4] = false;
                visualizer.Period[5] = false;
                visualizer.Period[6] = false;

                if (!String.IsNullOrEmpty(timePickerGroupingStart.Text))
                  visualizer.Start = timePickerGroupingStart.Text;

                if (!String.IsNullOrEmpty(timePickerGroupingEnd.Text))
                  visualizer.End = timePickerGroupingEnd.Text;
              }

              Range r = ((Range) pt_.DataBodyRange.Cells[1, 1]).Offset[0, -1];
              try
              {
                // By stays missing for dates. A failure stops the progress display before the
                // cannot-group message is shown.
                r.Group(visualizer.Start, visualizer.End, Type.Missing, visualizer.Period);
              }
              catch (Exception)
              {
                progress_.Stop();
                TeamMateVSTO.Model.ViewsHelper.ShowMessage(MessagesRes.QuickVisualizer_SelectonCanNotGroup);
              }
            }

            // Writes the applied settings back into the combo item, giving the next call its
            // comparison state.
            visualizer_.Set(visualizer);

            if (visualizer_.Type == DataType.Numeric || visualizer_.Type == DataType.DateTime)
            {
              // For grouped columns, stale cache items are dropped, filters are cleared and the
              // field is set to Constants.xlManual sorting by its own name.
              pt_.PivotCache().MissingItemsLimit = XlPivotTableMissingItems.xlMissingItemsNone;
              var pf = (PivotField) pt_.PivotFields(visualizer_.Name);
              pf.ClearAllFilters();
              pf.AutoSort((int) Constants.xlManual, visualizer_.Name);

              pt_.ManualUpdate = true;
              PivotItems pis = (PivotItems) ((PivotField) pt_.PivotFields(visualizer_.Name)).PivotItems(Type.Missing);
              int j = 1;
              // Items named with a leading '>' or '<' are the open-ended bins. Each is renamed to
              // the localized term with a running number from 1 and hidden. Per-item errors are
              // ignored so one failing item does not stop the rest.
              for (int i = 1; i <= pis.Count; ++i)
              {
                if (Cancel())
                  return;

                PivotItem pi = (PivotItem) pis.Item(i);
                try
                {
                  if (!String.IsNullOrEmpty(pi.Name))
                  if (pi.Name[0] == '>' || pi.Name[0] == '<')
                  {
                    pi.Name = String.Format(Localization.MessagesRes.QuickVisualizer_Term, j++);
                    pi.Visible = false;
                  }
                }
                catch (Exception)
                {
                }
              }
              pt_.ManualUpdate = false;
            }

            // The data sheet reference is fetched again by the first stored sheet name.
            this.worksheetData_ = BookHelper.GetWorksheetByName(model_, sheetNames_[0]);

            // Selecting the temporary shape makes its chart the ActiveChart that every following
            // chart call uses. Tick labels set to low sit at the bottom of the plot area.
            AddInModel.temporyShape.Select();
            ((Chart) model_.ExcelApplication.ActiveChart).SetSourceData(pt_.DataBodyRange);
            ((ChartGroup) model_.ExcelApplication.ActiveChart.ChartGroups(1)).GapWidth = 30;
            ((Axis) model_.ExcelApplication.ActiveChart.Axes(XlAxisType.xlCategory, XlAxisGroup.xlPrimary)).TickLabelPosition = XlTickLabelPosition.xlTickLabelPositionLow;

            if (model_.ExcelApplication.ActiveChart.HasLegend)
              model_.ExcelApplication.ActiveChart.Legend.Delete();

            // Deleting the title throws when the chart has none, so that error is ignored.
            try
            {
              model_.ExcelApplication.ActiveChart.ChartTitle.Delete();
            }
            catch (Exception)
            {
            }

            try
            {
              model_.ExcelApplication.ActiveChart.ShowAllFieldButtons = false;
            }
            catch (Exception)
            {
            }

            model_.ExcelApplication.ActiveChart.ShowAllFieldButtons = false;

            // visualizerCounter_ cycles through 0, 1 and 2: after writing _2.jpg it reaches 3 and
            // is reset to 0, so at most three temp files are used.
            string path = System.IO.Path.Combine(TeamMateVSTO.Model.AddInModel.GetTempPath(), string.Format("QuickVisualizer_{0}.jpg", visualizerCounter_));
                               ++visualizerCounter_;
            (model_.ExcelApplication.ActiveChart as Chart).Export(path);
            // The exported file is read into a bitmap and copied through a BMP memory stream into
            // the picture box, and imageVisualizer_ keeps a separate copy. Both temporary objects
            // are released afterwards.
            Bitmap image = new Bitmap(path);
            MemoryStream ms = new MemoryStream();
            image.Save(ms, System.Drawing.Imaging.ImageFormat.Bmp);
            pictureBoxChartPreview.Image = new Bitmap(ms);
            pictureBoxChartPreview.SizeMode = PictureBoxSizeMode.StretchImage;
            if (visualizerCounter_ >= 3)
              visualizerCounter_ = 0;

            imageVisualizer_ = new Bitmap(image);

            Utils.Release(ref image);
            Utils.Release (ref ms);
            worksheetActive_.Activate();
          }
        }
        finally
        {
          // Runs after the Cancel() returns too, so the progress display is closed on every path.
          if (pb != null) 
            ((IDisposable) pb).Dispose ();
        }
      }
      catch (Exception)
      {
      }
      finally
      {
        // Also runs after swallowed errors and cancels, returning the user to the sheet they were
        // on.
        worksheetActive_.Activate();
      }
    }
  }
}
