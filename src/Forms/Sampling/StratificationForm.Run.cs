/*
 * Runs a stratification by copying the active sheet, writing each data row's band label into a new
 * column after the last used one, optionally marking a random sample per band, and optionally
 * building a pivot table that summarises each band. Bands come either from numeric bounds in
 * bandsTable_ or from text column combinations in textBandsTable_, and isTextStratification_
 * chooses between them throughout. Row positions collected per band during labelling are consumed
 * by the sampling step, and the mark column it fills feeds both the sample sheet and the pivot's
 * sample count. Temporary rows holding every band label are appended below the data for the pivot
 * source and deleted near the end. Each stage checks Cancel and returns early when it reports
 * true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Globalization;
using System.Linq;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Excel = Microsoft.Office.Interop.Excel;
using XlPivotFieldOrientation = Microsoft.Office.Interop.Excel.XlPivotFieldOrientation;

namespace TeamMateVSTO.Forms.Sampling
{
    public partial class StratificationForm : BaseForm
    {
        public override void Run()
        {
            // Numeric bands use every bandsTable_ row but the last, while text bands use every
            // textBandsTable_ row; for example, five numeric table rows give four bands, indexed 0
            // to 3 in the loops below.
            var bandCount = isTextStratification_ ? textBandsTable_.Rows.Count : bandsTable_.Rows.Count - 1;
            // Only numeric bounds are validated, and a failed check ends the run before any sheet
            // is copied.
            if (!isTextStratification_ && !ValidateBands())
            {
                return;
            }

            SetStep(MessagesRes.ProgressForm_Prepare, true);

            var targetSheet = ActiveSheet;
            // Labelling and sampling write to this copy, not to targetSheet.
            var dataSheet = BookHelper.CopySheet(targetSheet, sheetNames_[1]);
            var lastColumn = SheetHelper.GetLastColumnIndex(dataSheet);

            if (Cancel(false, true))
            {
                return;
            }

            // The band label column sits just after the last used column, so the copy's existing
            // columns keep their values.
            SetCellValue(dataSheet.Cells[1, lastColumn + 1], MessagesRes.StratificationForm_Column_TC_STRATA_BAND);

            // Sampling needs both the create-sample box and at least one of the three option
            // boxes; otherwise no row positions are collected and no mark column is added.
            var selectSample = (firstSampleOptionCheckBox.Checked || secondSampleOptionCheckBox.Checked || thirdSampleOptionCheckBox.Checked)
                && createSampleCheckBox.Checked;
            var isPercentage = (NumberOrPercType)sampleSizeTypeComboBox.SelectedValue == NumberOrPercType.Percentage;

            // Maps each band index to the 1-based row positions, counted from sheet row 2, that
            // fell into it. Every band gets an empty list so the sampling loop can read any band,
            // even one that no row landed in.
            var bandRows = new Dictionary<int, List<int>>();
            for (int band = 0; band < bandCount; band++)
            {
                bandRows[band] = new List<int>();
            }

            // resultColumn starts on the band column and moves one right only when a mark column
            // is added, so it always marks the right edge of the pivot source.
            var resultColumn = lastColumn + 1;
            var bandColumn = resultColumn;

            if (isTextStratification_)
            {
                firstColumnName_ = firstColumnComboBox.SelectedItem as string;
                secondColumnName_ = secondColumnComboBox.SelectedItem as string;
                thirdColumnName_ = thirdColumnComboBox.SelectedItem as string;
                fourthColumnName_ = fourthColumnComboBox.SelectedItem as string;
                fifthColumnName_ = fifthColumnComboBox.SelectedItem as string;
                sixthColumnName_ = sixthColumnComboBox.SelectedItem as string;

                // Indices are found by header caption; the pivot setup below adds a row field only
                // for columns whose index is above zero.
                firstColumnIndex_ = GetColumnIndexByCaptionGeneral(ActiveSheet, firstColumnName_, Excel.XlFindLookIn.xlValues);
                secondColumnIndex_ = GetColumnIndexByCaptionGeneral(ActiveSheet, secondColumnName_, Excel.XlFindLookIn.xlValues);
                thirdColumnIndex_ = GetColumnIndexByCaptionGeneral(ActiveSheet, thirdColumnName_, Excel.XlFindLookIn.xlValues);
                fourthColumnIndex_ = GetColumnIndexByCaptionGeneral(ActiveSheet, fourthColumnName_, Excel.XlFindLookIn.xlValues);
                fifthColumnIndex_ = GetColumnIndexByCaptionGeneral(ActiveSheet, fifthColumnName_, Excel.XlFindLookIn.xlValues);
                sixthColumnIndex_ = GetColumnIndexByCaptionGeneral(ActiveSheet, sixthColumnName_, Excel.XlFindLookIn.xlValues);
            }

            // Both buffers cover sheet rows 2 to lastRowIndex_, so buffer row r is sheet row r + 1
            // in each. A position recorded while reading values therefore addresses the same sheet
            // row in bandValues and later in sampleValues.
            using (var values = new CellValues(dataSheet.Range[dataSheet.Cells[2, 1], dataSheet.Cells[lastRowIndex_, lastColumn]]))
            using (var bandValues = new CellValues(dataSheet.Range[dataSheet.Cells[2, bandColumn], dataSheet.Cells[lastRowIndex_, bandColumn]]))
            {
                for (int row = 1; row <= values.Length; row++)
                {
                    if (Cancel(false, true))
                    {
                        return;
                    }

                    decimal value = 0;
                    if (!isTextStratification_)
                    {
                        // Text stratification leaves value at 0, because its band comes from the
                        // text columns instead.
                        value = Utils.ToDecimal(values[row, firstColumnIndex_]);
                    }

                    // band starts at -1 because each do-while increments before its first test, so
                    // the first band examined is 0.
                    int band = -1;
                    if (includeUpperBound_)
                    {
                        // Moves up while the value reaches the band's upper bound in column 2 plus
                        // a tiny margin, so a value equal to a bound stays in that band. With
                        // bounds 100 and 200 and three bands, 100 compares against 100.00001 and
                        // stays in band 0, while 200.5 passes both bounds and lands in band 2.
                        do
                        {
                            band++;
                        }
                        while (value >= (decimal)bandsTable_.Rows[band][2] + 0.00001m && band < bandCount - 1);
                    }
                    else if (isTextStratification_)
                    {
                        // The helper gets the starting index -1 and the buffer row; when sampling,
                        // its result indexes bandRows directly, so it has to lie between 0 and
                        // bandCount - 1.
                        band = GetStratRowForTextColumns(bandCount, band, secondColumnIndex_, thirdColumnIndex_, fourthColumnIndex_,
                            fifthColumnIndex_, sixthColumnIndex_, values, row);
                    }
                    else
                    {
                        // Without the margin, a value equal to a bound moves on to the next band:
                        // with bounds 100 and 200, a value of 100 lands in band 1. The band <
                        // bandCount - 1 test stops at the last band, so values above every bound
                        // fall into it.
                        do
                        {
                            band++;
                        }
                        while (value >= (decimal)bandsTable_.Rows[band][2] && band < bandCount - 1);
                    }

                    // This label is the same text the pivot later uses to find each band's item
                    // and set its position.
                    bandValues[row, 1] = GetBandValue(band);

                    if (selectSample)
                    {
                        bandRows[band].Add(row);
                    }
                }
            }

            if (selectSample)
            {
                // The sample marks go in the column right after the band labels.
                resultColumn++;
                SetCellValue(dataSheet.Cells[1, resultColumn], columnCaptions_[0]);

                int seed;
                TryParseInt(seedTextBox.Text, out seed);

                using (var sampleValues = new CellValues(dataSheet.Range[dataSheet.Cells[2, resultColumn], dataSheet.Cells[lastRowIndex_, resultColumn]]))
                {
                    // A fixed seed makes Random repeat its sequence, so the same seed on the same
                    // data marks the same rows.
                    var random = new Random(seed);
                    textSampleSizeColumn_ += 4;

                    for (int band = 0; band < bandCount; band++)
                    {
                        if (Cancel(false, true))
                        {
                            return;
                        }

                        var rows = bandRows[band];
                        double sampleSize;

                        if (isTextStratification_)
                        {
                            // Bands whose sample-size cell is not a number are skipped and get no
                            // marks; a sign, a decimal point and thousands separators are
                            // accepted.
                            if (!Utils.IsDouble(textBandsTable_.Rows[band][textSampleSizeColumn_], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null, true))
                            {
                                continue;
                            }

                            sampleSize = Utils.ToDouble(textBandsTable_.Rows[band][textSampleSizeColumn_], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
                        }
                        else
                        {
                            // Column 7 of the numeric band table holds the requested sample size.
                            if (!Utils.IsDouble(bandsTable_.Rows[band][7], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null, true))
                            {
                                continue;
                            }

                            sampleSize = Utils.ToDouble(bandsTable_.Rows[band][7], NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
                        }

                        int numForThis;
                        if (!isPercentage)
                        {
                            // A count is truncated and capped at the band's row count: 7.9 asked
                            // of a band with 5 rows gives 5, and of a band with 20 rows gives 7.
                            numForThis = Math.Min((int)sampleSize, rows.Count);
                        }
                        else if (rows.Count != 0)
                        {
                            // A percentage is rounded up and capped: 10 percent of 23 rows is 2.3,
                            // which gives 3, and 150 percent of 4 rows gives 6, which is capped to
                            // 4.
                            numForThis = Math.Min((int)Math.Ceiling(sampleSize * rows.Count / 100d), rows.Count);
                        }
                        else
                        {
                            numForThis = 0;
                        }

                        // Draws without replacement: each picked position is removed from the
                        // list, so no row is marked twice and the list shrinks by one per draw.
                        // This empties the lists in bandRows as it goes.
                        for (int n = 0; n < numForThis; n++)
                        {
                            int index = random.Next(rows.Count);
                            sampleValues[rows[index], 1] = "X";
                            rows.RemoveAt(index);
                        }
                    }
                }

                if (Cancel(false, true))
                {
                    return;
                }

                SetStep(MessagesRes.ProgressForm_Copying_Source, true);

                if (createSampleCheckBox.Checked)
                {
                    // The sample sheet starts as a full copy of the marked data sheet and is then
                    // cut down.
                    var sampleSheet = BookHelper.CopySheet(dataSheet, sheetNames_[2]);

                    if (Cancel(false, true))
                    {
                        return;
                    }

                    ((Excel.Range)sampleSheet.Cells[1, resultColumn]).AutoFilter(resultColumn, "=", Excel.XlAutoFilterOperator.xlAnd);
                    ((Excel.Range)sampleSheet.Rows["2:" + lastRowIndex_]).Delete(Excel.XlDeleteShiftDirection.xlShiftUp);
                    // The filter above, with criterion "=", shows rows whose mark cell is blank
                    // while rows 2 to lastRowIndex_ are deleted; the filter is cleared afterwards.
                    sampleSheet.AutoFilterMode = false;
                    // Removes the columns from the band labels through the marks, so the sample
                    // sheet keeps only the copied source columns.
                    sampleSheet.Range[sampleSheet.Cells[1, bandColumn], sampleSheet.Cells[1, resultColumn]].EntireColumn.Delete(Excel.XlDeleteShiftDirection.xlShiftToLeft);

                    if (Cancel(false, true))
                    {
                        return;
                    }

                    var fileName = MessagesRes.StratificationForm_Stratification_Sample;
                    var comment = string.Format(MessagesRes.StratificationForm_Seed_Sample_Sizes, seedTextBox.Text);
                    // The record count is the sample sheet's last row minus the header row.
                    comment += string.Format("\r\n{0}: {1}", MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(sampleSheet) - 1);

                    SetToolComment(sampleSheet, targetSheet, fileName, comment, true, null);
                    SheetHelper.ActivateFirstCellAndFillTab(sampleSheet, false);
                    ConvertToTable(sampleSheet, false, false, true);
                    ((Excel.Range)sampleSheet.Rows[(lastRowIndex_ + 1) + ":" + (lastRowIndex_ + bandCount)]).EntireRow.Delete(Excel.XlDeleteShiftDirection.xlShiftUp);
                    ((Excel.Range)dataSheet.Rows[(lastRowIndex_ + 1) + ":" + (lastRowIndex_ + bandCount)]).EntireRow.Delete(Excel.XlDeleteShiftDirection.xlShiftUp);
                }

                // Makes the data sheet active again after the work on the sample sheet.
                dataSheet.Activate();
            }

            SetStep(MessagesRes.ProgressForm_Creating_PivotTable, true);

            // Every band gets a row so that empty bands show up in the pivot table.
            for (int band = 0; band < bandCount; band++)
            {
                SetCellValue(dataSheet.Cells[lastRowIndex_ + band + 1, bandColumn], GetBandValue(band));
            }

            // The pivot source runs from A1 through the filler rows and out to resultColumn, so it
            // takes in the band column and, when sampling, the mark column.
            Excel.Range sourceRange = dataSheet.Range[dataSheet.Cells[1, 1], dataSheet.Cells[lastRowIndex_ + bandCount, resultColumn]];
            var sourceAddress = sourceRange.Address[ReferenceStyle: Excel.XlReferenceStyle.xlA1];

            if (createPivotCheckBox.Checked)
            {
                var pvt = CreatePivotTable(sourceAddress, sheetNames_[0], null);

                if (Cancel(false, true))
                {
                    return;
                }

                // ManualUpdate defers pivot recalculation while the fields are placed, and manual
                // workbook calculation keeps formulas from recalculating meanwhile; ManualUpdate
                // is cleared again before the cache refresh.
                pvt.ManualUpdate = true;
                var pivotSheet = ActiveSheet;
                pivotSheet.Name = sheetNames_[0];
                var customFactorValues = new List<string>();
                pvt.ManualUpdate = true;

                if (Cancel(false, true))
                {
                    return;
                }

                excelApplication_.Calculation = Excel.XlCalculation.xlCalculationManual;

                Excel.PivotField pf;
                if (!isTextStratification_)
                {
                    pf = (Excel.PivotField)pvt.PivotFields(MessagesRes.StratificationForm_Column_TC_STRATA_BAND);
                    // Numeric bands become the only row field.
                    pf.Orientation = XlPivotFieldOrientation.xlRowField;

                    pf = (Excel.PivotField)pvt.PivotFields(MessagesRes.StratificationForm_Column_TC_STRATA_BAND);
                    // Setting each item's Position to its band index plus one puts the pivot rows
                    // in band order rather than label order; the filler rows ensure an item exists
                    // for every label.
                    for (int band = 0; band < bandCount; band++)
                    {
                        var bandName = GetBandValue(band);
                        ((Excel.PivotItem)pf.PivotItems(bandName)).Position = band + 1;
                    }
                }
                else
                {
                    // Row fields take consecutive positions over the found columns only: if the
                    // first and third columns are found but not the second, they take positions 1
                    // and 2.
                    int position = 1;
                    if (firstColumnIndex_ > 0)
                    {
                        pf = (Excel.PivotField)pvt.PivotFields(firstColumnName_);
                        pf.Orientation = XlPivotFieldOrientation.xlRowField;
                        pf.Position = position;
                        position++;
                    }

                    if (secondColumnIndex_ > 0)
                    {
                        pf = (Excel.PivotField)pvt.PivotFields(secondColumnName_);
                        pf.Orientation = XlPivotFieldOrientation.xlRowField;
                        pf.Position = position;
                        position++;
                    }

                    if (thirdColumnIndex_ > 0)
                    {
                        pf = (Excel.PivotField)pvt.PivotFields(thirdColumnName_);
                        pf.Orientation = XlPivotFieldOrientation.xlRowField;
                        pf.Position = position;
                        position++;
                    }

                    if (fourthColumnIndex_ > 0)
                    {
                        pf = (Excel.PivotField)pvt.PivotFields(fourthColumnName_);
                        pf.Orientation = XlPivotFieldOrientation.xlRowField;
                        pf.Position = position;
                        position++;
                    }

                    if (fifthColumnIndex_ > 0)
                    {
                        pf = (Excel.PivotField)pvt.PivotFields(fifthColumnName_);
                        pf.Orientation = XlPivotFieldOrientation.xlRowField;
                        pf.Position = position;
                        position++;
                    }

                    if (sixthColumnIndex_ > 0)
                    {
                        pf = (Excel.PivotField)pvt.PivotFields(sixthColumnName_);
                        pf.Orientation = XlPivotFieldOrientation.xlRowField;
                        pf.Position = position;
                        position++;
                    }
                }

                // Add fields to the Data area and set various properties.
                pf = (Excel.PivotField)pvt.PivotFields(firstColumnName_);
                // The first stratification column is counted, giving the number of items in each
                // row group.
                pf.Orientation = XlPivotFieldOrientation.xlDataField;
                pf.Position = 1;
                pf.Function = Excel.XlConsolidationFunction.xlCount;
                pf.Caption = MessagesRes.StratificationForm_No_of_Items;

                var pivotUnits = valueColumnComboBox.SelectedItem as string;

                // The value column is added five times, each as its own data field with a
                // different function and name: sum, minimum, maximum, average and standard
                // deviation in positions 2 to 6.
                pf = (Excel.PivotField)pvt.PivotFields(pivotUnits);
                pf.Orientation = XlPivotFieldOrientation.xlDataField;
                pf.Position = 2;
                pf.Function = Excel.XlConsolidationFunction.xlSum;
                pf.Name = string.Format(MessagesRes.Statics_SumOf, pivotUnits);
                pf.NumberFormat = "#,##0";

                pf = (Excel.PivotField)pvt.PivotFields(pivotUnits);
                pf.Orientation = XlPivotFieldOrientation.xlDataField;
                pf.Position = 3;
                pf.Function = Excel.XlConsolidationFunction.xlMin;
                pf.Name = string.Format(MessagesRes.Statics_MinOf, pivotUnits);
                pf.NumberFormat = "#,##0";

                pf = (Excel.PivotField)pvt.PivotFields(pivotUnits);
                pf.Orientation = XlPivotFieldOrientation.xlDataField;
                pf.Position = 4;
                pf.Function = Excel.XlConsolidationFunction.xlMax;
                pf.Name = string.Format(MessagesRes.Statics_MaxOf, pivotUnits);
                pf.NumberFormat = "#,##0";

                pf = (Excel.PivotField)pvt.PivotFields(pivotUnits);
                pf.Orientation = XlPivotFieldOrientation.xlDataField;
                pf.Position = 5;
                pf.Function = Excel.XlConsolidationFunction.xlAverage;
                pf.Name = string.Format(MessagesRes.Statics_AverageOf, pivotUnits);
                pf.NumberFormat = "#,##0";

                pf = (Excel.PivotField)pvt.PivotFields(pivotUnits);
                pf.Orientation = XlPivotFieldOrientation.xlDataField;
                pf.Position = 6;
                pf.Function = Excel.XlConsolidationFunction.xlStDev;
                pf.Name = string.Format(MessagesRes.Statics_StdDevOf, pivotUnits);
                pf.NumberFormat = "#,##0";

                if (Cancel(false, true))
                {
                    return;
                }

                if (selectSample)
                {
                    // Count takes only non-blank cells, so this counts the X marks and shows how
                    // many items were sampled in each band.
                    pf = (Excel.PivotField)pvt.PivotFields(columnCaptions_[0]);
                    pf.Orientation = XlPivotFieldOrientation.xlDataField;
                    pf.Function = Excel.XlConsolidationFunction.xlCount;
                    pf.Name = string.Format(MessagesRes.Statics_CountOf, pivotUnits);
                    pf.NumberFormat = "#,##0";
                    pf.Caption = MessagesRes.StratificationForm_Count_of_Sample_size;
                }

                if (Cancel(false, true))
                {
                    return;
                }

                // Moving the data field to the column area lays the summary values side by side
                // instead of stacking them in rows.
                pvt.DataPivotField.Orientation = XlPivotFieldOrientation.xlColumnField;
                ((Excel.Range)dataSheet.Rows[(lastRowIndex_ + 1) + ":" + (lastRowIndex_ + bandCount)]).EntireRow.Delete(Excel.XlDeleteShiftDirection.xlShiftUp);
                pvt.ManualUpdate = false;

                // The refresh rebuilds the pivot from its source once ManualUpdate has been
                // cleared.
                pvt.PivotCache().Refresh();

                if (Cancel(false, true))
                {
                    return;
                }

                SetStep(MessagesRes.ProgressForm_Extracting_Results, true);

                pf = (Excel.PivotField)pvt.PivotFields(MessagesRes.StratificationForm_Column_TC_STRATA_BAND);

                if (Cancel(false, true))
                {
                    return;
                }

                SetStep(MessagesRes.ProgressForm_Finalising, true);

                // Lists the first column and then each further column whose combo index is above
                // zero, joined by commas, for the tool comment.
                var strataColumns = firstColumnComboBox.SelectedItem.ToString();
                strataColumns += secondColumnComboBox.SelectedIndex > 0 ? "," + secondColumnComboBox.SelectedItem?.ToString() : "";
                strataColumns += thirdColumnComboBox.SelectedIndex > 0 ? "," + thirdColumnComboBox.SelectedItem?.ToString() : "";
                strataColumns += fourthColumnComboBox.SelectedIndex > 0 ? "," + fourthColumnComboBox.SelectedItem?.ToString() : "";
                strataColumns += fifthColumnComboBox.SelectedIndex > 0 ? "," + fifthColumnComboBox.SelectedItem?.ToString() : "";
                strataColumns += sixthColumnComboBox.SelectedIndex > 0 ? "," + sixthColumnComboBox.SelectedItem?.ToString() : "";

                // customFactorValues is still empty here, so the None text fills the third slot.
                var comment = string.Format(MessagesRes.StratificationForm_Comment_Details,
                    strataColumns,
                    valueColumnComboBox.SelectedItem,
                    (customFactorValues.Count > 0 ? string.Join(",", customFactorValues.ToArray()) : MessagesRes.StratificationForm_None_));
                var fileName = MessagesRes.StratificationForm_Stratification;
                // Records are counted on targetSheet as its last row minus the header row.
                comment += string.Format("\r\n{0}: {1}", MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(targetSheet) - 1);

                SetToolComment(pivotSheet, targetSheet, fileName, comment, true, null);
                SheetHelper.ActivateFirstCellAndFillTab(dataSheet, false);
                SheetHelper.ActivateFirstCellAndFillTab(pivotSheet, false);
                ConvertToTable(pivotSheet, false, false, true);
            }

            ((Excel.Range)dataSheet.Rows[(lastRowIndex_ + 1) + ":" + (lastRowIndex_ + bandCount)]).EntireRow.Delete(Excel.XlDeleteShiftDirection.xlShiftUp);

            // The labelled and marked data sheet is removed unless the keep box is checked.
            if (!keepDataSheetCheckBox.Checked)
            {
                dataSheet.Delete();
            }

            // OK is set only when the run reaches the end; every early return above leaves
            // DialogResult as it was.
            DialogResult = DialogResult.OK;
        }
    }
}
