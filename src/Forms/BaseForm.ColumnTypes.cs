/*
 * Sorts the columns of an Excel worksheet into numeric, date, time and any groups, storing header
 * texts in per-sheet dictionaries, and handles form activation and focus. DeterminingTypeColumns
 * runs the date pass and then the numeric pass. The date pass scans a sheet only once. It fills
 * the date and time lists, resets the numeric list, and fills the any list only when that list is
 * new, showing progress in the form title.
 */
namespace TeamMateVSTO.Forms
{
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using TeamMateVSTO;
    using TeamMateVSTO.Localization;
    using TeamMateVSTO.Model;

    public partial class BaseForm : Form, IForm, IAbortForm, iErrorProvider
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeterminingTypeDateColumns(Worksheet sheet)
        {
            // DateColumnsDic marks a sheet as done, so a repeat call returns without rescanning or
            // duplicating headers.
            if (DateColumnsDic.ContainsKey(sheet))
            {
                return;
            }
            DateColumnsDic.Add(sheet, new List<string>());
            TimeColumnsDic.Add(sheet, new List<string>());
            // The numeric list may already exist, so it is cleared here, since Dictionary.Add
            // would throw on a duplicate key.
            if (NumericColumnsDic.ContainsKey(sheet))
            {
                NumericColumnsDic[sheet].Clear();
            }
            else
            {
                NumericColumnsDic.Add(sheet, new List<string>());
            }
            bool flag = false;
            // flag records whether the any list was just created, so headers are appended to it
            // only on that first fill.
            if (!AnyColumnsDic.ContainsKey(sheet))
            {
                flag = true;
                AnyColumnsDic.Add(sheet, new List<string>());
            }
            int lastRowIndex = SheetHelper.GetLastRowIndex(sheet);
            Microsoft.Office.Interop.Excel.Range columnRange = SheetHelper.GetColumnRange(sheet);
            if (columnRange != null)
            {
                foreach (Microsoft.Office.Interop.Excel.Range range2 in columnRange.Cells)
                {
                    this.Text = string.Format("(2/3) " + MessagesRes.QuickVisualizerForm_Step_GettingColumnTypes, range2.get_Value(Missing.Value));
                    // The data range skips the header row 1 and ends at the sheet-wide last row,
                    // not at this column's own last row.
                    Microsoft.Office.Interop.Excel.Range range = sheet.get_Range(sheet.Cells[2, range2.Column], sheet.Cells[lastRowIndex, range2.Column]);
                    // The column is treated as numeric, and scanned further, only when Count and
                    // CountA agree over the data range.
                    if (this.function_.Count(range).Equals(this.function_.CountA(range)))
                    {
                        NumericColumnsDic[sheet].Add(Convert.ToString(range2.Value2));
                        int num = 0;
                        int num2 = 0;
                        int num3 = 0;
                        int num5 = 0;
                        CellValuesByColumn column = new CellValuesByColumn(range, false);
                        // num3 counts scanned rows, num5 empty cells, num2 dates and num values
                        // from 0 to 1. The first value outside 0..1 stops the scan: 0.5, 2, 0.3
                        // stops at 2 with num3 = 2 and num = 1.
                        for (int i = 1; i <= column.Length; i++)
                        {
                            num3++;
                            object obj2 = column[i, 1];
                            if (string.IsNullOrEmpty(Convert.ToString(obj2)))
                            {
                                num5++;
                                continue;
                            }
                            if (obj2 is DateTime)
                            {
                                num2++;
                                continue;
                            }
                            double num7 = Utils.ToDouble(obj2, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
                            if ((num7 >= 0.0) && (num7 <= 1.0))
                            {
                                num++;
                            }
                            else
                            {
                                break;
                            }
                        }
                        column.DisposeAllCollumn();
                        // Date column means every non-empty scanned cell was a date. An all-empty
                        // column gives 0 == 0 and qualifies.
                        if (num2 == (num3 - num5))
                        {
                            DateColumnsDic[sheet].Add(Convert.ToString(range2.Value2));
                        }
                        // In-range values are compared with the non-empty, non-date cells, so both
                        // tests can hold. A column of only dates gives 0 == 0 here and is listed
                        // as time too.
                        if (num == (num3 - num5 - num2))
                        {
                            TimeColumnsDic[sheet].Add(Convert.ToString(range2.Value2));
                        }
                    }
                    if (flag)
                    {
                        AnyColumnsDic[sheet].Add(Convert.ToString(range2.Value2));
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DeterminingTypeColumns(Worksheet sheet)
        {
            // The date pass creates or clears the sheet's numeric list before the numeric pass
            // runs.
            this.DeterminingTypeDateColumns(sheet);
            this.DeterminingTypeNumericColumns(sheet);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void BaseForm_Shown(object sender, EventArgs e)
        {
            // Brings the form to the foreground once it is first displayed.
            this.Activate();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool IAbortForm.Focus()
        {
            return base.Focus();
        }

    }
}
