/*
 * Builds an aging analysis of the active worksheet's rows. It copies the sheet and writes one
 * value per row into a new column after the last data column. That value is a band label, a month,
 * or an age in years or months, worked out from the row's date and a reference date taken from the
 * date picker or from a per-row column. One mode builds a pivot table straight from that copy. The
 * other adds positive and negative helper columns, pivots by group and band, and then turns the
 * result into a formatted static report with percent columns, block borders and optional charts.
 * Form fields set elsewhere (iColumns_, iLastRow_, sheetNames_, columnCaptions_) give the sheet
 * layout and names used at each step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
  public partial class AgingForm : BaseForm
  {
    /// <summary>
    /// Runs the whole job in one pass. Cancel(false, true) is checked between steps, and a true
    /// result makes Run return at once, leaving sheets as far as they were built and DialogResult
    /// unset.
    /// </summary>
    public override void Run()
    {
      object amountColumn = comboAmountColumn_.SelectedItem;
      // An index of 0 or below means no real amount column was chosen, so the aging bands column
      // itself is used as the "amount" and the pivot counts rows instead of summing.
      if (comboAmountColumn_.SelectedIndex <= 0)
        amountColumn = MessagesRes.AgingForm_Column_TC_AGING_BANDS;

      SetStep(MessagesRes.ProgressForm_Copying_Source, true);

      // The first checked option decides agingType_; every later branch compares against these
      // resource strings.
      if (radioStandard_.Checked)
        agingType_ = MessagesRes.AgingType_Standard;
      else if (radioMonth_.Checked)
        agingType_ = MessagesRes.AgingType_Month;
      else if (radioYearsOld_.Checked)
        agingType_ = MessagesRes.AgingType_Years_old;
      else if (radioMonthsOld_.Checked)
        agingType_ = MessagesRes.AgingType_Months_old;
      else if (radioCustom_.Checked)
      {
        agingType_ = MessagesRes.AgingType_Custom;
        // Custom bands are rebuilt on every run from the panel's text boxes, taken in index order
        // 1..customBandsCount_. The band matching below takes the first upper bound the age fits
        // under, so the bands come out sensible only when the values ascend.
        bandsValues_.Clear();
        for (int iBand = 1; iBand <= customBandsCount_; iBand++)
        {
          double bandValue;
          BaseForm.TryParseDouble(panelCustomBands_.Controls["" + iBand.ToString()].Text, out bandValue);
          bandsValues_.Add(bandValue);
        }
      }

      if (Cancel(false, true))
        return;

      Worksheet wsSourceDataSheet = ActiveSheet;
      // All writing happens on a copy named sheetNames_[1], so the source sheet's cells are never
      // changed by this method.
      Worksheet wsTempDataSheet = BookHelper.CopySheet(wsSourceDataSheet, sheetNames_[1]);
      CheckColumnCaptions(wsTempDataSheet);

      // The aging value goes in the first empty column after the iColumns_ data columns, and the
      // header is written into row 1.
      int iAgingColumn = iColumns_ + 1;
      bool addBandRows = true;
      List<object> bands = new List<object>();
      DateTime asOfDate = refDatePicker.Value;
      // The reference date as an OLE Automation serial (days), so subtracting a cell's date serial
      // gives the age in days directly.
      double asOfOADate = asOfDate.ToOADate();
      SetCellValue(wsTempDataSheet.Cells[1, iAgingColumn], columnCaptions_[0]);

      int iDateColumn = 0;
      try
      {
        // If the date-column lookup throws NullReferenceException, the copied sheet is removed,
        // the source is re-activated, the error is logged and the form closes without producing
        // output.
        iDateColumn = BaseForm.GetColumnIndexByCaptionGeneral(wsTempDataSheet, comboSourceDataTotalBy_.SelectedItem, XlFindLookIn.xlValues);
      }
      catch (NullReferenceException ex)
      {
        wsTempDataSheet.Delete();
        wsSourceDataSheet.Activate();
        EventLogHelper.LogException(ex, BaseForm.model_.ExcelApplication.ActiveWorkbook.Title, null);
        Close();
        return;
      }

      int iAsOfColumn = -1;
      // iAsOfColumn stays -1 when a fixed reference date is used, and the row loop relies on that
      // to choose between the fixed date and each row's own date.
      if (!RadioButtonDateColumn.Checked)
        iAsOfColumn = BaseForm.GetColumnIndexByCaptionGeneral(wsTempDataSheet, ComboBoxAsOfSelection.SelectedItem, XlFindLookIn.xlValues);

      if (Cancel(false, true))
        return;

      // Rows 2..iLastRow_ skip the header row. CellValues is indexed from 1, so row index 1 maps
      // to sheet row 2.
      CellValues dates = new CellValues(wsTempDataSheet.Range[wsTempDataSheet.Cells[2, iDateColumn], wsTempDataSheet.Cells[iLastRow_, iDateColumn]]);
      Range agingRange = wsTempDataSheet.Range[wsTempDataSheet.Cells[2, iAgingColumn], wsTempDataSheet.Cells[iLastRow_, iAgingColumn]];
      int iUnit = comboCustomUnit_.SelectedIndex;
      string noDate = MessagesRes.Aging_Cell_No_Date_Given;
      string invalidDate = MessagesRes.Aging_Cell_Invalid_Date;
      string future = MessagesRes.Aging_Cell_Future;
      string band0To30 = MessagesRes.Aging_Cell_0_30_days;
      string band31To60 = MessagesRes.Aging_Cell_31_60_days;
      string band61To90 = MessagesRes.Aging_Cell_61_90_days;
      string band90 = MessagesRes.Aging_Cell_90_days;
      // The unit combo's text is used both as the overflow-band suffix and as the unit in each
      // range label.
      string moreThanSuffix = "" + comboCustomUnit_.Text;
      string unitText = comboCustomUnit_.Text;

      CellValues asOfValues = null;
      if (!RadioButtonDateColumn.Checked)
        asOfValues = new CellValues((Range)wsTempDataSheet.Range[wsTempDataSheet.Cells[2, iAsOfColumn], wsTempDataSheet.Cells[iLastRow_, iAsOfColumn]], false);

      // fill aging band for every row
      using (CellValues agingValues = new CellValues(agingRange, false))
      {
        // Each row is classified in this order: empty cell gives "no date", a non-numeric value
        // gives "invalid date", a serial below 1 gives "no date", and otherwise the chosen aging
        // type decides.
        for (int iRow = 1; iRow <= dates.Length; iRow++)
        {
          if (Cancel(false, true))
            return;

          if (iAsOfColumn >= 0)
          {
            // With a reference column, each row's own reference date replaces the fixed one before
            // the age is computed.
            asOfDate = Utils.ToDateTime(asOfValues[iRow, 1]);
            asOfOADate = asOfDate.ToOADate();
          }

          if (string.IsNullOrEmpty(Convert.ToString(dates[iRow, 1])))
            agingValues[iRow, 1] = noDate;
          else if (!Utils.IsNumeric(dates[iRow, 1]))
            agingValues[iRow, 1] = invalidDate;
          else
          {
            double dateValue = (double)dates[iRow, 1];
            DateTime date = DateTime.FromOADate(dateValue);
            // Serials below 1 are treated as missing dates rather than real ones.
            if (dateValue < 1d)
              agingValues[iRow, 1] = noDate;
            else if (agingType_ == MessagesRes.AgingType_Standard)
            {
              double age = asOfOADate - dateValue;
              // Example: reference serial 45000 and date serial 44950 give age 50, so the row gets
              // the 31–60 band. Age 30 stays in 0–30, age 30.5 moves to 31–60, and a negative age
              // is "future".
              agingValues[iRow, 1] = age < 0d ? future : age <= 30d ? band0To30 : age <= 60d ? band31To60 : age <= 90d ? band61To90 : band90;
            }
            else if (agingType_ == MessagesRes.AgingType_Month)
              agingValues[iRow, 1] = new DateTime(date.Year, date.Month, 1);
            else if (agingType_ == MessagesRes.AgingType_Years_old)
              agingValues[iRow, 1] = Utils.GetYearBetween(date, asOfDate);
            else if (agingType_ == MessagesRes.AgingType_Months_old)
              agingValues[iRow, 1] = Utils.GetMonthsBetween(date, asOfDate);
            else if (agingType_ == MessagesRes.AgingType_Custom)
            {
              double age;
              // iUnit selects the measure: 0 is the day difference, 1 whole months between the
              // dates, anything else years.
              if (iUnit == 0)
                age = asOfOADate - dateValue;
              else if (iUnit == 1)
                age = Utils.GetMonthsBetween(date, asOfDate);
              else
                age = Utils.GetYearBetween(date, asOfDate);

              // Day bounds are inclusive (age <= bound) and month or year bounds are exclusive
              // (age < bound). Example with days and bands 30, 60: age 60 falls in the second band
              // and age 61 becomes the overflow label "61"+suffix. With months and bands 6, 12:
              // age 12 is overflow labelled "12"+suffix, and age 6 lands in the second band.
              if (age < 0d)
                agingValues[iRow, 1] = future;
              else if (iUnit == 0 ? age > bandsValues_[bandsValues_.Count - 1] : age >= bandsValues_[bandsValues_.Count - 1])
                agingValues[iRow, 1] = (bandsValues_[bandsValues_.Count - 1] + (iUnit != 0 ? 0 : 1)).ToString() + moreThanSuffix;
              else
              {
                // Lower bounds start at 0. For days the next band starts one past the previous
                // upper bound (0–30, then 31–60), and for months or years it starts at the
                // previous bound itself.
                double lowerBound = 0d;
                foreach (double upperBound in bandsValues_)
                {
                  if (iUnit == 0 ? age <= upperBound : age < upperBound)
                  {
                    // The label must be built exactly as in the full band list further down, or
                    // pivot items for the same band would not match.
                    agingValues[iRow, 1] = string.Concat(lowerBound.ToString(), "", upperBound.ToString(), "", unitText);
                    break;
                  }
                  lowerBound = upperBound + (iUnit != 0 ? 0 : 1);
                }
              }
            }
          }
        }
      }

      if (agingType_ == MessagesRes.AgingType_Month)
        agingRange.NumberFormat = "";

      if (Cancel(false, true))
        return;

      // list of all bands, so that the pivot table shows empty bands too
      if (agingType_ == MessagesRes.AgingType_Standard)
      {
        // Standard bands are listed future first, then in ascending age, matching the strings
        // written per row.
        bands.Add(future);
        bands.Add(band0To30);
        bands.Add(band31To60);
        bands.Add(band61To90);
        bands.Add(band90);
      }
      else if (agingType_ == MessagesRes.AgingType_Custom)
      {
        // The custom list repeats the row loop's label building: future, each range in entry
        // order, then the overflow label.
        bands.Add(future);
        double lowerBound = 0d;
        foreach (double upperBound in bandsValues_)
        {
          bands.Add(string.Concat(lowerBound.ToString(), "", upperBound.ToString(), "", unitText));
          lowerBound = upperBound + (iUnit != 0 ? 0 : 1);
        }
        bands.Add((bandsValues_[bandsValues_.Count - 1] + (iUnit != 0 ? 0 : 1)).ToString() + moreThanSuffix);
      }
      else
        addBandRows = false;

      if (Cancel(false, true))
        return;

      List<string> groupByColumns = new List<string>();
      Worksheet wsResultSheet;
      // Pivot-only mode: a single pivot with bands as columns and optional group rows, left as a
      // live pivot table.
      if (radioPivotOnly_.Checked)
      {
        SetStep(MessagesRes.ProgressForm_Creating_PivotTable, true);
        // The pivot source string is built from the temp sheet name, the last data row and the
        // aging column as the last column.
        string pivotSource = string.Format("", wsTempDataSheet.Name, iLastRow_, iColumns_ + 1);
        if (addBandRows)
        {
          // The full band list is written below the data in the aging column, one label per row,
          // and the source is extended by bands.Count rows. This way every band exists as a pivot
          // item even when no row falls into it.
          for (int iBand = 0; iBand < bands.Count; iBand++)
            SetCellValue(wsTempDataSheet.Cells[iLastRow_ + iBand + 1, iAgingColumn], bands[iBand]);
          pivotSource = string.Format("", wsTempDataSheet.Name, iLastRow_ + bands.Count, iColumns_ + 1);
        }

        if (Cancel(false, true))
          return;

        // The data field sums the amount column when one was chosen and otherwise counts the aging
        // column. The aging column itself becomes the pivot's column field.
        List<PivotCommonFieldDescr> pivotFields = new List<PivotCommonFieldDescr>
        {
          comboAmountColumn_.SelectedIndex > 0
            ? new PivotDataFieldDescr(amountColumn.ToString(), MessagesRes.AgingForm_Field_Sum, XlConsolidationFunction.xlSum, "", false)
            : new PivotDataFieldDescr(amountColumn.ToString(), MessagesRes.AgingForm_Field_Count, XlConsolidationFunction.xlCount, "", false),
          new PivotFieldDescr(columnCaptions_[0], XlPivotFieldOrientation.xlColumnField, true, false, "")
        };
        if (Cancel(false, true))
          return;

        // Each group combo with a real selection (index above 0) adds a row field, sorted by its
        // paired descending radio button. Its name is also kept for the summary comment.
        for (int iGroup = 0; iGroup < groupColumnCombos_.Count; iGroup++)
        {
          OwnComboBox groupCombo = groupColumnCombos_[iGroup];
          if (groupCombo.SelectedIndex > 0)
          {
            string groupColumn = groupCombo.SelectedItem.ToString();
            groupByColumns.Add(groupColumn);
            PivotFieldDescr groupField = new PivotFieldDescr(groupColumn, XlPivotFieldOrientation.xlRowField, false, true, "") { SortDescending = groupColumnDescendingRadioButtons_[iGroup].Checked };
            pivotFields.Add(groupField);
          }
        }

        if (Cancel(false, true))
          return;

        PivotTable pivotTable = CreatePivotTable(pivotSource, sheetNames_[0], pivotFields.ToArray());
        if (Cancel(false, true))
          return;

        CheckIsAgingBandsSetSpecifiedOrder(wsTempDataSheet, bands, addBandRows, pivotTable);
        wsResultSheet = BaseForm.GetWorksheet(sheetNames_[0]);
      }
      else
      {
        SetStep(MessagesRes.ProgressForm_Creating_PivotTable, true);
        if (Cancel(false, true))
          return;

        // A return value of 0 means the caption was not found, and the aging bands column is used
        // in its place.
        int iAmountColumn = BaseForm.GetColumnIndexByCaptionGeneral(wsTempDataSheet, amountColumn, XlFindLookIn.xlValues);
        if (iAmountColumn == 0)
          iAmountColumn = BaseForm.GetColumnIndexByCaptionGeneral(wsTempDataSheet, MessagesRes.AgingForm_Column_TC_AGING_BANDS, XlFindLookIn.xlValues);

        // positive amounts
        int iPlusColumn = iColumns_ + 2;
        SetCellValue(wsTempDataSheet.Cells[1, iPlusColumn], columnCaptions_[1]);
        dynamic plusRange = wsTempDataSheet.Range[wsTempDataSheet.Cells[2, iPlusColumn], wsTempDataSheet.Cells[iLastRow_, iPlusColumn]];
        plusRange.FormulaR1C1 = string.Format("", iAmountColumn);
        if (Cancel(false, true))
          return;

        // negative amounts
        int iMinusColumn = iColumns_ + 3;
        SetCellValue(wsTempDataSheet.Cells[1, iMinusColumn], columnCaptions_[2]);
        dynamic minusRange = wsTempDataSheet.Range[wsTempDataSheet.Cells[2, iMinusColumn], wsTempDataSheet.Cells[iLastRow_, iMinusColumn]];
        minusRange.FormulaR1C1 = string.Format("", iAmountColumn);
        if (Cancel(false, true))
          return;

        // This mode's pivot source runs through iColumns_+3 so it includes both helper columns.
        // Band rows are appended as in the pivot-only branch.
        string pivotSource = string.Format("", wsTempDataSheet.Name, iLastRow_, iColumns_ + 3);
        if (addBandRows)
        {
          for (int iBand = 0; iBand < bands.Count; iBand++)
            SetCellValue(wsTempDataSheet.Cells[iLastRow_ + iBand + 1, iAgingColumn], bands[iBand]);
          pivotSource = string.Format("", wsTempDataSheet.Name, iLastRow_ + bands.Count, iColumns_ + 3);
        }

        if (Cancel(false, true))
          return;

        List<PivotCommonFieldDescr> pivotFields = new List<PivotCommonFieldDescr>();
        PivotFieldDescr lastGroupField = null;
        // iBandColumn starts at 1 and gains one per selected group. Because the aging field is
        // added after the groups, it ends up as both the aging field's position in RowFields and
        // its column on the result sheet; with two groups it is 3.
        int iBandColumn = 1;
        for (int iGroup = 0; iGroup < groupColumnCombos_.Count; iGroup++)
        {
          OwnComboBox groupCombo = groupColumnCombos_[iGroup];
          if (groupCombo.SelectedIndex > 0)
          {
            iBandColumn++;
            string groupColumn = groupCombo.SelectedItem.ToString();
            groupByColumns.Add(groupColumn);
            lastGroupField = new PivotFieldDescr(groupColumn, XlPivotFieldOrientation.xlRowField, false, true, "") { SortDescending = groupColumnDescendingRadioButtons_[iGroup].Checked };
            pivotFields.Add(lastGroupField);
          }
        }
        // Only the innermost group shows subtotals, so each innermost block ends with one subtotal
        // row. This is why the block size below is the band count plus one.
        if (lastGroupField != null)
          lastGroupField.HideSubtotals = false;

        if (Cancel(false, true))
          return;
        pivotFields.Add(new PivotFieldDescr(columnCaptions_[0], XlPivotFieldOrientation.xlRowField, true, true, ""));
        if (Cancel(false, true))
          return;
        // Four data fields follow the band column in this order: count, amount sum (or a second
        // count), positive sum and negative sum. The later ranges of iBandColumn+1..+4 and the
        // four titles rely on this order.
        pivotFields.Add(new PivotDataFieldDescr(amountColumn.ToString(), MessagesRes.AgingForm_Field_TC_AMOUNT_COLUMN_COUNT, XlConsolidationFunction.xlCount, "", false));
        if (Cancel(false, true))
          return;
        if (comboAmountColumn_.SelectedIndex > 0)
          pivotFields.Add(new PivotDataFieldDescr(amountColumn.ToString(), MessagesRes.AgingForm_Field_TC_AMOUNT_COLUMN_SUMM, XlConsolidationFunction.xlSum, "", false));
        else
          pivotFields.Add(new PivotDataFieldDescr(amountColumn.ToString(), MessagesRes.AgingForm_Field_TC_AMOUNT_COLUMN_COUNT, XlConsolidationFunction.xlCount, "", false));
        if (Cancel(false, true))
          return;
        pivotFields.Add(new PivotDataFieldDescr(columnCaptions_[1], MessagesRes.AgingForm_Field_TC_AMOUNT_COLUMN_PLUS_SUMM, XlConsolidationFunction.xlSum, "", false));
        if (Cancel(false, true))
          return;
        pivotFields.Add(new PivotDataFieldDescr(columnCaptions_[2], MessagesRes.AgingForm_Field_TC_AMOUNT_COLUMN_MINUS_SUMM, XlConsolidationFunction.xlSum, "", false));
        if (Cancel(false, true))
          return;

        PivotTable pivotTable = CreatePivotTable(pivotSource, sheetNames_[0], pivotFields.ToArray());
        if (Cancel(false, true))
          return;

        CheckIsAgingBandsSetSpecifiedOrder(wsTempDataSheet, bands, addBandRows, pivotTable);
        // RowFields is 1-based, so iBandColumn picks the aging field. iBlockSize is the number of
        // rows in one group block: its bands plus the subtotal. Example: 5 bands give 6.
        PivotField bandsField = (PivotField)pivotTable.RowFields[iBandColumn];
        int iBandsCount = ((PivotItems)bandsField.PivotItems()).Count;
        int iBlockSize = iBandsCount + 1;
        if (Cancel(false, true))
          return;

        SetStep(MessagesRes.ProgressForm_Extracting_Results, true);
        wsResultSheet = BaseForm.GetWorksheet(sheetNames_[0]);
        if (agingType_ == MessagesRes.AgingType_Month)
        {
          // For the month type, the result is copied into a new worksheet that is renamed to the
          // pivot sheet's name after the pivot sheet is deleted. For other types, the cells are
          // copied onto themselves in place.
          Worksheet wsMonthSheet = BookHelper.AddWorksheet(BaseForm.model_.ExcelApplication);
          BookHelper.CopyRange(wsResultSheet.Cells, wsMonthSheet.Cells, true, true);
          wsResultSheet.Delete();
          wsMonthSheet.Name = sheetNames_[0];
          wsResultSheet = wsMonthSheet;
        }
        else
        {
          BookHelper.CopyRange(wsResultSheet.Cells, wsResultSheet.Cells, true, true);
        }

        if (Cancel(false, true))
          return;
        if (Cancel(false, true))
          return;

        // remove pivot header rows and grand total row
        wsResultSheet.Range[wsResultSheet.Cells[1, 1], wsResultSheet.Cells[3, iBandColumn + 4]].EntireRow.Delete(XlDeleteShiftDirection.xlShiftUp);
        // Without groups there is no group subtotal structure, so the last row is removed only
        // when iBandColumn > 1, and iLastResultRow follows it.
        int iLastResultRow = SheetHelper.GetLastRowIndex(wsResultSheet);
        if (iBandColumn > 1)
        {
          wsResultSheet.Range[wsResultSheet.Cells[iLastResultRow, 1], wsResultSheet.Cells[iLastResultRow, iBandColumn + 4]].EntireRow.Delete(XlDeleteShiftDirection.xlShiftUp);
          iLastResultRow--;
        }

        if (Cancel(false, true))
          return;

        // The band column keeps the pivot's row labels and gets a readable header.
        wsResultSheet.Cells[1, iBandColumn] = MessagesRes.AgingForm_Column_Aging_Band;
        List<string> columnTitles = new List<string> { MessagesRes.AgingForm_Column_Number_of_Items, amountColumn.ToString(), MessagesRes.AgingForm_Column_Total_Plus_ve_items, MessagesRes.AgingForm_Column_Total_Minus_ve_items };
        // Each of the four values is rebuilt as static values in columns iBandColumn+5..+8, and
        // then the original pivot columns iBandColumn+1..+4 are deleted so the new ones shift
        // left. Example with iBandColumn 2: values are written to G..J, C..F are deleted, and the
        // values end up in C..F.
        for (int iTitle = 0; iTitle < 4; iTitle++)
        {
          if (Cancel(false, true))
            return;
          int iTitleColumn = iBandColumn + 5 + iTitle;
          SetCellValue(wsResultSheet.Cells[1, iTitleColumn], columnTitles[iTitle]);
          dynamic valuesRange = wsResultSheet.Range[wsResultSheet.Cells[2, iTitleColumn], wsResultSheet.Cells[iLastResultRow, iTitleColumn]];
          valuesRange.FormulaR1C1 = "";
          SheetHelper.ReplaceFormulaByValues(valuesRange);
        }

        if (Cancel(false, true))
          return;

        wsResultSheet.Range[wsResultSheet.Cells[1, iBandColumn + 1], wsResultSheet.Cells[iLastResultRow, iBandColumn + 4]].EntireColumn.Delete(XlDeleteShiftDirection.xlShiftToLeft);

        // percent of total for number of items
        int iPercentColumn = iBandColumn + 2;
        ((Range)wsResultSheet.Cells[1, iPercentColumn]).EntireColumn.Insert();
        if (Cancel(false, true))
          return;
        SetCellValue(wsResultSheet.Cells[1, iPercentColumn], MessagesRes.AgingForm_Column_Percent_of_Total);
        Range percentRange = wsResultSheet.Range[wsResultSheet.Cells[2, iPercentColumn], wsResultSheet.Cells[iLastResultRow, iPercentColumn]];
        // iLastResultRow and iBlockSize feed the total reference for the percentage, and the
        // column letter picks the counted values.
        string totalFormula = string.Format("", iLastResultRow, iBlockSize, Convert.ToChar(Convert.ToInt32('A') + iBandColumn));
        percentRange.Formula = string.Format("", Convert.ToChar(Convert.ToInt32('A') + iBandColumn), totalFormula, iLastResultRow);
        if (Cancel(false, true))
          return;
        SheetHelper.ReplaceFormulaByValues(percentRange);
        percentRange.NumberFormat = "";

        // percent of total for amount
        iPercentColumn = iBandColumn + 4;
        ((Range)wsResultSheet.Cells[1, iPercentColumn]).EntireColumn.Insert();
        SetCellValue(wsResultSheet.Cells[1, iPercentColumn], MessagesRes.AgingForm_Column_Percent_of_Total);
        percentRange = wsResultSheet.Range[wsResultSheet.Cells[2, iPercentColumn], wsResultSheet.Cells[iLastResultRow, iPercentColumn]];
        totalFormula = string.Format("", iLastResultRow, iBlockSize, Convert.ToChar(Convert.ToInt32('C') + iBandColumn));
        percentRange.Formula = string.Format("", Convert.ToChar(Convert.ToInt32('C') + iBandColumn), totalFormula, iLastResultRow);
        if (Cancel(false, true))
          return;
        SheetHelper.ReplaceFormulaByValues(percentRange);
        percentRange.NumberFormat = "";

        wsResultSheet.Range[wsResultSheet.Cells[1, 1], wsResultSheet.Cells[iLastResultRow, iBandColumn + 6]].EntireColumn.AutoFit();

        // separate group blocks by an empty row
        for (int iBlockRow = 2; iBlockRow < iLastResultRow; iBlockRow += iBlockSize + 1)
        {
          if (Cancel(false, true))
            return;
          // Block rows start at 2: band rows, then the subtotal at iBlockRow+iBandsCount, then the
          // inserted blank row one below. Example with 5 bands: bands in 2..6, subtotal in 7,
          // blank row 8, next block at 9. iLastResultRow grows with each insertion so the loop
          // reaches the shifted blocks.
          wsResultSheet.Range[wsResultSheet.Cells[iBlockRow + iBandsCount + 1, 1], wsResultSheet.Cells[iBlockRow + iBandsCount + 1, iBandColumn + 13]].EntireRow.Insert();
          iLastResultRow++;
        }

        // borders around group blocks
        for (int iBlockRow = 2; iBlockRow < iLastResultRow; iBlockRow += iBlockSize + 1)
        {
          if (Cancel(false, true))
            return;
          // Each box spans a block's band rows and its subtotal across the six data columns. A
          // second top edge sets the subtotal row apart from the bands.
          dynamic blockRange = wsResultSheet.Range[wsResultSheet.Cells[iBlockRow, iBandColumn + 1], wsResultSheet.Cells[iBlockRow + iBandsCount, iBandColumn + 6]];
          blockRange.Borders[XlBordersIndex.xlEdgeLeft].Weight = XlBorderWeight.xlThin;
          blockRange.Borders[XlBordersIndex.xlEdgeRight].Weight = XlBorderWeight.xlThin;
          blockRange.Borders[XlBordersIndex.xlEdgeTop].Weight = XlBorderWeight.xlThin;
          blockRange.Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlThin;
          blockRange.Borders[XlBordersIndex.xlInsideVertical].Weight = XlBorderWeight.xlThin;
          blockRange = wsResultSheet.Range[wsResultSheet.Cells[iBlockRow + iBandsCount, iBandColumn + 1], wsResultSheet.Cells[iBlockRow + iBandsCount, iBandColumn + 6]];
          blockRange.Borders[XlBordersIndex.xlEdgeTop].Weight = XlBorderWeight.xlThin;
        }

        // header borders
        dynamic headerRange = wsResultSheet.Range[wsResultSheet.Cells[1, 1], wsResultSheet.Cells[1, iBandColumn + 6]];
        headerRange.Borders[XlBordersIndex.xlEdgeRight].Weight = XlBorderWeight.xlThin;
        headerRange.Borders[XlBordersIndex.xlInsideVertical].Weight = XlBorderWeight.xlThin;
        headerRange.Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlThin;
        // The header gets a double bottom line on top of the thin inner and right borders.
        headerRange.Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlDouble;

        if (Cancel(false, true))
          return;

        if (checkBoxCharts_.Checked)
        {
          // One chart per block, using the same block stepping as the borders. The X values are
          // the band labels without the subtotal, the values come from the amount column
          // (iBandColumn+3), and the chart fills columns iBandColumn+7..+12 beside the block,
          // shifted 20 points right.
          for (int iChartRow = 2; iChartRow < iLastResultRow; iChartRow += iBlockSize + 1)
          {
            if (Cancel(false, true))
              return;

            dynamic bandsRange = wsResultSheet.Range[wsResultSheet.Cells[iChartRow, iBandColumn], wsResultSheet.Cells[iChartRow + iBandsCount - 1, iBandColumn]];
            dynamic valuesRange = wsResultSheet.Range[wsResultSheet.Cells[iChartRow, iBandColumn + 3], wsResultSheet.Cells[iChartRow + iBandsCount - 1, iBandColumn + 3]];
            dynamic chartRange = wsResultSheet.Range[wsResultSheet.Cells[iChartRow, iBandColumn + 7], wsResultSheet.Cells[iChartRow + iBandsCount, iBandColumn + 12]];
            chartRange.Select();

            // build chart
            ChartObject agingChart = ((ChartObjects)wsResultSheet.ChartObjects()).Add((double)chartRange.Left + 20d, (double)chartRange.Top, (double)chartRange.Width, (double)chartRange.Height);
            agingChart.Chart.ChartType = XlChartType.xlColumnClustered;

            Series agingChartSeries = ((SeriesCollection)agingChart.Chart.SeriesCollection()).NewSeries();
            agingChartSeries.XValues = BookHelper.GetRangeValues(bandsRange);
            agingChartSeries.Values = valuesRange;

            // hide chart title
            agingChart.Chart.HasTitle = false;
            // hide chart legend
            agingChart.Chart.HasLegend = false;
          }
        }
      }

      SetStep(MessagesRes.ProgressForm_Finalising, true);
      if (Cancel(false, true))
        return;

      string title = MessagesRes.AgingForm_Aging_results;
      // The summary lists the date column, the fixed date or reference column, the group columns
      // or "none", the aging type, and which kind of reference was used.
      string details = string.Format(MessagesRes.AgingForm_Details, comboSourceDataTotalBy_.SelectedItem, RadioButtonDateColumn.Checked ? refDatePicker.ValueString : ComboBoxAsOfSelection.SelectedItem, groupByColumns.Count > 0 ? string.Join(", ", groupByColumns.ToArray()) : MessagesRes.AgingForm_None, agingType_, RadioButtonDateColumn.Checked ? MessagesRes.AgingForm_Aging_reference_date : MessagesRes.AgingForm_Aging_reference_column);
      // The record count is the source sheet's last row minus its header row.
      details += MessagesRes.BaseForm_Records + " " + (SheetHelper.GetLastRowIndex(wsSourceDataSheet) - 1);
      BaseForm.SetToolComment(wsResultSheet, wsSourceDataSheet, title, details, true, null);

      // Only the standard and custom types have a fixed band list, so only they get it attached as
      // a comment.
      if (agingType_ == MessagesRes.AgingType_Standard || agingType_ == MessagesRes.AgingType_Custom)
        BaseForm.FormatListAsComment(bands.ConvertAll<string>(Convert.ToString));

      SheetHelper.ActivateFirstCellAndFillTab(wsTempDataSheet, false);
      SheetHelper.ActivateFirstCellAndFillTab(wsResultSheet, false);

      // The temp sheet is either removed or kept as a converted table for the user to inspect.
      if (checkBoxDeleteTempSheet_.Checked)
        wsTempDataSheet.Delete();
      else
        ConvertToTable(wsTempDataSheet, false, false, true);

      // This is reached only if no cancel check fired, so an OK result marks a complete run.
      DialogResult = DialogResult.OK;
    }
  }
}
