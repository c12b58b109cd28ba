/*
 * Copies cell contents between worksheet ranges, renames a sheet through a dialog, and checks
 * whether a workbook path is already open in the running Excel instance. Range copying either goes
 * through the clipboard with Paste Special or writes values directly in blocks of at most 20000
 * rows. The clipboard path sets the shared NeedClearClipboard flag. Renaming pauses any running
 * progress display while the rename form is shown, and it retries for as long as the user agrees
 * after Excel rejects a name.
 */
using System;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Model
{
    public static partial class BookHelper
    {
        /// <summary>
        /// Copies sourceRange to the block starting at destRange's top-left cell. The clipboard
        /// mode is chosen by basicMethod true, and onlyValues matters only there. False is returned
        /// only when the direct copy would run past the last sheet row.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool CopyRange(
            Microsoft.Office.Interop.Excel.Range sourceRange, 
            Microsoft.Office.Interop.Excel.Range destRange,
            bool onlyValues = true,
            bool basicMethod = true)
        {
            if (basicMethod == false)
            {
                Microsoft.Office.Interop.Excel.Worksheet destSheet, srcSheet;
                int height = 0, width, destStartRow, destStartCol, destEndCol, destStartRow2, chunkSize, chunkRows, areaRowsCount, i;
                long destSheetLastRowN;
                Microsoft.Office.Interop.Excel.Range srcChunk;

                destSheet = destRange.Parent;
                srcSheet = sourceRange.Parent;
                bool isWholeSheet = srcSheet.Name == destSheet.Name
                    && srcSheet.Rows.Count == sourceRange.Rows.Count
                    && srcSheet.Columns.Count == sourceRange.Columns.Count;
                if (isWholeSheet && (((Microsoft.Office.Interop.Excel._Worksheet)srcSheet).PivotTables() != null))
                {
                    var pivotCount = ((Microsoft.Office.Interop.Excel.PivotTables)((Microsoft.Office.Interop.Excel._Worksheet)srcSheet).PivotTables()).Count;
                }

                sourceRange = SheetHelper.GetSelectionRange(sourceRange);

                // Heights of all areas are summed because the areas are written one under another
                // in the destination. The width is taken once from sourceRange.Columns.Count and
                // used for every area.
                for (i = 1; i <= sourceRange.Areas.Count; i++)
                {
                    height += sourceRange.Areas[i].Rows.Count;
                }
                width = sourceRange.Columns.Count;
                destStartRow2 = destRange.Row;
                destSheetLastRowN = destSheet.Rows.CountLarge;
                // Example: a 1000-row source placed at destination row 1048000 would need rows up
                // to 1048999. That is more than 1048576 rows, so nothing is written and false is
                // returned.
                if ((height + destStartRow2 - 1) > destSheetLastRowN)
                {
                    return false;
                }

                // Values move through arrays of at most 20000 rows per assignment. An area of
                // 45000 rows is copied at offsets 0, 20000 and 40000, with 20000, 20000 and 5000
                // rows.
                chunkSize = 20000;
                destStartRow = destRange.Row;
                destStartCol = destRange.Column;
                destEndCol = destRange.Column + sourceRange.Columns.Count - 1;
                for (i = 1; i <= sourceRange.Areas.Count; i++)
                {
                    areaRowsCount = sourceRange.Areas[i].Rows.Count;
                    for (int offset = 0; offset < areaRowsCount; offset += chunkRows)
                    {
                        chunkRows = Math.Min(chunkSize, areaRowsCount - offset);
                        // Chunk cells are addressed relative to the current area, so row offset + 1 is
                        // the first row of this chunk inside the area.
                        srcChunk = srcSheet.Range[sourceRange.Areas[i].Cells[offset + 1, 1], sourceRange.Areas[i].Cells[offset + chunkRows, width]];
                        // The destination rows start at destStartRow, which moves past each area
                        // once it is written, so the areas are stacked.
                        Microsoft.Office.Interop.Excel.Range destChunk = destSheet.Range[destSheet.Cells[destStartRow + offset, destStartCol], destSheet.Cells[destStartRow + offset - 1 + chunkRows, destEndCol]];
                        // Only values are transferred in this mode; source formats and formulas
                        // are not copied.
                        destChunk.Value = srcChunk.Value;
                    }
                    destStartRow += areaRowsCount;
                }

                return true;
            }
            else
            { 
                // The copied cells are pasted at the destination's top-left cell, so Excel sizes
                // the pasted block from the source.
                sourceRange.Cells.Copy();
                // onlyValues pastes values with number formats; otherwise formulas with number
                // formats are pasted, keeping the source's formulas.
                if (onlyValues)
                {
                    int destStartRow = destRange.Row;
                    int destStartCol = destRange.Column;
                    Microsoft.Office.Interop.Excel.Worksheet destSheet = destRange.Parent;
                    ((Microsoft.Office.Interop.Excel.Range)destSheet.Cells[destStartRow, destStartCol]).PasteSpecial(XlPasteType.xlPasteValuesAndNumberFormats, XlPasteSpecialOperation.xlPasteSpecialOperationNone);
                }
                else
                {
                    destRange.Cells[1, 1].PasteSpecial(XlPasteType.xlPasteFormulasAndNumberFormats, XlPasteSpecialOperation.xlPasteSpecialOperationNone);
                }
                // Marks that the clipboard now holds the copied range.
                NeedClearClipboard = true;
                return true;
            }
        }
        /// <summary>
        /// Renames sheet to the NewName of the model's SheetRenameForm, which receives sheetName as
        /// OriginalName on every pass. The dialog appears only when the form reports IsValid as
        /// false.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void SetSheetName(_Worksheet sheet, AddInModel model, string sheetName, ProgressFactory progress)
        {
            SheetRenameForm form;
            if (model.SheetRenameForm != null)
            {
                form = model.SheetRenameForm;
            }
            else
            {
                // When the model has no form yet, InitAddInModel is called and the form is read
                // again afterwards.
                model.InitAddInModel();
                form = model.SheetRenameForm;
            }
            form.Sheet = sheet;
            // The bad-name list is emptied first, so it holds only names that failed during this
            // call.
            form.BadSheetNames.Clear();
            using (var w = new NativeWindowsChanges())
            {
                bool again;
                do
                {
                    again = false;
                    form.OriginalName = sheetName;
                    if (!form.IsValid)
                    {
                        // A running progress display is stopped before the modal dialog and
                        // restarted afterwards with its own description and caller. Without a
                        // progress argument, the shared ProgressFactory.Instance is handled the
                        // same way.
                        if (progress != null)
                        {
                            bool activeProgress = progress.active;
                            if (activeProgress)
                            {
                                progress.Stop();
                            }
                            // The dialog is owned by the window taken from the
                            // NativeWindowsChanges object, which is disposed when the loop ends.
                            form.ShowDialog(w.xlMain);
                            if (activeProgress)
                            {
                                progress.SetStep(progress.description, progress.caller, true);
                            }
                        }
                        else
                        {
                            bool activeProgress = ProgressFactory.Instance.active;
                            if (activeProgress)
                            {
                                ProgressFactory.Instance.Stop();
                            }
                            form.ShowDialog(w.xlMain);
                            if (activeProgress)
                            {
                                ProgressFactory.Instance.SetStep(ProgressFactory.Instance.description, ProgressFactory.Instance.caller, true);
                            }
                        }
                    }
                    try
                    {
                        // This assignment runs whether or not the dialog was shown, so a name the
                        // form already accepts is applied directly.
                        sheet.Name = form.NewName;
                    }
                    catch (Exception ex)
                    {
                        // When Excel refuses the name, Yes records it in BadSheetNames and repeats
                        // the loop with the same original name. No leaves the sheet name unchanged
                        // and ends the method without an error.
                        if (ViewsHelper.ShowMessage(string.Format(MessagesRes.BookHelper_Cannot_rename_a_sheet_to_the_specified_name, form.NewName), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        {
                            form.BadSheetNames.Add(form.NewName);
                            again = true;
                        }
                    }
                }
                while (again);
            }
        }


        /// <summary>
        /// Returns true when any open workbook's full path equals FileName, ignoring case via
        /// ToLower. With no workbooks open it returns false, and a null FileName throws on ToLower.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool IsOpened(string FileName)
        {
            foreach (Workbook workbook in BaseForm.model_.ExcelApplication.Workbooks)
            {
                if (workbook.FullName.ToLower() == FileName.ToLower())
                {
                    return true;
                }
            }

            return false;
        }
    }
}
