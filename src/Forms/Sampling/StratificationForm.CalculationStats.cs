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
            zR0RaOwLTU = XE5rN7NegS.SelectedItem as string;
            // The grid and both value lists are cleared before the null check, so with no
            // selection the form shows no stale statistics.
            emtrC038yI.Rows.Clear();
            LmnRi1p08k.Clear();
            PJgRkK8gJC.Clear();
            if (zR0RaOwLTU == null)
                return;

            qSbRRZbqVs = GetColumnIndexByCaptionGeneral(ActiveSheet, zR0RaOwLTU, XlFindLookIn.xlValues);
            int lastRow = SheetHelper.GetLastRowIndex(ActiveSheet);
            CellValuesByColumn dataRangeColl = new CellValuesByColumn(ActiveSheet.Range[ActiveSheet.Cells[1, qSbRRZbqVs], ActiveSheet.Cells[lastRow, qSbRRZbqVs]], false);
            object cellValue;

            // Data starts at row 2 because row 1 holds the captions the column was found by. The
            // range also starts at row 1, so index i matches the sheet row.
            for (int i = 2; i <= lastRow; i++)
            {
                cellValue = dataRangeColl[i, 1];
                if (Utils.IsNumeric(cellValue))
                {
                    LmnRi1p08k.Add(Utils.ToDouble(cellValue,
                        NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands,
                        null));
                }
                else if (cellValue is DateTime)
                {
                    // Dates are kept as Unix timestamps so the same numeric statistics apply. Each
                    // result is converted back to a date for display.
                    PJgRkK8gJC.Add(function_.ConvertToUnixTimestamp((DateTime)cellValue));
                }
            }

            // Whether the selected caption is in this collection decides the date branch. In that
            // branch only date cells count, and numeric cells are ignored.
            if (qnbRQwaXJb.Contains(zR0RaOwLTU))
            {
                emtrC038yI.Rows.Add(MessagesRes.StratificationForm_Mean, Utils.DateTime2String(function_.ConvertFromUnixTimestamp(function_.Mean(PJgRkK8gJC.ToArray()))));
                // Mode's result is parsed back to a double before conversion, using the same
                // number styles as the cell values.
                emtrC038yI.Rows.Add(MessagesRes.StratificationForm_Mode,
                    Utils.DateTime2String(function_.ConvertFromUnixTimestamp(Utils.ToDouble(function_.Mode(PJgRkK8gJC.ToArray()),
                        NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands,
                        null))
                    )
                );
                emtrC038yI.Rows.Add(MessagesRes.StratificationForm_Median, Utils.DateTime2String(function_.ConvertFromUnixTimestamp(function_.Median(PJgRkK8gJC.ToArray()))));
                emtrC038yI.Rows.Add(MessagesRes.StratificationForm_Max, Utils.DateTime2String(function_.ConvertFromUnixTimestamp(function_.Max(PJgRkK8gJC.ToArray()))));
                emtrC038yI.Rows.Add(MessagesRes.StratificationForm_Min, Utils.DateTime2String(function_.ConvertFromUnixTimestamp(function_.Min(PJgRkK8gJC.ToArray()))));
            }
            else
            {
                // With the n2 format under the current culture, a value such as 1234.5 shows as
                // 1,234.50 in an en-US setting.
                emtrC038yI.Rows.Add(MessagesRes.StratificationForm_Sum, string.Format("{0:n2}", function_.Sum(LmnRi1p08k.ToArray())));
                // The absolute sum differs from the sum whenever negatives exist. For -5 and 3 the
                // sum is -2 and the absolute sum is 8.
                emtrC038yI.Rows.Add(MessagesRes.StratificationForm_Absolute_Sum, string.Format("{0:n2}", function_.Sum(LmnRi1p08k.Select(x => Math.Abs(x)).ToArray())));
                emtrC038yI.Rows.Add(MessagesRes.StratificationForm_Mean, string.Format("{0:n2}", function_.Mean(LmnRi1p08k.ToArray())));
                emtrC038yI.Rows.Add(MessagesRes.StratificationForm_Max, string.Format("{0:n2}", function_.Max(LmnRi1p08k.ToArray())));
                emtrC038yI.Rows.Add(MessagesRes.StratificationForm_Min, string.Format("{0:n2}", function_.Min(LmnRi1p08k.ToArray())));
            }
            // The grid is rebound to the table after the statistics are rebuilt, and the selection
            // is cleared so no row appears chosen.
            N3FrMnImoo.DataSource = gvgru7BItm;
            N3FrMnImoo.DataMember = lbTr8cKhfi.TableName;
            N3FrMnImoo.ClearSelection();
        }

        /// <summary>
        /// Loop the amount columns for negative values.
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool AmountColumnContainsNegetive()
        {
            // This is reset first so a negative found by an earlier call does not carry over.
            paPRb8BLNx = false;
            object cellValue;

            UKVR47r0nS = d73rhWWOlZ.SelectedItem as string;
            // Get the column index of the selected Amount Field
            EPyROSwYeq = GetColumnIndexByCaptionGeneral(ActiveSheet, UKVR47r0nS, XlFindLookIn.xlValues);
            int lastRow = SheetHelper.GetLastRowIndex(ActiveSheet);
            CellValuesByColumn dataRangeColl = new CellValuesByColumn(ActiveSheet.Range[ActiveSheet.Cells[1, EPyROSwYeq], ActiveSheet.Cells[lastRow, EPyROSwYeq]], false);

            for (int i = 2; i <= lastRow; i++)
            {
                cellValue = dataRangeColl[i, 1];
                // Text, blanks and dates are skipped. Only numeric cells can mark the column as
                // containing negatives.
                if (!Utils.IsNumeric(cellValue))
                    continue;

                if (Utils.ToDouble(cellValue,
                        NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands,
                        null) < 0)
                {
                    // The first negative value is enough, so the scan stops there.
                    paPRb8BLNx = true;
                    break;
                }
            }
            return paPRb8BLNx;
        }

        /// <summary>
        /// Clear the last calculated output values.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ClearCalculateStats()
        {
            // The last row is left untouched. With 5 rows, only rows 0 to 3 have columns 3 to 6
            // cleared.
            int iRows = lbTr8cKhfi.Rows.Count - 1;

            for (int i = 0; i < iRows; i++)
            {
                lbTr8cKhfi.Rows[i][3] = string.Empty;
                lbTr8cKhfi.Rows[i][4] = string.Empty;
                lbTr8cKhfi.Rows[i][5] = string.Empty;
                lbTr8cKhfi.Rows[i][6] = string.Empty;
            }
        }
    }
}
