/*
 * Builds lead schedules from the active worksheet. The chosen columns are pasted as values into a
 * scratch sheet, three computed columns are added and the rows are sorted. The rows are then
 * walked in sorted order: a new schedule sheet (or workbook) starts whenever column 1 changes, and
 * a subtotal is written whenever column 1 or column 2 changes. Each finished schedule is formatted
 * and given captions, a header and an optional footer, and a hyperlinked row with its total is
 * added to an index sheet. The scratch sheet is deleted at the end, and the index sheet is kept
 * only when all schedules share one workbook.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using TeamMateVSTO.Localization;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms
{
    public partial class LeadSchedulerForm : BaseForm
    {
        #region BaseForm Members

        /// <summary>
        /// Keeps the JIT from inlining Run, so it always shows as its own frame in call stacks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override void Run()
        {
            SetStep(MessagesRes.LeadSchedulerForm_Step_Preparing_sheets, true);
            model_.Settings.CurrencySymbol = Money.Text;
            IEngagementData ed = model_.ActiveEngagement;

            bool separateWorkbooks = chkSeparateWorkbooks.Checked;
            bool showVariance = chkShowVariance.Checked;

            String company = "";
            String engagement = "";
            DateTime periodDate = dtpPeriodDate.Value;
            String preparer = "";
            // With no active engagement, the header fields stay empty strings.
            if (ed != null)
            {
                company = ed.CompanyName;
                engagement = ed.Name;
                preparer = ed.PreparerName;
            }
            DateTime now = DateTime.Now;
            Excel.Worksheet sourceSheet = ActiveSheet;
            // Written as Workbook!Sheet into every schedule header and into the index header.
            String sourceName = String.Concat(((Excel.Workbook)sourceSheet.Parent).Name, @"!", sourceSheet.Name);

            // A return of 0 is treated as "no column" by the checks below.
            int primaryColumn = GetColumnIndexByCaptionGeneral(ActiveSheet, cmbPrimary.SelectedItem, Excel.XlFindLookIn.xlValues);
            int secondaryColumn = GetColumnIndexByCaptionGeneral(ActiveSheet, cmbSecondary.SelectedItem, Excel.XlFindLookIn.xlValues);
            if (secondaryColumn == 0)
                secondaryColumn = primaryColumn;
            int accountNumberColumn = GetColumnIndexByCaptionGeneral(ActiveSheet, cmbAccountNumber.SelectedItem, Excel.XlFindLookIn.xlValues);
            int accountNameColumn = GetColumnIndexByCaptionGeneral(ActiveSheet, cmbAccountName.SelectedItem, Excel.XlFindLookIn.xlValues);
            int optionalColumn1 = GetColumnIndexByCaptionGeneral(ActiveSheet, cmbOptionalColumn1.SelectedItem, Excel.XlFindLookIn.xlValues);
            int optionalColumn2 = GetColumnIndexByCaptionGeneral(ActiveSheet, cmbOptionalColumn2.SelectedItem, Excel.XlFindLookIn.xlValues);
            int balanceColumn = GetColumnIndexByCaptionGeneral(ActiveSheet, cmbBalance.SelectedItem, Excel.XlFindLookIn.xlValues);
            int priorBalanceColumn = comparePriorBalance_ ? GetColumnIndexByCaptionGeneral(ActiveSheet, cmbPriorBalance.SelectedItem, Excel.XlFindLookIn.xlValues) : balanceColumn;

            Excel.Worksheet ws = model_.ExcelApplication.ActiveSheet;
            ws.Activate();
            // The index sheet is created first; the next Sheets.Add creates the scratch sheet,
            // which becomes the active sheet.
            Excel.Worksheet indexSheet = BookHelper.AddWorksheet(excelApplication_.ActiveWorkbook);
            BookHelper.SetSheetName(indexSheet, model_, MessagesRes.LeadSchedulerForm_Sheet_INDEX, progress_);
            excelApplication_.ActiveWorkbook.Sheets.Add(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            Excel.Worksheet workSheet = ActiveSheet;
            BookHelper.SetSheetName(workSheet, model_, "", progress_);

            // Scratch layout: primary, secondary, account number, account name, optional columns,
            // balance, prior balance, then three computed columns. With both optional columns,
            // balance lands at 7, prior at 8 and the computed columns at 9, 10 and 11.
            int column = 1;
            int extraColumns = 0;
            ((Excel.Range)ws.Columns[primaryColumn]).Copy(Type.Missing);
            workSheet.Cells[1, column++].PasteSpecial(Excel.XlPasteType.xlPasteValues, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Type.Missing, Type.Missing);
            // secondaryIndex and accountNumberIndex record scratch positions later used as sort
            // keys.
            int secondaryIndex = column;
            ((Excel.Range)ws.Columns[secondaryColumn]).Copy(Type.Missing);
            workSheet.Cells[1, column++].PasteSpecial(Excel.XlPasteType.xlPasteValues, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Type.Missing, Type.Missing);
            int accountNumberIndex = column;
            ((Excel.Range)ws.Columns[accountNumberColumn]).Copy(Type.Missing);
            workSheet.Cells[1, column++].PasteSpecial(Excel.XlPasteType.xlPasteValues, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Type.Missing, Type.Missing);
            ((Excel.Range)ws.Columns[accountNameColumn]).Copy(Type.Missing);
            workSheet.Cells[1, column++].PasteSpecial(Excel.XlPasteType.xlPasteValues, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Type.Missing, Type.Missing);
            if (optionalColumn1 > 0)
            {
                ((Excel.Range)ws.Columns[optionalColumn1]).Copy(Type.Missing);
                workSheet.Cells[1, column++].PasteSpecial(Excel.XlPasteType.xlPasteValues, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Type.Missing, Type.Missing);
                // extraColumns counts the optional columns so AddTotal can allow for them.
                extraColumns++;
            }
            if (optionalColumn2 > 0)
            {
                ((Excel.Range)ws.Columns[optionalColumn2]).Copy(Type.Missing);
                workSheet.Cells[1, column++].PasteSpecial(Excel.XlPasteType.xlPasteValues, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Type.Missing, Type.Missing);
                extraColumns++;
            }
            ((Excel.Range)ws.Columns[balanceColumn]).Copy(Type.Missing);
            int balanceIndex = column;
            workSheet.Cells[1, column++].PasteSpecial(Excel.XlPasteType.xlPasteValues, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Type.Missing, Type.Missing);
            if (comparePriorBalance_)
            {
                ((Excel.Range)ws.Columns[priorBalanceColumn]).Copy(Type.Missing);
                workSheet.Cells[1, column].PasteSpecial(Excel.XlPasteType.xlPasteValues, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Type.Missing, Type.Missing);
            }
            // Advances even when no prior balance was pasted, so the computed columns keep fixed
            // offsets from balanceIndex.
            column++;

            ((Excel.Range)workSheet.Rows[""]).Delete(Excel.XlDeleteShiftDirection.xlShiftUp);
            // Measured after the row deletion, so lastRow counts only the rows that remain.
            int lastRow = SheetHelper.GetLastRowIndex(workSheet);

            // The first computed column sits right after the prior-balance slot. Its R1C1 formula
            // is built from balanceIndex and balanceIndex + 1, then handed to
            // ReplaceFormulaByValues before the next column is built from it.
            Excel.Range formulaRange = workSheet.Range[workSheet.Cells[1, column], workSheet.Cells[lastRow, column]];
            column++;
            formulaRange.FormulaR1C1 = String.Format("", balanceIndex, balanceIndex + 1);
            SheetHelper.ReplaceFormulaByValues(formulaRange);
            // Each Offset moves one column right while keeping rows 1..lastRow. The second formula
            // reads columns balanceIndex + 1 and balanceIndex + 2.
            formulaRange = formulaRange.Offset[0, 1];
            formulaRange.FormulaR1C1 = String.Format("", balanceIndex + 1, balanceIndex + 2, balanceIndex + 2, balanceIndex + 1, balanceIndex + 2, balanceIndex + 1, balanceIndex + 2, balanceIndex + 1);
            SheetHelper.ReplaceFormulaByValues(formulaRange);
            column++;
            formulaRange = formulaRange.Offset[0, 1];
            formulaRange.FormulaR1C1 = "";
            SheetHelper.ReplaceFormulaByValues(formulaRange);
            // column now points one past the last computed column. In the example above it is 12,
            // so the sort range below spans columns 1 through 11.
            column++;

            // The chosen format is applied to the balance columns of every schedule and to each
            // total on the index sheet.
            string number_format;
            if (rbNumberFormat1.Checked)
                number_format = "";
            else if (rbNumberFormat2.Checked)
                number_format = "";
            else
                number_format = "";

            Excel.Range range = workSheet.Range[workSheet.Cells[1, 1], workSheet.Cells[lastRow, column - 1]];
            // The loop below detects groups only by comparing neighbouring rows. Rows with equal
            // column-1 and column-2 values must therefore be adjacent after this sort. The
            // secondary key is used only when a distinct secondary column exists, with account
            // number as the last key.
            if (primaryColumn != secondaryColumn)
            {
                range.Sort(workSheet.Range[""], Excel.XlSortOrder.xlAscending, workSheet.Range[String.Concat(GetCharIndex(secondaryIndex), "")], Type.Missing, Excel.XlSortOrder.xlAscending, workSheet.Range[String.Concat(GetCharIndex(accountNumberIndex), "")], Excel.XlSortOrder.xlAscending, Excel.XlYesNoGuess.xlNo, 1, false, Excel.XlSortOrientation.xlSortColumns, Excel.XlSortMethod.xlPinYin, Excel.XlSortDataOption.xlSortNormal, Excel.XlSortDataOption.xlSortNormal, Excel.XlSortDataOption.xlSortNormal);
            }
            else
            {
                range.Sort(workSheet.Range[""], Excel.XlSortOrder.xlAscending, workSheet.Range[String.Concat(GetCharIndex(accountNumberIndex), "")], Type.Missing, Excel.XlSortOrder.xlAscending, Type.Missing, Excel.XlSortOrder.xlAscending, Excel.XlYesNoGuess.xlNo, 1, false, Excel.XlSortOrientation.xlSortColumns, Excel.XlSortMethod.xlPinYin, Excel.XlSortDataOption.xlSortNormal, Excel.XlSortDataOption.xlSortNormal, Excel.XlSortDataOption.xlSortNormal);
            }

            // Becomes false the first time AddFooter returns false, after which no further
            // schedule or index footers are added.
            bool addFooter = true;
            int row = 1;
            int groupStartRow = 1;
            int indexRow = 1;
            Excel.Worksheet wsSchedule = null;
            int lastColumn = SheetHelper.GetLastColumnIndex(workSheet);
            // Holds all scratch values so the loop reads cells by [row, column] instead of
            // querying each range separately.
            CellValuesByRow cellValuesByRow = new CellValuesByRow(workSheet.Range[workSheet.Cells[1, 1], workSheet.Cells[lastRow, lastColumn]]);
            CellValuesByRow scheduleValues = null;

            // Walks the scratch rows once; row tracks the write position in the current schedule
            // sheet.
            for (int i = 1; i <= lastRow; i++)
            {
                // A cancel returns at once, skipping the deletion and disposal at the end of the
                // method.
                if (Cancel(false, true))
                    return;
                object cv_index = cellValuesByRow[i, 1];
                // Neighbour values are null at the first and last rows, so boundary comparisons
                // treat those rows as group edges.
                object cv_previous_index = i <= 1 ? null : cellValuesByRow[i - 1, 1];
                object cv_cell_value = cellValuesByRow[i, 2];
                object cv_previous_cell_value = i <= 1 ? null : cellValuesByRow[i - 1, 2];
                object cv_next_cell_value = i >= lastRow ? null : cellValuesByRow[i + 1, 2];
                object cv_next_index = i >= lastRow ? null : cellValuesByRow[i + 1, 1];
                string index = Convert.ToString(cv_index);

                // A change in column 1 starts a new schedule: a new workbook's first sheet in
                // separate mode, otherwise a sheet added after the workbook's current last sheet.
                if (i == 1 || !cv_index.Equals(cv_previous_index))
                {
                    SetStep(String.Format(MessagesRes.LeadSchedulerForm_Extracting_Lead_Schedule, index), true);
                    if (separateWorkbooks)
                    {
                        Excel.Workbook workbook = model_.ExcelApplication.Workbooks.Add(Type.Missing);
                        wsSchedule = workbook.Worksheets[1];
                    }
                    else
                    {
                        wsSchedule = (Excel.Worksheet)excelApplication_.ActiveWorkbook.Sheets.Add(Type.Missing, GetWorksheet(excelApplication_.ActiveWorkbook.Sheets.Count), Type.Missing, Type.Missing);
                    }

                    BookHelper.SetSheetName(wsSchedule, model_, index, progress_);
                    wsSchedule.Cells.Font.Name = "";
                    wsSchedule.Cells.Font.Size = 9;
                    // Each schedule writes from row 1. The previous schedule's value buffer is
                    // disposed before a new one is built over this sheet.
                    row = 1;
                    if (scheduleValues != null)
                        scheduleValues.Dispose();
                    scheduleValues = new CellValuesByRow(wsSchedule.Range[wsSchedule.Cells[1, 1], wsSchedule.Cells[1, lastColumn]]);
                }

                // A heading is written whenever column 1 or column 2 changes. An empty secondary
                // value is shown as the localized "no secondary" text, and groupStartRow marks the
                // first data row under it.
                if (i == 1 || !cv_index.Equals(cv_previous_index) || !cv_cell_value.Equals(cv_previous_cell_value))
                {
                    range = wsSchedule.Range[String.Concat("", row.ToString())];
                    if (Utils.ToString(cv_cell_value) != string.Empty)
                        range.FormulaR1C1 = cv_cell_value;
                    else
                        range.Value2 = MessagesRes.LeadSchedulerForm_No_secondary_lead_schedule_defined;
                    range.Font.Size = 11;
                    range.Font.Bold = true;
                    range.Font.Italic = true;
                    row++;
                    groupStartRow = row;
                }

                // Copies every scratch column of this row into the current schedule row.
                for (int k = 1; k <= lastColumn; k++)
                {
                    scheduleValues[row, k] = cellValuesByRow[i, k];
                }

                double total = 0d;
                // Closes a secondary group when the next row differs in either key or this is the
                // last row. AddTotal receives the group's first and current rows and advances row
                // by reference past what it writes. For sorted rows (A,x),(A,x),(A,y), the first
                // total is written after the second row and the next after the third.
                if (i == lastRow || !cv_index.Equals(cv_next_index) || !cv_cell_value.Equals(cv_next_cell_value))
                {
                    if (scheduleValues != null)
                        scheduleValues.DisposeAllCollumn();
                    string secondary_control = Object.Equals(cv_cell_value, string.Empty) ? MessagesRes.LeadSchedulerForm_No_secondary_lead_schedule_defined : Convert.ToString(cv_cell_value);
                    total = AddTotal(wsSchedule, secondary_control, ref row, groupStartRow, row, extraColumns);
                }

                // Closes a primary group. When a distinct secondary column exists, a further total
                // for the whole primary value replaces total; otherwise the last secondary total
                // is used. That total goes to the index row.
                if (i == lastRow || !cv_index.Equals(cv_next_index))
                {
                    if (scheduleValues != null)
                        scheduleValues.DisposeAllCollumn();
                    if (primaryColumn != secondaryColumn)
                        total = AddTotal(wsSchedule, cv_index, ref row, -1, -1, extraColumns);

                    // Formats the balance column and the two columns to its right with the chosen
                    // number format.
                    range = wsSchedule.Range[String.Concat(GetCharIndex(balanceIndex), "", GetCharIndex(balanceIndex + 2))];
                    range.NumberFormat = number_format;
                    wsSchedule.Range[String.Concat(GetCharIndex(balanceIndex + 3), "", GetCharIndex(balanceIndex + 3))].Style = "";
                    wsSchedule.Rows.RowHeight = 18;
                    wsSchedule.Cells.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;

                    ((Excel.Range)wsSchedule.Columns[""]).Delete(Excel.XlDeleteShiftDirection.xlShiftToLeft);
                    ((Excel.Range)wsSchedule.Columns[@"B"]).ColumnWidth = 7.86;
                    ((Excel.Range)wsSchedule.Columns[""]).ColumnWidth = 40.71;
                    ((Excel.Range)wsSchedule.Columns[""]).EntireColumn.AutoFit();
                    // Raises narrow columns from 3 up to column - 2 to a minimum width. column
                    // holds whatever value it was last given, so its value differs between the
                    // first and later schedules.
                    for (int widthColumn = 3; widthColumn < column - 1; widthColumn++)
                    {
                        range = (Excel.Range)wsSchedule.Columns[widthColumn];
                        if (Convert.ToDouble(range.ColumnWidth) < 10.71)
                            range.ColumnWidth = 10.71;
                    }
                    ((Excel.Range)wsSchedule.Columns[column - 1]).ColumnWidth = 8.14;

                    // When the suffix box is checked, text is appended to the symbol; otherwise
                    // the bare symbol is used.
                    string currencyCaption = chkCurrencySuffix.Checked ? String.Concat(model_.Settings.CurrencySymbol, "") : model_.Settings.CurrencySymbol;
                    // Inserts a caption row. Captions start at column 3: optional captions, then
                    // balance, prior balance, variance, an extra column and the working-paper
                    // reference. Each amount caption gets the currency caption in a second cell.
                    wsSchedule.Range[""].EntireRow.Insert(Type.Missing, Type.Missing);
                    wsSchedule.Range[""].NumberFormat = "";
                    wsSchedule.Range[""].Value2 = txtAccountNumberCaption.Text;
                    wsSchedule.Range[""].Value2 = txtAccountNameCaption.Text;
                    column = 3;
                    if (optionalColumn1 > 0)
                        wsSchedule.Range[String.Concat(GetCharIndex(column++), "")].Value2 = txtOptionalColumn1Caption.Text;
                    if (optionalColumn2 > 0)
                        wsSchedule.Range[String.Concat(GetCharIndex(column++), "")].Value2 = txtOptionalColumn2Caption.Text;
                    wsSchedule.Range[String.Concat(GetCharIndex(column++), "")].Value2 = txtBalanceCaption.Text;
                    wsSchedule.Range[String.Concat(GetCharIndex(column - 1), "")].Value2 = currencyCaption;
                    // priorHeaderColumn anchors the deletions below. Without prior comparison, the
                    // prior column and the two after it are removed; with comparison but no
                    // variance, only the two after it are removed. With no optional columns, the
                    // prior caption sits at column 4.
                    int priorHeaderColumn = column;
                    wsSchedule.Range[String.Concat(GetCharIndex(column++), "")].Value2 = txtPriorBalanceCaption.Text;
                    wsSchedule.Range[String.Concat(GetCharIndex(column - 1), "")].Value2 = currencyCaption;
                    wsSchedule.Range[String.Concat(GetCharIndex(column++), "")].Value2 = MessagesRes.LeadSchedulerForm_Variance;
                    wsSchedule.Range[String.Concat(GetCharIndex(column - 1), "")].Value2 = currencyCaption;
                    wsSchedule.Range[String.Concat(GetCharIndex(column++), "")].Value2 = "";
                    wsSchedule.Range[String.Concat(GetCharIndex(column++), "")].Value2 = MessagesRes.LeadSchedulerForm_WP_Ref;
                    wsSchedule.Range[""].Font.Bold = true;
                    wsSchedule.Range[""].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    wsSchedule.Range[""].VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
                    ((Excel.Range)wsSchedule.Rows[""]).WrapText = true;
                    ((Excel.Range)wsSchedule.Rows[""]).EntireRow.AutoFit();

                    if (!comparePriorBalance_)
                    {
                        ((Excel.Range)wsSchedule.Columns[String.Concat(GetCharIndex(priorHeaderColumn), "", GetCharIndex(priorHeaderColumn + 2))]).Delete(Excel.XlDeleteShiftDirection.xlShiftToLeft);
                    }
                    else if (!showVariance)
                    {
                        ((Excel.Range)wsSchedule.Columns[String.Concat(GetCharIndex(priorHeaderColumn + 1), "", GetCharIndex(priorHeaderColumn + 2))]).Delete(Excel.XlDeleteShiftDirection.xlShiftToLeft);
                    }

                    // The title combines the group's column-1 value with the localized "Lead
                    // Schedule" label.
                    SheetHelper.AddHeader(wsSchedule, model_, String.Concat(index, ": ", MessagesRes.LeadSchedulerForm_Lead_Schedule), engagement, company, preparer, now, periodDate, String.Concat(MessagesRes.SheetHeader_Source, ": ", sourceName), string.Empty);

                    if (addFooter)
                        addFooter = SheetHelper.AddFooter(wsSchedule, model_, true, false);

                    SheetHelper.ActivateFirstCell(wsSchedule);

                    // The link shows the group value and jumps to J1 of the schedule sheet, and
                    // column B holds the group total in the same number format.
                    indexSheet.Hyperlinks.Add(indexSheet.Range[String.Concat("A", indexRow.ToString())], "", String.Concat("'", wsSchedule.Name, "'!J1"), Type.Missing, index);
                    indexSheet.Range[String.Concat("B", indexRow.ToString())].Value2 = total;
                    indexSheet.Range[String.Concat("B", indexRow.ToString())].NumberFormat = number_format;
                    indexRow++;
                }

                // Moves the write position past the row just copied or totalled.
                row++;
            }

            if (scheduleValues != null)
                scheduleValues.Dispose();
            cellValuesByRow.Dispose();
            // The scratch sheet is removed only after both value buffers have been disposed.
            workSheet.Delete();

            // In separate-workbook mode the index sheet is deleted. Otherwise it gets a caption
            // row, a total heading, a header and the final activation.
            if (separateWorkbooks)
            {
                indexSheet.Delete();
            }
            else
            {
                indexSheet.Select(Type.Missing);
                indexSheet.Range[""].EntireRow.Insert(Type.Missing, Type.Missing);
                range = indexSheet.Range[""];
                range.FormulaR1C1 = MessagesRes.LeadSchedulerForm_Lead_Schedule;
                range.Font.Bold = true;
                range = indexSheet.Range[""];
                range.FormulaR1C1 = String.Concat(MessagesRes.LeadSchedulerForm_Total, ": ", model_.Settings.CurrencySymbol, !chkCurrencySuffix.Checked ? String.Empty : "");
                range.Font.Bold = true;

                ((Excel.Range)indexSheet.Columns[@"B"]).EntireColumn.AutoFit();
                SheetHelper.AddHeader(indexSheet, model_, MessagesRes.LeadSchedulerForm_Lead_Schedules_Index, engagement, company, preparer, now, periodDate, String.Concat(MessagesRes.SheetHeader_Source, ": ", sourceName), string.Empty);

                // The index sheet gets a footer only if every schedule footer succeeded.
                if (addFooter)
                    SheetHelper.AddFooter(indexSheet, model_, false, false);

                SheetHelper.ActivateFirstCell(indexSheet);
                SheetHelper.ActivateWorkbookAfterCloseForm(indexSheet, model_);
            }

            // Runs only after a full, uncancelled pass.
            pendingItems_.Clear();
        }

        #endregion BaseForm Members
    }
}
