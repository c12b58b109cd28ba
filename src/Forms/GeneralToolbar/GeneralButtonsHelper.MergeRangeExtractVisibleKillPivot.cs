/*
 * Provides three Excel toolbar actions on the shared helper: merging a range and growing its rows
 * so wrapped text fits, copying the visible cells of a sheet block into a new worksheet, and
 * converting a pivot table inside an ExcelChanges scope. The merge routine temporarily unmerges
 * and widens one cell so that row AutoFit can measure the text.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Model;
using RO = System.Runtime.InteropServices;
using Office = Microsoft.Office.Core;
using System.Data.SQLite;
using Microsoft.Win32;


namespace TeamMateVSTO.Forms.GeneralToolbar

{
    public partial class GeneralButtonsHelper : BaseForm
    {
        /// <summary>
        ///     Merge range, wrap text and fit the row height.
        /// </summary>
        /// <param name="range">The range.</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void MergeWrapAutofit(Range range)
        {
            {
                try
                {


                    // If either check fails, the method returns without changing the range.
                    if (!Validate())
                        return;
                    if (!HiddenCheckRange())
                        return;



                    // The top-left cell anchors the merge, and its width is saved so it can be
                    // restored after measuring.
                    Range r = range.Cells[1, 1];
                    double initialWidth = r.ColumnWidth;

                    range.Merge(Missing.Value);
                    range.WrapText = true;

                    Range mergedRange = r.MergeArea;

                    // Sums the widths of the merged columns; for example, widths 10, 12 and 8 give
                    // 30.
                    double columnHeight = 0;
                    foreach (Range column in mergedRange.Columns)
                    {
                        columnHeight += column.ColumnWidth;
                    }

                    // Excel's AutoFit ignores merged cells, so the area is unmerged and the anchor
                    // column is widened to the total width. Its row then autofits as if the text
                    // spanned the whole merge.
                    mergedRange.MergeCells = false;

                    r.ColumnWidth = columnHeight;

                    r.EntireRow.AutoFit();
                    // The autofit height is recorded before the width is restored and the cells
                    // are merged again.
                    double mergeHeight = r.RowHeight;
                    r.ColumnWidth = initialWidth;
                    mergedRange.MergeCells = true;

                    double rowHeight = 0;
                    foreach (Range rows in mergedRange.Rows)
                    {
                       rowHeight += rows.RowHeight;
                    }

                    // Only grows the rows, never shrinks them: a measured height of 45 against
                    // merged rows totalling 30 adds 15 to the first row.
                    if (mergeHeight > rowHeight)
                    {
                        r.RowHeight += (mergeHeight - rowHeight);
                    }
                }
                catch (Exception)
                {

                }


            }

        }

        #region // Remove Row Group and Extract Visible /

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Worksheet ExtractVisible(_Worksheet worksheet, int lastRow, int lastColumn)
        {
            {
                #region Variables

                Worksheet newWorksheet = default(Worksheet);

                #endregion Variables

                // Continues only when the active sheet has at least one non-empty cell; otherwise
                // the method returns null.
                if (function_.CountA(ActiveSheet.Cells) > 0)
                {
                    // SpecialCells keeps only the visible cells up to lastRow and lastColumn, so
                    // hidden rows and columns are not copied.
                    Range visibleCells =
                        worksheet.Range[ActiveSheet.Cells[1, 1], worksheet.Cells[lastRow, lastColumn]]
                            .SpecialCells(XlCellType.xlCellTypeVisible, Missing.Value);

                    newWorksheet = BookHelper.AddWorksheet(excelApplication_);

                    BookHelper.CopyRange(
                        visibleCells,
                        ((_Worksheet)newWorksheet).get_Range("a1", Missing.Value),
                        true, true);

                    SheetHelper.ActivateFirstCell((_Worksheet)newWorksheet);

                    return newWorksheet;
                }

                return null;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Worksheet KillPivotTable()
        {
            {
                // The ExcelChanges scope is disposed after the conversion returns its worksheet.
                using (new ExcelChanges(excelApplication_))
                {
                    EventLogHelper.LogActivity(EventLogHelper.AnalyticsActivity.ConvertPivotTable, true);

                    return KillPivotTableExecute(true, true, null);
                }
            }
        }

        #endregion // Remove Row Group and Extract Visible /
    }
}
