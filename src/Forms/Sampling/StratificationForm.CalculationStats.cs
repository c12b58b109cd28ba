/*
 * Computes summary statistics for a worksheet column picked on the form, checks the chosen amount
 * column for negative numbers, and blanks earlier band results. The first two methods read one
 * column from row 2 through the last used row, so row 1 is treated as the caption row. UpdateCalc
 * fills the shared columnAmounts and columnDateStamps lists and then writes either date or numeric
 * statistics into columnStatsTable. ClearCalculateStats works only on bandsDataTable.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Sampling
{
    public partial class StratificationForm : BaseForm
    {
        /// <summary>
        /// Update the calculated values that are currently selected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void UpdateCalc()
        {
            // The table and both lists are cleared before the null check, so an empty selection
            // leaves no statistics from the previous column.
            firstColumnName_ = stratifyColumnComboBox.SelectedItem as string;
            columnStatsTable.Rows.Clear();
            columnAmounts.Clear();
            columnDateStamps.Clear();
            if (firstColumnName_ == null)
                return;

            firstColumnIndex_ = GetColumnIndexByCaptionGeneral(ActiveSheet, firstColumnName_, XlFindLookIn.xlValues);
            int lastRow = SheetHelper.GetLastRowIndex(ActiveSheet);
            // The range covers one column from row 1 to lastRow, so index [i, 1] is worksheet row
            // i; starting the loop at 2 skips the caption.
            CellValuesByColumn dataRangeColl = new CellValuesByColumn(ActiveSheet.Range[ActiveSheet.Cells[1, firstColumnIndex_], ActiveSheet.Cells[lastRow, firstColumnIndex_]], false);
            object cellValue;

            for (int i = 2; i <= lastRow; i++)
            {
                cellValue = dataRangeColl[i, 1];
                // Cells that are neither numeric nor DateTime, such as blanks or text, are
                // collected in neither list.
                if (Utils.IsNumeric(cellValue))
                {
                    columnAmounts.Add(Utils.ToDouble(cellValue,
                        NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands,
                        null));
                }
                else if (cellValue is DateTime)
                {
                    // Dates are kept as Unix timestamps so the numeric Mean, Median, Max and Min
                    // can work on them; each result is turned back into a date below.
                    columnDateStamps.Add(function_.ConvertToUnixTimestamp((DateTime)cellValue));
                }
            }

            // Date or numeric output is chosen by whether the column is in dateColumnNames, not by
            // which list was filled, so numbers found in a date column are ignored here.
            if (dateColumnNames.Contains(firstColumnName_))
            {
                columnStatsTable.Rows.Add(MessagesRes.StratificationForm_Mean, Utils.DateTime2String(function_.ConvertFromUnixTimestamp(function_.Mean(columnDateStamps.ToArray()))));
                columnStatsTable.Rows.Add(MessagesRes.StratificationForm_Mode,
                    Utils.DateTime2String(function_.ConvertFromUnixTimestamp(Utils.ToDouble(function_.Mode(columnDateStamps.ToArray()),
                        NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands,
                        null))
                    )
                );
                columnStatsTable.Rows.Add(MessagesRes.StratificationForm_Median, Utils.DateTime2String(function_.ConvertFromUnixTimestamp(function_.Median(columnDateStamps.ToArray()))));
                columnStatsTable.Rows.Add(MessagesRes.StratificationForm_Max, Utils.DateTime2String(function_.ConvertFromUnixTimestamp(function_.Max(columnDateStamps.ToArray()))));
                columnStatsTable.Rows.Add(MessagesRes.StratificationForm_Min, Utils.DateTime2String(function_.ConvertFromUnixTimestamp(function_.Min(columnDateStamps.ToArray()))));
            }
            else
            {
                // The n2 format gives two decimals with group separators in the current culture,
                // for example 1234.5 becomes "1,234.50" under en-US.
                columnStatsTable.Rows.Add(MessagesRes.StratificationForm_Sum, string.Format("{0:n2}", function_.Sum(columnAmounts.ToArray())));
                // Each amount is made positive before summing, so amounts -3 and 5 give a Sum of 2
                // and an Absolute Sum of 8.
                columnStatsTable.Rows.Add(MessagesRes.StratificationForm_Absolute_Sum, string.Format("{0:n2}", function_.Sum(columnAmounts.Select(x => Math.Abs(x)).ToArray())));
                columnStatsTable.Rows.Add(MessagesRes.StratificationForm_Mean, string.Format("{0:n2}", function_.Mean(columnAmounts.ToArray())));
                columnStatsTable.Rows.Add(MessagesRes.StratificationForm_Max, string.Format("{0:n2}", function_.Max(columnAmounts.ToArray())));
                columnStatsTable.Rows.Add(MessagesRes.StratificationForm_Min, string.Format("{0:n2}", function_.Min(columnAmounts.ToArray())));
            }
            // The bands grid is rebound after every recalculation and its default selection
            // removed.
            bandsDataGridView.DataSource = bandsDataSet;
            bandsDataGridView.DataMember = bandsDataTable.TableName;
            bandsDataGridView.ClearSelection();
        }

        /// <summary>
        /// Loop the amount columns for negative values.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool AmountColumnContainsNegetive()
        {
            // The field is reset first so an earlier true result does not carry over to a newly
            // selected column.
            amountColumnHasNegative = false;
            object cellValue;

            amountColumnName = amountColumnComboBox.SelectedItem as string;
            // Get the column index of the selected Amount Field
            amountColumnIndex = GetColumnIndexByCaptionGeneral(ActiveSheet, amountColumnName, XlFindLookIn.xlValues);
            int lastRow = SheetHelper.GetLastRowIndex(ActiveSheet);
            CellValuesByColumn dataRangeColl = new CellValuesByColumn(ActiveSheet.Range[ActiveSheet.Cells[1, amountColumnIndex], ActiveSheet.Cells[lastRow, amountColumnIndex]], false);

            for (int i = 2; i <= lastRow; i++)
            {
                cellValue = dataRangeColl[i, 1];
                if (!Utils.IsNumeric(cellValue))
                    continue;

                if (Utils.ToDouble(cellValue,
                        NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands,
                        null) < 0)
                {
                    // The scan stops at the first negative value found; non-numeric cells were
                    // skipped above.
                    amountColumnHasNegative = true;
                    break;
                }
            }
            return amountColumnHasNegative;
        }

        /// <summary>
        /// Clear the last calculated output values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearCalculateStats()
        {
            // Count minus one leaves the last row untouched, for example with 5 rows only rows 0
            // to 3 are blanked; an empty table gives -1 and the loop does not run.
            int iRows = bandsDataTable.Rows.Count - 1;

            for (int i = 0; i < iRows; i++)
            {
                // Only columns 3 to 6 are blanked, so columns 0 to 2 of each row keep their
                // values.
                bandsDataTable.Rows[i][3] = string.Empty;
                bandsDataTable.Rows[i][4] = string.Empty;
                bandsDataTable.Rows[i][5] = string.Empty;
                bandsDataTable.Rows[i][6] = string.Empty;
            }
        }
    }
}
