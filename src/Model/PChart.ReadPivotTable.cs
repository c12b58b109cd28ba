/*
 * Loads the chart's settings from the Excel pivot table: the first row, column and data fields are
 * mapped to table columns, and the data field's consolidation function is kept. When the first row
 * field is numeric or a date but the pivot reports it as text, the items are read as ranges. The
 * first item gives the lower bound, the last gives the upper bound, and one middle item gives the
 * interval size. IsErrorParse is set true before this range parsing and set back to false only on
 * the last line, so every early return leaves it true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using Intuit.Ipp.Data;
using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
  public partial class PChart
  {
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ReadPivotTable()
    {
      // Clears the labels and error flag first so each call starts fresh.
      this.labels.Clear();
      this.IsErrorParse = false;
      List<string> stringList = new List<string>();
      foreach (PivotField pivotField in (IEnumerable) PivotTable.RowFields)
      {
        stringList.Add(pivotField.SourceName);
        // All row fields are visited, so the sort order of the last row field wins. A field whose
        // auto-sort is keyed on itself, or which has a negative order, falls back to 3.
        if (pivotField.AutoSortOrder >= 0 && pivotField.Name != pivotField.AutoSortField)
          this.rowSortOrder = pivotField.AutoSortOrder;
        else
          this.rowSortOrder = 3;
      }
      // Only the first column field is used, because the loop breaks at once; with no column
      // fields this stays null.
      this.colFields = null;
      foreach (PivotField pivotField in (IEnumerable) PivotTable.ColumnFields)
      {
        this.colFields = this.tColumns.GetColumn(pivotField.SourceName);
        break;
      }
      this.rowFields = null;
      foreach (PivotField pivotField in (IEnumerable) PivotTable.RowFields)
      {
        this.rowFields = this.tColumns.GetColumn(pivotField.SourceName);
        break;
      }
      this.aggregate = null;
      // Count is the default kept when the pivot has no data fields.
      this.aggregateType = XlConsolidationFunction.xlCount;
      foreach (PivotField pivotField in (IEnumerable) PivotTable.DataFields)
      {
        this.aggregate = this.tColumns.GetColumn(pivotField.SourceName);
        this.aggregateType = pivotField.Function;
        break;
      }
      this.IsErrorParse = true;
      this.isCustomGrouped = this.isDateGrouped = this.isNumberGrouped = false;
      // RowFields is indexed from 1 in the Excel object model. A numeric source column whose pivot
      // field reports text is treated as number-grouped.
      if (this.rowFields != null && this.rowFields.Type == DataType.Numeric && ((PivotField) PivotTable.RowFields[1]).DataType == XlPivotFieldDataType.xlText)
      {
        this.isNumberGrouped = true;
        foreach (PivotField pivotField in (IEnumerable) PivotTable.RowFields)
        {
          PivotItems pivotItems = (PivotItems) pivotField.PivotItems();
          // Pivot items are also indexed from 1, so the loop runs from 1 to Count.
          for (int index = 1; index <= pivotItems.Count; ++index)
          {
            string sourceNameStandard = ((PivotItem) pivotItems.Item(index)).SourceNameStandard;
            if (index == 1)
            {
              // Both marker strings are removed from the first item before parsing. If the rest is
              // not numeric, the method returns with isNumberGrouped still true.
              sourceNameStandard = sourceNameStandard.Replace("PLACEHOLDER_1", "").Replace("PLACEHOLDER_2", "");
              if (!Utils.IsDoubleInternational(sourceNameStandard, NumberStyles.Any))
                return;
              double min = Utils.ToDoubleInternational(sourceNameStandard, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands);
              this.groupMin = min.ToString();
            }
            else if (index == pivotItems.Count)
            {
              sourceNameStandard = sourceNameStandard.Replace("PLACEHOLDER_1", "").Replace("PLACEHOLDER_2", "");
              if (!Utils.IsDoubleInternational(sourceNameStandard, NumberStyles.Any))
                return;
              double max = Utils.ToDoubleInternational(sourceNameStandard, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands);
              this.groupMax = max.ToString();
            }
            else
            {
              double interval;
              // A middle item that gives no interval clears isNumberGrouped before returning.
              if (!this.ParseGroupIntervalNum(sourceNameStandard, out interval))
              {
                this.isNumberGrouped = false;
                return;
              }
              this.groupInterval = Utils.DoubleToString(interval, null);
              // After reading item 2, the index jumps so that the next pass reads the last item.
              // With 6 items, items 1, 2 and 6 are read; with 3 items, all three are read.
              if (pivotItems.Count - 1 > 2)
                index = pivotItems.Count - 1;
            }
          }
        }
      }
      // Time-only date columns get no grouping here and return with IsErrorParse still true.
      if (this.rowFields != null && this.rowFields.Type == DataType.DateTime && this.rowFields.OnlyTime)
        return;
      if (this.rowFields != null && this.rowFields.Type == DataType.DateTime && !this.rowFields.OnlyTime && ((PivotField) PivotTable.RowFields[1]).DataType == XlPivotFieldDataType.xlText)
      {
        this.isDateGrouped = true;
        foreach (PivotField pivotField in (IEnumerable) PivotTable.RowFields)
        {
          PivotItems pivotItems = (PivotItems) pivotField.PivotItems();
          for (int index = 1; index <= pivotItems.Count; ++index)
          {
            string sourceNameStandard = ((PivotItem) pivotItems.Item(index)).SourceNameStandard;
            if (index == 1)
            {
              sourceNameStandard = sourceNameStandard.Replace("PLACEHOLDER_1", "").Replace("PLACEHOLDER_2", "");
              // DateTime.MaxValue from the conversion is treated as a parse failure and ends the
              // method.
              this.groupStartDate = Utils.ToDateTimeInternational(sourceNameStandard.Replace("PLACEHOLDER_1", "").Replace("PLACEHOLDER_2", ""));
              if (this.groupStartDate == DateTime.MaxValue)
                return;
            }
            else if (index == pivotItems.Count)
            {
              this.groupEndDate = Utils.ToDateTimeInternational(sourceNameStandard.Replace("PLACEHOLDER_1", "").Replace("PLACEHOLDER_2", ""));
              if (this.groupEndDate == DateTime.MaxValue)
                return;
            }
            else
            {
              // Only the first matching test sets its flag, so the order of these checks decides
              // which kind of interval a middle item counts as.
              if (Utils.IsDouble(sourceNameStandard, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null, true))
                this.isNumberInterval = true;
              else if (Utils.CountLetter(sourceNameStandard) == sourceNameStandard.Length)
                this.isLetterInterval = true;
              else if (char.IsDigit(sourceNameStandard[0]))
                this.isDigitInterval = true;
              else if (Utils.CountDigit(sourceNameStandard) == 1)
                this.isSingleDigitInterval = true;
              else
              {
                this.isDateGrouped = false;
                // The break leaves only the item loop; any further row fields are still scanned.
                break;
              }
              // With three items or fewer the next pass already reads the last item.
              // Skip the middle items so that the next pass reads the last item as the end date.
              if (pivotItems.Count - 1 > 2)
                index = pivotItems.Count - 1;
            }
          }
        }
      }
      // Reached only when neither grouping path returned early.
      this.IsErrorParse = false;
    }
  }
}
