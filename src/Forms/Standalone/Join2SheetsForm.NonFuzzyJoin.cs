/*
 * Joins two worksheets chosen in the form by exact key matching and writes the result to a new
 * sheet. Both source sheets first have hidden rows, hidden columns and filters cleared. The first
 * sheet's values are copied into a new sheet, and the second sheet's data rows are placed below
 * and to the right of them, so the two blocks share no cells. Each row's key text is built from a
 * key column plus up to two optional extra columns, and the first row holding each key is indexed
 * per sheet. The empty opposite half of each row is then filled with its match or flagged with a
 * delete mark. Flagged rows are filtered out into a fresh sheet, unchecked columns are dropped,
 * and a summary is added.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class Join2SheetsForm : BaseForm
    {
        /// <summary>
        /// Prepended to the delete mark to build the autofilter criteria used on both key columns.
        /// </summary>
        private const string FilterCriteriaPrefix = "FILTER_PREFIX";

        /// <summary>
        /// Each step is followed by a Cancel check that returns at once, leaving the partly built
        /// sheet in place and skipping the cleanup at the end.
        /// </summary>
        private void RunNonFuzzy()
        {
            SetStep(MessagesRes.JoinSheetsForm_Step_Prepare_matching, true);
            Workbook firstBook = excelApplication_.Workbooks[FirstBookComboBox.SelectedItem];
            Workbook secondBook = excelApplication_.Workbooks[SecondBookComboBox.SelectedItem];
            Worksheet firstSheet = (Worksheet)firstBook.Worksheets[FirstSheetComboBox.SelectedItem];
            Worksheet secondSheet = (Worksheet)secondBook.Worksheets[SecondSheetComboBox.SelectedItem];

            try
            {
                // ShowAllData throws on a sheet with no active filter, so the empty catch lets the
                // join continue; any step after a failing one in this block is skipped.
                firstSheet.Rows.Hidden = false;
                firstSheet.Columns.Hidden = false;
                firstSheet.AutoFilterMode = false;
                firstSheet.ShowAllData();
            }
            catch (Exception)
            {
            }
            try
            {
                secondSheet.Rows.Hidden = false;
                secondSheet.Columns.Hidden = false;
                secondSheet.AutoFilterMode = false;
                secondSheet.ShowAllData();
            }
            catch (Exception)
            {
            }

            int firstLastRow = SheetHelper.GetLastRowIndex(firstSheet);
            int firstLastColumn = SheetHelper.GetLastColumnIndex(firstSheet);
            int secondLastRow = SheetHelper.GetLastRowIndex(secondSheet);
            int secondLastColumn = SheetHelper.GetLastColumnIndex(secondSheet);
            // The combined sheet stacks both data sets vertically, so their row counts are summed;
            // with a 1,048,576-row limit, 700,000 plus 400,000 rows stops here.
            if (firstLastRow + secondLastRow > TeamMateVSTO.Model.Utils.MaxRow(secondSheet))
            {
                ViewsHelper.ShowMessage(MessagesRes.FuzzForm_LimitRow);
                return;
            }

            int firstColumnIndex = -1;
            int secondColumnIndex = -1;
            int firstColumnIndex2 = -1;
            int secondColumnIndex2 = -1;
            // A pair of extra key columns counts only when both sides have a selection past index
            // 0. Otherwise its indices stay -1 and the key-building loops leave that part out.
            bool useFirstColumns = FirstColumnComboBox.SelectedIndex > 0 && FirstColumnComboBox2.SelectedIndex > 0;
            bool useSecondColumns = SecondColumnComboBox.SelectedIndex > 0 && SecondColumnComboBox2.SelectedIndex > 0;
            // The key columns are always resolved. These 1-based positions also serve as offsets
            // inside the second block on the combined sheet.
            int keyColumnIndex = GetColumnIndexByCaptionGeneral(firstSheet, AddColumnName.SelectedItem, XlFindLookIn.xlValues);
            int keyColumnIndex2 = GetColumnIndexByCaptionGeneral(secondSheet, AddColumnName2.SelectedItem, XlFindLookIn.xlValues);
            if (useFirstColumns)
            {
                firstColumnIndex = GetColumnIndexByCaptionGeneral(firstSheet, FirstColumnComboBox.SelectedItem, XlFindLookIn.xlValues);
                firstColumnIndex2 = GetColumnIndexByCaptionGeneral(secondSheet, FirstColumnComboBox2.SelectedItem, XlFindLookIn.xlValues);
            }
            if (useSecondColumns)
            {
                secondColumnIndex = GetColumnIndexByCaptionGeneral(firstSheet, SecondColumnComboBox.SelectedItem, XlFindLookIn.xlValues);
                secondColumnIndex2 = GetColumnIndexByCaptionGeneral(secondSheet, SecondColumnComboBox2.SelectedItem, XlFindLookIn.xlValues);
            }
            bool keepAllDups = Keep_All_Dups_CheckBox.Checked;
            // Going by the code, when this box is checked, first-sheet rows without a match are
            // left unmarked and survive the filter.
            bool keepUnmatchedFirst = Remove_Dups_IfExactlyR1orR2WithBLANKsCheckBox.Checked;
            bool deleteDupsBasedOnFirst = Delete_Dups_Based_On_R1_CheckBox.Checked;
            bool keepUnmatchedSecond = Keep_Unmatched_R2_CheckBox.Checked;
            if (Cancel(false, true))
            {
                return;
            }
            if (Cancel(false, true))
            {
                return;
            }

            // Example: a first sheet of 10 rows by 4 columns and a second of 6 by 3 put the
            // second's five data rows in rows 11-15, columns 5-7.
            _Worksheet sheet = BookHelper.CopySheetValues2(firstSheet, null);
            BookHelper.CopyRange(secondSheet.Range[secondSheet.Cells[2, 1], secondSheet.Cells[secondLastRow, secondLastColumn]], (Range)sheet.Cells[firstLastRow + 1, firstLastColumn + 1]);
            UpdateDupColumnHeaders(sheet);
            if (Cancel(false, true))
            {
                return;
            }

            bool hasMarks = false;
            // The buffers start at sheet row 2, so buffer row 1 is the first data row and the
            // loops run from 1 to lastRow - 1.
            CellValuesByColumn firstValues = new CellValuesByColumn(firstSheet.Range[firstSheet.Cells[2, 1], firstSheet.Cells[firstLastRow, firstLastColumn]]);
            CellValuesByColumn secondValues = new CellValuesByColumn(secondSheet.Range[secondSheet.Cells[2, 1], secondSheet.Cells[secondLastRow, secondLastColumn]]);
            if (Cancel(false, true))
            {
                return;
            }

            // Maps key text to the first buffer row that has it; later rows with the same key are
            // not stored, so a lookup tells whether a row is that key's first occurrence. Example:
            // key A1 with extra column X gives "#A1#X".
            Dictionary<object, int> firstKeys = new Dictionary<object, int>();
            for (int row = 1; row < firstLastRow; row++)
            {
                if (Cancel(false, true))
                {
                    return;
                }
                string text = "#" + firstValues[row, keyColumnIndex];
                if (firstColumnIndex > 0)
                {
                    text = text + "#" + firstValues[row, firstColumnIndex];
                }
                if (secondColumnIndex > 0)
                {
                    text = text + "#" + firstValues[row, secondColumnIndex];
                }
                if (!firstKeys.ContainsKey(text))
                {
                    firstKeys[text] = row;
                }
            }

            // Built the same way for the second sheet, using its own column positions; this loop
            // has no Cancel check.
            Dictionary<object, int> secondKeys = new Dictionary<object, int>();
            for (int row = 1; row < secondLastRow; row++)
            {
                string text2 = "#" + secondValues[row, keyColumnIndex2];
                if (firstColumnIndex2 > 0)
                {
                    text2 = text2 + "#" + secondValues[row, firstColumnIndex2];
                }
                if (secondColumnIndex2 > 0)
                {
                    text2 = text2 + "#" + secondValues[row, secondColumnIndex2];
                }
                if (!secondKeys.ContainsKey(text2))
                {
                    secondKeys[text2] = row;
                }
            }

            SetStep(MessagesRes.JoinSheetsForm_Step_Matching_rows_for_first_sheet, true);
            string deleteMark = MessagesRes.JoinSheetsForm_Cell_TC_DELETE;
            // The buffer covers the empty cells right of the first sheet's rows: row r lines up
            // with firstValues row r, and column c with second-sheet column c.
            using (CellValuesByColumn joinedValues = new CellValuesByColumn(sheet.Range[sheet.Cells[2, firstLastColumn + 1], sheet.Cells[firstLastRow, firstLastColumn + secondLastColumn]]))
            {
                for (int row = 1; row < firstLastRow; row++)
                {
                    if (Cancel(false, true))
                    {
                        return;
                    }
                    string text3 = "#" + firstValues[row, keyColumnIndex];
                    if (firstColumnIndex > 0)
                    {
                        text3 = text3 + "#" + firstValues[row, firstColumnIndex];
                    }
                    if (secondColumnIndex > 0)
                    {
                        text3 = text3 + "#" + firstValues[row, secondColumnIndex];
                    }
                    int secondRow;
                    if (secondKeys.TryGetValue(text3, out secondRow))
                    {
                        // Example with only deleteDupsBasedOnFirst set: a key on first-sheet rows
                        // 3 and 7 fills row 3 with the second sheet's first match and marks row 7.
                        // With keepAllDups, both rows are filled.
                        if (keepAllDups || (deleteDupsBasedOnFirst && firstKeys[text3] == row))
                        {
                            for (int column = 1; column <= secondLastColumn; column++)
                            {
                                joinedValues[row, column] = secondValues[secondRow, column];
                            }
                        }
                        else
                        {
                            // The mark goes in the second block's key column, the column the later
                            // filter checks for first-sheet rows.
                            joinedValues[row, keyColumnIndex2] = deleteMark;
                            hasMarks = true;
                        }
                    }
                    else if (!keepUnmatchedFirst)
                    {
                        joinedValues[row, keyColumnIndex2] = deleteMark;
                        hasMarks = true;
                    }
                }
            }

            SetStep(MessagesRes.JoinSheetsForm_Step_Matching_rows_for_second_sheet, true);
            // The buffer covers the empty cells left of the appended second-sheet rows, so row r
            // lines up with secondValues row r.
            using (CellValuesByColumn appendedValues = new CellValuesByColumn(sheet.Range[sheet.Cells[firstLastRow + 1, 1], sheet.Cells[firstLastRow + secondLastRow, firstLastColumn]]))
            {
                for (int row = 1; row < secondLastRow; row++)
                {
                    if (Cancel(false, true))
                    {
                        return;
                    }
                    string text4 = "#" + secondValues[row, keyColumnIndex2];
                    if (firstColumnIndex2 > 0)
                    {
                        text4 = text4 + "#" + secondValues[row, firstColumnIndex2];
                    }
                    if (secondColumnIndex2 > 0)
                    {
                        text4 = text4 + "#" + secondValues[row, secondColumnIndex2];
                    }
                    int firstRow;
                    if (firstKeys.TryGetValue(text4, out firstRow))
                    {
                        // A matched row is filled only when deleteDupsBasedOnFirst is set and it
                        // is not the key's first occurrence in the second sheet; every other
                        // matched row is marked. Example: a key on second rows 2 and 5 marks row 2
                        // and fills row 5.
                        if (deleteDupsBasedOnFirst && secondKeys[text4] != row)
                        {
                            for (int column = 1; column <= firstLastColumn; column++)
                            {
                                appendedValues[row, column] = firstValues[firstRow, column];
                            }
                        }
                        else
                        {
                            // The mark goes in the first block's key column, the other column the
                            // filter checks.
                            appendedValues[row, keyColumnIndex] = deleteMark;
                            hasMarks = true;
                        }
                    }
                    else if (!keepUnmatchedSecond)
                    {
                        appendedValues[row, keyColumnIndex] = deleteMark;
                        hasMarks = true;
                    }
                }
            }

            if (hasMarks)
            {
                // These bounds are read before filtering and tell ExtractVisible how much of the
                // sheet to take.
                int lastRow = SheetHelper.GetLastRowIndex(sheet);
                int lastColumn = SheetHelper.GetLastColumnIndex(sheet);
                SetStep(MessagesRes.JoinSheetsForm_Step_Removing_unnecessary_rows, true);
                ((Range)sheet.Cells[1, keyColumnIndex]).AutoFilter(keyColumnIndex, FilterCriteriaPrefix + deleteMark, XlAutoFilterOperator.xlAnd, Type.Missing, Type.Missing);
                ((Range)sheet.Cells[1, firstLastColumn + keyColumnIndex2]).AutoFilter(firstLastColumn + keyColumnIndex2, FilterCriteriaPrefix + deleteMark, XlAutoFilterOperator.xlAnd, Type.Missing, Type.Missing);
                sheet.Activate();
                // The extracted sheet replaces the filtered one, which is deleted, so column
                // pruning and the summary work on the extracted rows.
                Worksheet visibleSheet = BaseForm.model_.GeneralButtonsHelper.ExtractVisible(sheet, lastRow, lastColumn);
                sheet.Delete();
                sheet = visibleSheet;
            }
            if (Cancel(false, true))
            {
                return;
            }

            System.Windows.Forms.CheckedListBox.CheckedIndexCollection firstChecked = CheckedListBox.CheckedIndices;
            System.Windows.Forms.CheckedListBox.CheckedIndexCollection secondChecked = CheckedListBox2.CheckedIndices;
            // Columns are deleted right to left and the second block first, so no deletion shifts
            // a column still to be checked. CheckedIndices are 0-based, hence column - 1. Example:
            // with firstLastColumn 5, unchecking the second sheet's column 2 deletes sheet column
            // 7.
            for (int column = secondLastColumn; column > 0; column--)
            {
                if (!secondChecked.Contains(column - 1))
                {
                    ((Range)sheet.Cells[1, firstLastColumn + column]).EntireColumn.Delete(XlDeleteShiftDirection.xlShiftToLeft);
                }
            }
            for (int column = firstLastColumn; column > 0; column--)
            {
                if (!firstChecked.Contains(column - 1))
                {
                    ((Range)sheet.Cells[1, column]).EntireColumn.Delete(XlDeleteShiftDirection.xlShiftToLeft);
                }
            }
            if (Cancel(false, true))
            {
                return;
            }

            // The buffers and key maps are released only on this path; a cancelled run returns
            // before reaching it.
            AddSummary(useFirstColumns, useSecondColumns, sheet, firstBook);
            firstValues.DisposeAllCollumn();
            secondValues.DisposeAllCollumn();
            TeamMateVSTO.Model.Utils.Release(ref firstKeys);
            TeamMateVSTO.Model.Utils.Release(ref secondKeys);
        }
    }
}
