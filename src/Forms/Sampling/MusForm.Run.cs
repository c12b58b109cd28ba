/*
 * Copies the active sheet into a new workbook and builds a sample from it, one working column at a
 * time, on the copied sheet. The working columns are a record number, a sample value, a
 * classification of each row against a value limit, random numbers, and three formula columns
 * driven by a seeded random start and the sampling interval. Rows tagged with the HV caption are
 * pivoted to a high-values sheet, and rows tagged with the MUS caption are pivoted to a sample
 * sheet. The working sheet is then deleted, and book, audit and comment columns are added to both
 * result sheets. A report sheet records the parameters, and the sheets and the workbook are
 * protected. Cancel is checked between steps; a cancel returns at once, leaving whatever sheets
 * exist so far.
 */
using System;
using System.Globalization;

using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Sampling
{
  public partial class MusForm : BaseForm
  {
    public override void Run()
    {
      double       value_limit, start;
      string       reliability, rc_ref, r_ref, c_ref, hv_formula, source_name;
      Worksheet    original, source, high_values, sample, report;
      int          i, sample_value_column, hv_column, seed, sample_rows, high_rows, book_column, audit_column;
      Range        cells;
      Random       r;
      // Text fields are parsed with a leading sign, a decimal point and thousands separators
      // allowed, so an entry like "-1,250.5" is accepted.
      NumberStyles styles = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;

      SetStep(Localization.MessagesRes.MusForm_Step_Extracting_sample, true);

      // The limit defaults to the sampling interval. When the modifier box is checked it is taken
      // from MModEdit but capped at the interval: with an interval of 1000, an entry of 1200 gives
      // 1000 and an entry of 800 gives 800.
      value_limit = samplingInterval_;
      if (HighThresholdModCheck.Checked)
      {
        value_limit = Utils.ToDouble(MModEdit.Text, styles, null);
        if (value_limit > samplingInterval_)
          value_limit = samplingInterval_;
      }

      // Stays empty when the reliability combo is hidden, and that empty value later decides
      // whether the report's label column is auto-fitted.
      reliability = string.Empty;
      if (ReliabilityCombo.Visible)
        reliability = ((MUSReliability)ReliabilityCombo.SelectedItem).Name;

      // original keeps the user's sheet, and is only read again for the report's source name.
      // source is whatever sheet is active after the copy, and every working column goes into it.
      original = ActiveSheet;
      BookHelper.CopySheetToNewWorkbook(excelApplication_, ActiveSheet, false, "", "", null);
      source = ActiveSheet;
      source.Name = Localization.MessagesRes.Mus_Sheet_Source_data;
      if (Cancel(false,true))
        return;

      ((Range)source.Cells[1, 1]).EntireColumn.Insert(Type.Missing, Type.Missing);
      // ActiveSheet here is the copied source sheet, whose old columns the insert above has
      // shifted one place right.
      SetColumnHeader(ActiveSheet.Cells[1, 1], Localization.MessagesRes.MusForm_Column_TC_RECORD_NO);

      // Reference fragments built from the model's row and column letters, spliced into every R1C1
      // formula below.
      rc_ref = string.Format("", AddInModel.R, AddInModel.C);
      r_ref  = string.Format("", AddInModel.R);
      c_ref  = string.Format("", AddInModel.C);
      // Incremented on each run and passed into the formulas, so every extraction gets its own
      // number.
      sampleNumber_++;
      i = 0;

      // i tracks the last used column. It stays 0 for an empty sheet, and each new working column
      // is written at i + 1.
      if (function_.CountA(ActiveSheet.Cells) > 0d)
        i = SheetHelper.GetLastColumnIndex(source);

      // Rows 2 to rows_ are the data rows, with row 1 holding the headers.
      Range numbers = source.Range[source.Cells[2, 1], source.Cells[rows_, 1]];
      numbers.FormulaR1C1 = "";
      SheetHelper.ReplaceFormulaByValues(numbers);
      if (Cancel(false,true))
        return;

      SetColumnHeader(source.Cells[1, i + 1], Localization.MessagesRes.MusForm_Column_TC_SAMPLE_VALUE);
      // Worked columns, assuming 5 used columns: sample value 6, HV 7, random 8, cumulative 9,
      // unit 10 and MUS 11, with i ending at 11.
      sample_value_column = i + 1;
      cells = source.Range[source.Cells[2, i + 1], source.Cells[rows_, i + 1]];
      // The formula used depends on whether positive values, negative values or any other choice
      // was sampled.
      if (valuesSampled_ == Localization.MessagesRes.MusForm_Positive_Values)
        cells.FormulaR1C1 = string.Format(string.Concat("", rc_ref, "", rc_ref, ""), sampleNumber_, sampleNumber_);
      else if (valuesSampled_ == Localization.MessagesRes.MusForm_Negative_Values)
        cells.FormulaR1C1 = string.Format(string.Concat("", rc_ref, "", rc_ref, ""), sampleNumber_, sampleNumber_);
      else
        cells.FormulaR1C1 = string.Format(string.Concat("", rc_ref, ""), sampleNumber_);
      SheetHelper.ReplaceFormulaByValues(cells);
      if (Cancel(false,true))
        return;
      i++;

      cells = source.Range[source.Cells[2, i + 1], source.Cells[rows_, i + 1]];
      SetColumnHeader(source.Cells[1, i + 1], Localization.MessagesRes.MusForm_Column_TC_HV);
      // The formula receives the sample value column, the value limit as text, and the HV, LV and
      // ZERO captions.
      hv_formula = string.Format(string.Concat("", rc_ref, "", rc_ref, ""),
                                 sample_value_column, Utils.DoubleToString(value_limit, null), sample_value_column,
                                 Localization.MessagesRes.MusForm_Cell_HV, Localization.MessagesRes.MusForm_Cell_LV, Localization.MessagesRes.MusForm_Cell_ZERO);
      cells.FormulaR1C1 = hv_formula;
      SheetHelper.ReplaceFormulaByValues(cells);
      if (Cancel(false,true))
        return;
      i++;
      // Remembered so that the later formulas and the column deletion can find the HV column.
      hv_column = i;

      // Pivots the rows whose HV column holds the HV caption into a sheet over columns 1 to i.
      // When Make gives null, a sheet with the same name is added after source and filled with
      // values copied from source.
      high_values = pivot_.Make(Localization.MessagesRes.Mus_Sheet_High_Values, rows_, i, Localization.MessagesRes.MusForm_Column_TC_HV, Localization.MessagesRes.MusForm_Cell_HV, false);
      if (Cancel(false,true))
        return;
      if (high_values == null)
      {
        high_values = (Worksheet)excelApplication_.ActiveWorkbook.Sheets.Add(Type.Missing, source, Type.Missing, Type.Missing);
        high_values.Name = Localization.MessagesRes.Mus_Sheet_High_Values;
        high_values.Range["", Type.Missing].Value2 = source.Range["", Type.Missing].Value2;
      }
      ((Range)high_values.Cells[1, hv_column]).EntireColumn.Delete(Type.Missing);
      ((_Worksheet)source).Activate();
      if (Cancel(false,true))
        return;

      // The seed typed by the user makes the sequence repeatable. start is drawn first and the
      // random column afterwards, both from the same generator, so changing this order changes the
      // sample. For example, a first draw of 0.25 with an interval of 1000 gives start 250.
      BaseForm.TryParseInt(SeedEdit.Text, out seed);
      r     = new Random(seed);
      start = r.NextDouble() * samplingInterval_;
      cells = source.Range[source.Cells[2, i + 1], source.Cells[rows_, i + 1]];
      SetColumnHeader(source.Cells[1, i + 1], Localization.MessagesRes.MusForm_Column_TC_RANDOM);
      // Each data cell in the random column receives a value from r. The finally block disposes
      // the CellValues even when a cancel returns inside the loop.
      var cv = new CellValues(cells,false);
      try
      {
        for (int k = 1; k <= cv.Length;k++)
        {
          if (Cancel(false,true))
            return;
          cv[k,1] = r.NextDouble();
        }
      }
      finally
      {
        if (cv != null)
          cv.Dispose();
      }
      i++;

      cells = cells.Offset[0, 1];
      SetColumnHeader(source.Cells[1, i + 1], Localization.MessagesRes.MusForm_Column_TC_CUM_TOTAL);
      // The formula receives the HV column, the sample value column and the LV caption.
      cells.FormulaR1C1 = string.Format(string.Concat("", r_ref, "", c_ref, "", rc_ref, "", rc_ref, ""),
                                        hv_column, sample_value_column, Localization.MessagesRes.MusForm_Cell_LV);
      SheetHelper.ReplaceFormulaByValues(cells);
      if (Cancel(false,true))
        return;
      i++;

      cells = cells.Offset[0, 1];
      SetColumnHeader(source.Cells[1, i + 1], Localization.MessagesRes.MusForm_Column_TC_MON_UNIT);
      // The formula receives the random start and the sampling interval, both as text.
      cells.FormulaR1C1 = string.Format(string.Concat("", r_ref, "", c_ref, "", rc_ref, "", r_ref, "", c_ref, ""),
                                        Utils.DoubleToString(start, null), Utils.DoubleToString(samplingInterval_, null));
      SheetHelper.ReplaceFormulaByValues(cells);
      if (Cancel(false,true))
        return;
      i++;

      cells = cells.Offset[0, 1];
      SetColumnHeader(source.Cells[1, i + 1], Localization.MessagesRes.MusForm_Column_TC_MUS);
      // The formula receives the start as text and the MUS and NOT captions.
      cells.FormulaR1C1 = string.Format(string.Concat("", rc_ref, "", r_ref, "", c_ref, ""),
                                        Utils.DoubleToString(start, null), Localization.MessagesRes.MusForm_Cell_MUS, Localization.MessagesRes.MusForm_Cell_NOT);
      SheetHelper.ReplaceFormulaByValues(cells);
      if (Cancel(false,true))
        return;
      i++;

      // Pivots the rows whose MUS column holds the MUS caption, with the same null fallback used
      // for the high-values sheet, placing the new sheet after high_values.
      sample = pivot_.Make(Localization.MessagesRes.Mus_Sheet_MUS_Sample, rows_, i, Localization.MessagesRes.MusForm_Column_TC_MUS, Localization.MessagesRes.MusForm_Cell_MUS, false);
      if (Cancel(false,true))
        return;
      if (sample == null)
      {
        sample = (Worksheet)excelApplication_.ActiveWorkbook.Sheets.Add(Type.Missing, high_values, Type.Missing, Type.Missing);
        sample.Name = Localization.MessagesRes.Mus_Sheet_MUS_Sample;
        sample.Range["", Type.Missing].Value2 = source.Range["", Type.Missing].Value2;
      }
      if (Cancel(false,true))
        return;

      // Removes the five working columns from hv_column onward: HV, random, cumulative, unit and
      // MUS. i drops by the same five, so in the example it goes from 11 to 6, the sample value
      // column.
      sample.Range[sample.Cells[1, hv_column], sample.Cells[1, hv_column + 4]].EntireColumn.Delete(Type.Missing);
      i -= 5;
      // source is deleted only after both result sheets have been built from it.
      source.Delete();

      // A result of 1 means only the header row exists, and the guards below skip the data-row
      // work in that case.
      sample_rows = SheetHelper.GetLastRowIndex(sample);
      high_rows   = SheetHelper.GetLastRowIndex(high_values);
      if (Cancel(false,true))
        return;

      // With i at 6 in the example, book is column 7, audit is column 8 and comments are column 9
      // on both sheets.
      book_column = i + 1;
      SetColumnHeader(sample.Cells[1, book_column], Localization.MessagesRes.Mus_Column_TC_BOOK_VALUE);
      SetColumnHeader(high_values.Cells[1, book_column], Localization.MessagesRes.Mus_Column_TC_BOOK_VALUE);
      CopyCellFormat(sample, 1, book_column, sample_rows);
      CopyCellFormat(high_values, 1, book_column, high_rows);

      audit_column = i + 2;
      SetColumnHeader(sample.Cells[1, audit_column], Localization.MessagesRes.Mus_Column_TC_AUDIT_VALUE);
      SetColumnHeader(high_values.Cells[1, audit_column], Localization.MessagesRes.Mus_Column_TC_AUDIT_VALUE);
      CopyCellFormat(sample, 1, audit_column + 1, sample_rows);
      CopyCellFormat(high_values, 1, audit_column + 1, high_rows);
      SetColumnHeader(sample.Cells[1, audit_column + 1], Localization.MessagesRes.Mus_Column_TC_COMMENTS);
      SetColumnHeader(high_values.Cells[1, audit_column + 1], Localization.MessagesRes.Mus_Column_TC_COMMENTS);
      if (Cancel(false,true))
        return;

      // Sorts by column 1, the record number, ascending. Math.Min keeps the start row from passing
      // the end row when only the header exists.
      high_values.Range[high_values.Cells[Math.Min(high_rows, 2), 1], high_values.Cells[high_rows, i + 2]]
        .Sort(high_values.Cells[1, 1], XlSortOrder.xlAscending, Type.Missing, Type.Missing, XlSortOrder.xlAscending,
              Type.Missing, XlSortOrder.xlAscending, XlYesNoGuess.xlNo, 1, false, XlSortOrientation.xlSortColumns);
      if (Cancel(false,true))
        return;

      sample.Range[sample.Cells[Math.Min(sample_rows, 2), 1], sample.Cells[sample_rows, i + 2]]
        .Sort(sample.Cells[1, 1], XlSortOrder.xlAscending, Type.Missing, Type.Missing, XlSortOrder.xlAscending,
              Type.Missing, XlSortOrder.xlAscending, XlYesNoGuess.xlNo, 1, false, XlSortOrientation.xlSortColumns);
      if (Cancel(false,true))
        return;

      // Fills the book and audit columns of the sample's data rows with a formula ending in the
      // sample number.
      cells = sample.Range[sample.Cells[2, i + 1], sample.Cells[sample_rows, i + 2]];
      cells.FormulaR1C1 = string.Concat("", rc_ref, sampleNumber_.ToString());
      SheetHelper.ReplaceFormulaByValues(cells);
      if (Cancel(false,true))
        return;

      if (high_rows > 1)
      {
        cells = high_values.Range[high_values.Cells[2, i + 1], high_values.Cells[high_rows, i + 2]];
        cells.FormulaR1C1 = string.Concat("", rc_ref, sampleNumber_.ToString());
        SheetHelper.ReplaceFormulaByValues(cells);
        if (Cancel(false,true))
          return;
      }

      ((Range)sample.Cells[1, 1]).EntireColumn.Insert(Type.Missing, Type.Missing);
      SetColumnHeader(sample.Cells[1, 1], Localization.MessagesRes.MusForm_Column_TC_SAMPLE);
      CopyCellFormat(sample, 2, 1, sample_rows);
      cells = sample.Range[sample.Cells[2, 1], sample.Cells[sample_rows, 1]];
      cells.FormulaR1C1 = "";
      SheetHelper.ReplaceFormulaByValues(cells);
      if (Cancel(false,true))
        return;

      // The report sheet goes after the sample sheet. Each label cell gets a caption, and the
      // maximum expected error label uses the configured caption when one is set.
      report = (Worksheet)excelApplication_.ActiveWorkbook.Sheets.Add(Type.Missing, sample, Type.Missing, Type.Missing);
      report.Name = Localization.MessagesRes.Mus_Sheet_Extraction_Report;

      report.Range["", Type.Missing].FormulaR1C1 = Localization.MessagesRes.MusForm_Field_sampled;
      report.Range["", Type.Missing].FormulaR1C1 = Localization.MessagesRes.MusForm_Values_sampled;
      report.Range["", Type.Missing].FormulaR1C1 = Localization.MessagesRes.MusForm_Population_size;
      report.Range["", Type.Missing].FormulaR1C1 = SamplingMethodLabel.Text;
      report.Range["", Type.Missing].FormulaR1C1 = reliability;
      report.Range["", Type.Missing].FormulaR1C1 = LowerT.Text;
      report.Range["", Type.Missing].FormulaR1C1 = UpperT.Text;
      report.Range["", Type.Missing].FormulaR1C1 = string.IsNullOrEmpty(BaseForm.model_.Settings.Config.MUSSetting.MUSBPPCaption) ? Localization.MessagesRes.MusForm_Max_expected_error_per_item : BaseForm.model_.Settings.Config.MUSSetting.MUSBPPCaption;
      report.Range["", Type.Missing].FormulaR1C1 = Localization.MessagesRes.MusForm_Approximate_sample_size;
      report.Range["", Type.Missing].FormulaR1C1 = Localization.MessagesRes.MusForm_Sampling_interval;
      report.Range["", Type.Missing].FormulaR1C1 = Localization.MessagesRes.MusForm_Random_seed;
      report.Range["", Type.Missing].FormulaR1C1 = Localization.MessagesRes.MusForm_Starting;

      ((Range)report.Columns["", Type.Missing]).ColumnWidth = 30.71;
      // Auto-fit is applied only when a reliability name was written.
      if (!string.IsNullOrEmpty(reliability))
        ((Range)report.Columns["", Type.Missing]).AutoFit();

      report.Range["", Type.Missing].FormulaR1C1  = fieldSampled_;
      report.Range["", Type.Missing].FormulaR1C1  = valuesSampled_;
      report.Range["", Type.Missing].Value2       = populationValue_;
      report.Range["", Type.Missing].NumberFormat = "0.00%";
      // Fractions are scaled by 100 for display, so a level of 0.95 is stored as 95.
      report.Range["", Type.Missing].Value2       = confidenceLevel_ * 100d;
      report.Range["", Type.Missing].Value2       = lowerThresholdValue_;
      report.Range["", Type.Missing].Value2       = upperThresholdValue_;
      report.Range["", Type.Missing].Value2       = maxExpectedError_ * 100d;
      report.Range["", Type.Missing].Value2       = approximateSampleSize_;
      report.Range["", Type.Missing].Value2       = Utils.ToDouble(BtEdit.Text, styles, null);
      report.Range["", Type.Missing].Value2       = seed;
      report.Range["", Type.Missing].Value2       = start;

      report.Range["", Type.Missing].NumberFormat = "0.00%";
      report.Range["", Type.Missing].NumberFormat = "";
      report.Range["", Type.Missing].NumberFormat = "0.00%";
      report.Range["", Type.Missing].NumberFormat = "0.00%";
      report.Range["", Type.Missing].NumberFormat = "";
      report.Range["", Type.Missing].NumberFormat = "";
      report.Range["", Type.Missing].NumberFormat = "0.00%";
      report.Range["", Type.Missing].NumberFormat = "";
      report.Range["", Type.Missing].NumberFormat = "0.00%";

      ((Range)report.Columns["", Type.Missing]).ColumnWidth = 28.29;
      ((Range)report.Columns["", Type.Missing]).ColumnWidth = 15.57;
      report.Range["", Type.Missing].HorizontalAlignment = XlHAlign.xlHAlignRight;
      report.Range["", Type.Missing].HorizontalAlignment = XlHAlign.xlHAlignRight;

      ((Range)report.Cells[12, 1]).EntireRow.Insert(Type.Missing, Type.Missing);
      report.Range["", Type.Missing].Value2       = HighThresholdModCheck.Checked ? Utils.ToDouble(MModEdit.Text, styles, null) : Utils.ToDouble(BtEdit.Text, styles, null);
      report.Range["", Type.Missing].NumberFormat = "0.00%";
      report.Range["", Type.Missing].Value2       = !HighThresholdModCheck.Checked ? Localization.MessagesRes.MusForm_HighTreshold : Localization.MessagesRes.MusForm_HighTresholdMod;

      // Names the user's starting sheet in the workbook!sheet form for the header.
      source_name = ((Workbook)original.Parent).Name + "!" + original.Name;

      string info    = string.Empty;
      DateTime now   = DateTime.Now;
      SheetHelper.AddHeader((_Worksheet)report, BaseForm.model_, Localization.MessagesRes.MusForm_SheetHeader, now, Localization.MessagesRes.SheetHeader_Source + "" + source_name, info, false);

      // Editable ranges are registered before the sheets are protected, so those cells stay open
      // for typing after protection.
      report.Protection.AllowEditRanges.Add("", report.Range["", Type.Missing], Type.Missing);

      // Formats the sample value, book and audit columns. The audit column is then customized, and
      // the audit and comment columns are left editable.
      if (sample_rows > 1)
      {
        ((Range)sample.Range[sample.Cells[2, i + 1], sample.Cells[sample_rows, i + 3]]).NumberFormat = "0.00%";
        cells = sample.Range[sample.Cells[2, i + 3], sample.Cells[sample_rows, i + 3]];
        CustomizeAutidValueColumn(cells);
        sample.Protection.AllowEditRanges.Add("", cells, Type.Missing);
        cells = sample.Range[sample.Cells[2, i + 4], sample.Cells[sample_rows, i + 4]];
        sample.Protection.AllowEditRanges.Add("", cells, Type.Missing);
      }

      // The same formatting as the sample sheet, using the unshifted column offsets of the
      // high-values sheet.
      if (high_rows > 1)
      {
        ((Range)high_values.Range[high_values.Cells[2, i], high_values.Cells[high_rows, i + 2]]).NumberFormat = "0.00%";
        cells = high_values.Range[high_values.Cells[2, i + 2], high_values.Cells[high_rows, i + 2]];
        CustomizeAutidValueColumn(cells);
        high_values.Protection.AllowEditRanges.Add("", cells, Type.Missing);
        cells = high_values.Range[high_values.Cells[2, i + 3], high_values.Cells[high_rows, i + 3]];
        high_values.Protection.AllowEditRanges.Add("", cells, Type.Missing);
      }

      ConvertToTable(sample, false, false, true);
      ConvertToTable(high_values, false, false, true);

      SheetHelper.ActivateFirstCell((_Worksheet)sample);
      SheetHelper.ActivateFirstCell((_Worksheet)high_values);
      SheetHelper.ActivateFirstCell((_Worksheet)report);

      // The workbook structure is protected last, so no sheets can be added, removed or renamed
      // afterwards.
      SheetHelper.Protect(high_values, true);
      SheetHelper.Protect(sample, true);
      SheetHelper.Protect(report, false);
      ((_Workbook)excelApplication_.ActiveWorkbook).Protect(Type.Missing, true, false);

      // OK is set only when every step finished without a cancel.
      DialogResult = System.Windows.Forms.DialogResult.OK;
    }
  }
}
