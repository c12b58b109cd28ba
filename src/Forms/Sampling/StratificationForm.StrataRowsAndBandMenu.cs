/*
 * Builds the display text for stratification bands, maps source records to text strata rows, and
 * drives the band grid's context menu for inserting and removing bands. Text strata are matched
 * against textBandsTable_ by population value plus strata column values, while numeric and date
 * bands take their limits from columns 1 and 2 of bandsDataTable. Opening the menu turns selected
 * cells into selected whole rows, and UpdateContextMenu then enables commands by how many rows are
 * selected. Insert and remove never change the row count of bandsDataTable; they shift limits
 * between rows while the grid is unbound, then rebind it to "BandsTable" and restore selection and
 * scroll position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Sampling
{
    public partial class StratificationForm : BaseForm
    {
        /// <summary>
        /// Finds the zero-based textBandsTable_ row for source record i by matching its population
        /// and strata text, and sets usedTextColumnCount as a side effect; when firstColumnIndex_
        /// is not positive no lookup runs and strataRow comes back unchanged.
        /// </summary>
        private int GetStratRowForTextColumns(int bandsCount, int strataRow, int strataColumnIndex1_, int strataColumnIndex2_, int strataColumnIndex3_, int strataColumnIndex4_, int strataColumnIndex5_, CellValues sourceValues, int i)
        {
            string strValue, str1Value, str2Value, str3Value, str4Value, str5Value;
            strValue = str1Value = str2Value = str3Value = str4Value = str5Value = string.Empty;

            // Starts at 1 rather than 0, so population plus two strata columns leaves
            // usedTextColumnCount at 4.
            usedTextColumnCount = 1;

            if (firstColumnIndex_ > 0)
            {
                usedTextColumnCount++;
                strValue = Utils.ToString(sourceValues[i, firstColumnIndex_]);
            }

            if (strataColumnIndex1_ > 0)
            {
                usedTextColumnCount++;
                str1Value = Utils.ToString(sourceValues[i, strataColumnIndex1_]);
            }

            if (strataColumnIndex2_ > 0)
            {
                usedTextColumnCount++;
                str2Value = Utils.ToString(sourceValues[i, strataColumnIndex2_]);
            }

            if (strataColumnIndex3_ > 0)
            {
                usedTextColumnCount++;
                str3Value = Utils.ToString(sourceValues[i, strataColumnIndex3_]);
            }

            if (strataColumnIndex4_ > 0)
            {
                usedTextColumnCount++;
                str4Value = Utils.ToString(sourceValues[i, strataColumnIndex4_]);
            }

            if (strataColumnIndex5_ > 0)
            {
                usedTextColumnCount++;
                str5Value = Utils.ToString(sourceValues[i, strataColumnIndex5_]);
            }

            // Only a contiguous run of strata columns after the population column is matched: with
            // strata 1 and 2 set but not 3, the branch at the three-column test is used, and with
            // strata 2 set but strata 1 not, only the population-only branch applies even though
            // str2Value was read.
            if (firstColumnIndex_ > 0 && strataColumnIndex1_ > 0 && strataColumnIndex2_ > 0 && strataColumnIndex3_ > 0 && strataColumnIndex4_ > 0 && strataColumnIndex5_ > 0)
                return Convert.ToInt16(textBandsTable_.AsEnumerable().Where(strRow =>
                    strRow["PopulationValue"].ToString() == strValue &&
                    strRow["Strata_Column_1_Value"].ToString() == str1Value &&
                    strRow["Strata_Column_2_Value"].ToString() == str2Value &&
                    strRow["Strata_Column_3_Value"].ToString() == str3Value &&
                    strRow["Strata_Column_4_Value"].ToString() == str4Value &&
                    strRow["Strata_Column_5_Value"].ToString() == str5Value
                ).FirstOrDefault()[0]) - 1;

            if (firstColumnIndex_ > 0 && strataColumnIndex1_ > 0 && strataColumnIndex2_ > 0 && strataColumnIndex3_ > 0 && strataColumnIndex4_ > 0)
                return Convert.ToInt16(textBandsTable_.AsEnumerable().Where(strRow =>
                    strRow["PopulationValue"].ToString() == strValue &&
                    strRow["Strata_Column_1_Value"].ToString() == str1Value &&
                    strRow["Strata_Column_2_Value"].ToString() == str2Value &&
                    strRow["Strata_Column_3_Value"].ToString() == str3Value &&
                    strRow["Strata_Column_4_Value"].ToString() == str4Value
                ).FirstOrDefault()[0]) - 1;

            if (firstColumnIndex_ > 0 && strataColumnIndex1_ > 0 && strataColumnIndex2_ > 0 && strataColumnIndex3_ > 0)
                return Convert.ToInt16(textBandsTable_.AsEnumerable().Where(strRow =>
                    strRow["PopulationValue"].ToString() == strValue &&
                    strRow["Strata_Column_1_Value"].ToString() == str1Value &&
                    strRow["Strata_Column_2_Value"].ToString() == str2Value &&
                    strRow["Strata_Column_3_Value"].ToString() == str3Value
                ).FirstOrDefault()[0]) - 1;

            if (firstColumnIndex_ > 0 && strataColumnIndex1_ > 0 && strataColumnIndex2_ > 0)
                return Convert.ToInt16(textBandsTable_.AsEnumerable().Where(strRow =>
                    strRow["PopulationValue"].ToString() == strValue &&
                    strRow["Strata_Column_1_Value"].ToString() == str1Value &&
                    strRow["Strata_Column_2_Value"].ToString() == str2Value
                ).FirstOrDefault()[0]) - 1;

            if (firstColumnIndex_ > 0 && strataColumnIndex1_ > 0)
                return Convert.ToInt16(textBandsTable_.AsEnumerable().Where(strRow =>
                    strRow["PopulationValue"].ToString() == strValue &&
                    strRow["Strata_Column_1_Value"].ToString() == str1Value
                ).FirstOrDefault()[0]) - 1;

            if (firstColumnIndex_ > 0)
                return Convert.ToInt16(textBandsTable_.AsEnumerable().Where(strRow =>
                    strRow["PopulationValue"].ToString() == strValue
                ).FirstOrDefault()[0]) - 1;

            // Reached only when there is no population column.
            return strataRow;
        }

        /// <summary>
        /// Builds the label shown for band strataRow: joined strata text for text columns, or
        /// "lower to upper" limits for numeric and date columns.
        /// </summary>
        private string GetBandValue(int strataRow)
        {
            // Lets limits such as "-1,250.50" parse, but not exponents or currency symbols.
            const NumberStyles numberStyles = NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;

            if (textColumn)
            {
                string popColumnValue, strata1ColumnValue, strata2ColumnValue, strata3ColumnValue, strata4ColumnValue, strata5ColumnValue;
                popColumnValue = strata1ColumnValue = strata2ColumnValue = strata3ColumnValue = strata4ColumnValue = strata5ColumnValue = string.Empty;

                // Reads only the columns whose index is positive, so unused strata add nothing to
                // the label.
                if (firstColumnIndex_ > 0)
                    popColumnValue = (string) textBandsTable_.Rows[strataRow]["PopulationValue"];

                if (secondColumnIndex_ > 0)
                    strata1ColumnValue = (string) textBandsTable_.Rows[strataRow]["Strata_Column_1_Value"];

                if (thirdColumnIndex_ > 0)
                    strata2ColumnValue = (string) textBandsTable_.Rows[strataRow]["Strata_Column_2_Value"];

                if (fourthColumnIndex_ > 0)
                    strata3ColumnValue = (string) textBandsTable_.Rows[strataRow]["Strata_Column_3_Value"];

                if (fifthColumnIndex_ > 0)
                    strata4ColumnValue = (string) textBandsTable_.Rows[strataRow]["Strata_Column_4_Value"];

                if (sixthColumnIndex_ > 0)
                    strata5ColumnValue = (string) textBandsTable_.Rows[strataRow]["Strata_Column_5_Value"];

                // The empty-string separators join the values directly, so "North" and "A" give
                // "NorthA".
                return popColumnValue + "" + strata1ColumnValue + "" + strata2ColumnValue + "" + strata3ColumnValue + "" + strata4ColumnValue + "" + strata5ColumnValue;
            }

            // Falls back to the localized connecting word once and keeps it in bandToText for
            // later calls.
            if (string.IsNullOrEmpty(bandToText))
            {
                bandToText = TeamMateVSTO.Localization.MessagesRes.StratificationForm_To;
            }

            // Columns 1 and 2 of bandsDataTable hold the lower and upper limits of the band.
            double bandlimit1 = Utils.ToDouble(bandsDataTable.Rows[strataRow][1], numberStyles, null);
            double bandlimit2 = Utils.ToDouble(bandsDataTable.Rows[strataRow][2], numberStyles, null);

            // Date limits are stored as OLE Automation date numbers and converted back before
            // formatting with the picker's date format.
            if (dateColumn)
            {
                string limit1 = DateTime.FromOADate(Utils.ToDouble(bandlimit1, numberStyles, null)).ToString(OwnDatePicker.CustomDateFormat);
                string limit2 = DateTime.FromOADate(Utils.ToDouble(bandlimit2, numberStyles, null)).ToString(OwnDatePicker.CustomDateFormat);

                return limit1 + "\x0020" + bandToText + "\x0020" + limit2;
            }

            // An empty format string gives general formatting in Utils.CultureInfo, so limits 0
            // and 100 become "0", the word, and "100" separated by spaces.
            return bandlimit1.ToString("", Utils.CultureInfo) + "\x0020" + bandToText + "\x0020" + bandlimit2.ToString("", Utils.CultureInfo);
        }

        private void OnGridViewDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            ViewsHelper.ShowMessage(MessagesRes.StratificationForm_Incorrect_value);
            // Stops the grid from throwing after the message is shown, leaving the user to correct
            // the cell.
            e.ThrowException = false;
        }

        private void UpdateContextMenu()
        {
            // Insert, remove and split act on exactly one band; consolidate is enabled for any
            // other count, including none.
            bool enabled = SelectedRows.Count == 1;
            gridContextMenuStrip.Items[0].Text = MessagesRes.StratificationForm_Insert;
            gridContextMenuStrip.Items[1].Text = MessagesRes.StratificationForm_Remove;
            gridContextMenuStrip.Items[2].Text = MessagesRes.StratificationForm_Split;
            gridContextMenuStrip.Items[3].Text = MessagesRes.StratificationForm_Consolidate;

            gridContextMenuStrip.Items[0].Enabled = enabled;
            gridContextMenuStrip.Items[1].Enabled = enabled;
            gridContextMenuStrip.Items[2].Enabled = enabled;
            gridContextMenuStrip.Items[3].Enabled = !enabled;
        }

        private void OnGridViewCellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
        {
            // Skips header cells (index -1) and the last table row, which insert and remove treat
            // as the reserved end row.
            if (e.RowIndex < 0 || e.RowIndex >= bandsDataTable.Rows.Count - 1)
                return;

            if (bandsDataGridView.ReadOnly)
                return;

            List<int> selected = new List<int>();

            // A row with several selected cells is recorded once, so SelectedRows later sees whole
            // rows instead of cells.
            foreach (DataGridViewCell cell in bandsDataGridView.SelectedCells)
            {
                if (selected.Contains(cell.RowIndex))
                {
                    continue;
                }

                selected.Add(cell.RowIndex);
            }

            bandsDataGridView.ClearSelection();
            foreach (int row in selected)
            {
                bandsDataGridView.Rows[row].Selected = true;
            }
            UpdateContextMenu();

            e.ContextMenuStrip = gridContextMenuStrip;
        }

        /// <summary>
        /// Opens an empty band at the selected row by moving every limit below it down one row; the
        /// table keeps its size, so the old last row's limits are overwritten.
        /// </summary>
        private void OnInsertBandToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (SelectedRows.Count == 1)
            {
                int selectedRow = SelectedRows[0];

                // Saved so the view does not jump back to the top after the grid is rebound.
                int firstDisplayedRow = bandsDataGridView.FirstDisplayedScrollingRowIndex;

                // Unbinding keeps the grid from reacting to each cell write during the shift.
                bandsDataGridView.DataSource = null;

                // Runs bottom-up so each row is copied before it is overwritten: with 5 rows and
                // selectedRow 1, row 4 takes row 3, row 3 takes row 2, row 2 takes row 1.
                for (int i = bandsDataTable.Rows.Count - 2; i >= selectedRow; i--)
                {
                    bandsDataTable.Rows[i + 1][1] = bandsDataTable.Rows[i][1];
                    bandsDataTable.Rows[i + 1][2] = bandsDataTable.Rows[i][2];
                }

                // DBNull leaves the new band's limits blank for the user to fill in.
                bandsDataTable.Rows[selectedRow][1] = DBNull.Value;
                bandsDataTable.Rows[selectedRow][2] = DBNull.Value;

                bandsDataGridView.DataSource = bandsDataSet;
                bandsDataGridView.DataMember = "BandsTable";

                bandsDataGridView.ClearSelection();
                bandsDataGridView.Rows[selectedRow].Selected = true;

                // Only restores the scroll position when that row still exists after rebinding.
                if (bandsDataGridView.Rows.Count > firstDisplayedRow)
                {
                    bandsDataGridView.FirstDisplayedScrollingRowIndex = firstDisplayedRow;
                }

                ClearCalculateStats();
            }
        }

        /// <summary>
        /// Deletes the selected band's limits by pulling every later band up one row, keeping the
        /// table size unchanged.
        /// </summary>
        private void OnRemoveBandToolStripMenuItemClick(object sender, EventArgs e)
        {
            if (SelectedRows.Count == 1)
            {
                int selectedRow = SelectedRows[0];

                int firstDisplayedRow = bandsDataGridView.FirstDisplayedScrollingRowIndex;

                bandsDataGridView.DataSource = null;

                // Captured before the loop; with length 5 and selectedRow 1, rows 1 to 3 take the
                // limits of rows 2 to 4.
                int length = bandsDataTable.Rows.Count;

                // Shifts the limits up one row from the removed band. Rows.Count - 1 is the
                // reserved last row; it is shifted up as well and then emptied.
                for (int i = selectedRow; i < length - 1; i++)
                {
                    bandsDataTable.Rows[i][1] = bandsDataTable.Rows[i + 1][1];
                    bandsDataTable.Rows[i][2] = bandsDataTable.Rows[i + 1][2];
                }

                // The last row has already been copied upward, so clearing it avoids a duplicate
                // band.
                bandsDataTable.Rows[length - 1][1] = DBNull.Value;
                bandsDataTable.Rows[length - 1][2] = DBNull.Value;

                bandsDataGridView.DataSource = bandsDataSet;
                bandsDataGridView.DataMember = "BandsTable";
                bandsDataGridView.ClearSelection();

                // Reselects the same index, which now holds the band that followed the removed
                // one.
                bandsDataGridView.Rows[selectedRow].Selected = true;

                if (bandsDataGridView.Rows.Count > firstDisplayedRow)
                {
                    bandsDataGridView.FirstDisplayedScrollingRowIndex = firstDisplayedRow;
                }

                ClearCalculateStats();
            }
        }
    }
}
