/*
 * Turns the single pivot table on a worksheet into static values. It sets the table to tabular
 * layout with no column grand totals and no subtotals, pastes the whole sheet over itself as
 * values and number formats, then deletes the rows above the table's header rows. Offsets computed
 * inside the pivot loop drive the later row deletion and the optional downward fill of blank
 * row-label cells. Returns the sheet, or null when the sheet has no pivot table or more than one.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.Forms.GeneralToolbar;
using TeamMateVSTO.Forms.Standalone;
using Range = Microsoft.Office.Interop.Excel.Range;
using View = TeamMateVSTO.Model.ViewsHelper;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
    public partial class GeneralButtonsHelper : BaseForm
    {
        #region Kill Pivot Table

        /// <summary>
        /// When ShowEnable is false the multi-row-field question is skipped and the fill is done as
        /// if answered Yes; a null sheet means the active sheet.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(MethodImplOptions.NoInlining)]
        public Worksheet KillPivotTableExecute(bool ShowEnable = true, bool InGridDropZonesEnable = true,
                                                    Worksheet sheet = null)
        {
            var needShowRowsMessage = false;
            PivotTables pivotTables = null;

            var rowOffset = 0;
            var colOffset = 1;

            if (sheet == null)
            {
                sheet = (Worksheet)ActiveSheet;
            }

            pivotTables = ((dynamic)sheet).PivotTables();
            if (pivotTables.Count == 0)
            {
                View.ShowMessage(MessagesRes.KillerPivot_NoTables);
                return null;
            }
            if (pivotTables.Count > 1)
            {
                View.ShowMessage(MessagesRes.KillerPivot_TablesMoreOne);
                return null;
            }

            int startRowIndex = 1;
            int startColIndex = 1;

            // The count checks above leave exactly one table, so this body runs once.
            for (var n = 1; n <= pivotTables.Count; ++n)
            {
                var p = pivotTables.Item(n);
                p.ColumnGrand = false;
                p.InGridDropZones = InGridDropZonesEnable;
                p.RowAxisLayout(XlLayoutRowType.xlTabularRow);

                // Defers pivot recalculation until all field changes are made; it is switched back
                // on before DataBodyRange is read.
                p.ManualUpdate = true;

                var rowsMessageShown = false;
                var rowFieldsCount = 0;
                var colFieldsCount = 0;
                foreach (object ticket in p.PivotFields())
                {
                    var field = (PivotField) ticket;
                    if ((field.Orientation == XlPivotFieldOrientation.xlRowField))
                    {
                        rowFieldsCount += 1;

                        // The question is asked at most once, when the second row field is
                        // reached.
                        if ((!rowsMessageShown) & (rowFieldsCount >= 2))
                        {
                            if (!ShowEnable || View.ShowMessage(MessagesRes.KillerPivot_RowsMoreOne, 
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {                                          
                                needShowRowsMessage = true;
                            }
                            rowsMessageShown = true;
                        }

                        // An all-false array of twelve turns off every subtotal kind for the
                        // field.
                        field.Subtotals[Type.Missing] = new bool[12];
                        try
                        {
                            field.ShowDetail = true;
                        }
                        catch (Exception ex)
                        {
                            continue;
                        }
                    }
                    else if ((field.Orientation == XlPivotFieldOrientation.xlColumnField))
                    {
                        colFieldsCount += 1;
                        try
                        {
                            field.Subtotals[Type.Missing] = new bool[12];
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }


                // Each column field adds one header row above the data body; with none, one header
                // row is still assumed.
                if (colFieldsCount > 0)
                    colOffset = colFieldsCount;
                else
                    colOffset = 1;

                p.ManualUpdate = false;

                // Example: data body at row 6 with two column fields gives rowOffset 3, so rows 1
                // to 3 are deleted and the data then starts at row 3, which is startRowIndex.
                rowOffset = p.DataBodyRange.Row - colOffset - 1;
                startRowIndex = colOffset + 1;
                startColIndex = p.DataBodyRange.Column;
            }

            SheetHelper.SetActiveSheet(sheet);
            sheet.Cells.Select();
            // Copying the whole sheet and pasting values onto the same selection replaces the live
            // pivot with plain cells.
            sheet.Cells.Copy();
            ((dynamic)BaseForm.model_.ExcelApplication.Selection).PasteSpecial(XlPasteType.xlPasteValuesAndNumberFormats,
                XlPasteSpecialOperation.xlPasteSpecialOperationNone);

            // The comment in A1 is first copied to the first kept row, so it survives the
            // deletion.
            if (rowOffset >= 1)
            {
                ((Range)sheet.Cells[1, 1]).Copy();
                ((Range)sheet.Cells[rowOffset + 1, 1]).PasteSpecial(XlPasteType.xlPasteComments,
                    XlPasteSpecialOperation.xlPasteSpecialOperationNone);
                ((Range)sheet.Rows[string.Format("1:{0}", rowOffset)]).Delete();
            }

            Utils.ClipboardClear(0);

            if (needShowRowsMessage)
            {
                var lastColIndex = SheetHelper.GetLastColumnIndex(sheet);
                var lastRowIndex = SheetHelper.GetLastRowIndex(sheet);
                // Only the row-label columns left of the data body are filled.
                lastColIndex = Math.Min(lastColIndex, startColIndex - 1);

                for (var col = 1; col <= lastColIndex; ++col)
                {
                    Range rng = sheet.Range[sheet.Cells[startRowIndex, col], sheet.Cells[lastRowIndex, col]];

                    string lastNotEmptyValue = null;
                    // lastNotEmptyValue is reset for each column; a blank cell takes the nearest
                    // non-blank value above it in the range, and a non-blank cell becomes the new
                    // value.
                    FillCellsForm.FillValues2(rng, cell => cell == null || string.IsNullOrEmpty(cell.ToString()) ? lastNotEmptyValue : (lastNotEmptyValue = cell.ToString()));
                }
            }

            BaseForm.AddToolComment(sheet, ToolbarsRes.KillPivotTable_Text, "", null);
            SheetHelper.ActivateFirstCell(sheet);

            return sheet;
        }

        #endregion
    }
}
