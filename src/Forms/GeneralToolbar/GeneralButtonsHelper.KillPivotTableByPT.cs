/*
 * Turns a pivot table into plain values on its own sheet. It sets a tabular layout, turns off the
 * column grand total and field subtotals, and repeats item labels. It then copies the whole sheet
 * and pastes values and number formats over it, trims the rows above the table's header rows, and
 * returns the sheet.
 */
using Microsoft.Office.Interop.Excel;
using System;
using TeamMateVSTO.Model;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
    /// <summary>
    /// Contains a set of methods used to implement the logic of buttons that do not require separate forms
    /// </summary>
    public partial class GeneralButtonsHelper : BaseForm
    {
        public Worksheet KillPivotTableExecuteByPT(bool InGridDropZonesEnable, PivotTable ptTable)
        {
            dynamic oTable = ptTable;
            int num = 0;
            int num2 = 0;
            int num3 = 0;
            ptTable.ColumnGrand = false;
            ptTable.InGridDropZones = InGridDropZonesEnable;
            ptTable.RowAxisLayout(XlLayoutRowType.xlTabularRow);
            // Changes to fields are held back until ManualUpdate is reset below, so the layout
            // refreshes before DataBodyRange is read.
            ptTable.ManualUpdate = true;
            foreach (dynamic current in oTable.PivotFields())
            {
                PivotField pField = current;
                if (pField.Orientation == XlPivotFieldOrientation.xlRowField)
                {
                    num3++;
                    // The twelve flags cover each subtotal function, and setting all of them false
                    // removes this field's subtotals.
                    pField.Subtotals[Type.Missing] = new bool[]{false, false, false, false,
                        false, false, false, false, false, false, false, false};
                    try
                    {
                        // Errors are ignored so that one field that cannot expand does not stop
                        // the loop.
                        pField.ShowDetail = true;
                    }
                    catch (Exception)
                    {
                    }
                }
                else
                {
                    if (pField.Orientation == XlPivotFieldOrientation.xlColumnField)
                    {
                        num2++;
                        try
                        {
                            pField.Subtotals[Type.Missing] = new bool[]{false, false, false, false,
                                false, false, false, false, false, false, false, false};
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }

            // The count of column fields sets how many header rows stay above the data, and at
            // least one is kept.
            if (num2 == 0)
            {
                num2 = 1;
            }
            ptTable.ManualUpdate = false;
            ptTable.RepeatAllLabels(XlPivotFieldRepeatLabels.xlRepeatLabels);
            // For example, with data starting at row 6 and two column fields, num is 6 - 2 - 1 =
            // 3, so rows 1 to 3 go.
            num = ptTable.DataBodyRange.Row - num2 - 1;

            Worksheet workSheet = oTable.Parent;
            TeamMateVSTO.Model.SheetHelper.SetActiveSheet(workSheet);
            workSheet.Cells.Select();
            workSheet.Cells.Copy(Type.Missing);
            dynamic selection = BaseForm.model_.ExcelApplication.Selection;
            // Pasting over the copied range replaces the pivot with static values.
            selection.PasteSpecial(Excel.XlPasteType.xlPasteValuesAndNumberFormats, Excel.XlPasteSpecialOperation.xlPasteSpecialOperationNone, Type.Missing, Type.Missing);
            if (num >= 1)
            {
                workSheet.Rows[string.Format("1:{0}", num)].Delete(Type.Missing);
            }
            return workSheet;
        }
    }
}
