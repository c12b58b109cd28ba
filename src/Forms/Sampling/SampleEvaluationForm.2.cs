using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using TeamMate;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Sampling
{
    public partial class SampleEvaluationForm : BaseForm
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void MergeWrapAutofit(Range range)
        {
            try
            {
                Range mergeTopRow = (Range)range.Cells[1, 1];
                double columnWidthBackup = Convert.ToDouble(mergeTopRow.ColumnWidth);
                range.Merge(System.Type.Missing);
                range.WrapText = true;
                Range areaSet = mergeTopRow.MergeArea;
                double maxWidth = 0.0;
                foreach (Range r in areaSet.Columns)
                {
                    maxWidth = maxWidth + Convert.ToDouble(r.ColumnWidth);
                }
                // Row AutoFit does not size merged cells, so unmerge and widen the first column to
                // the merged width to measure the wrapped text's height.
                areaSet.MergeCells = false;
                mergeTopRow.ColumnWidth = maxWidth;
                mergeTopRow.EntireRow.AutoFit();
                double individualPlWidth = Convert.ToDouble(mergeTopRow.RowHeight);
                // Restore the width before re-merging so other rows in that column keep their
                // layout.
                mergeTopRow.ColumnWidth = columnWidthBackup;
                areaSet.MergeCells = true;
                double cumulativeRowHeight = 0.0;
                foreach (Range row in areaSet.Rows)
                {
                    cumulativeRowHeight = cumulativeRowHeight + Convert.ToDouble(row.RowHeight);
                }
                if (individualPlWidth > cumulativeRowHeight)
                {
                    // Add only the shortfall to the first row, so the merged rows together equal
                    // the fitted height; for example, fitted 45 against rows of 15 and 15 makes
                    // the first row 30.
                    mergeTopRow.RowHeight = (individualPlWidth - cumulativeRowHeight) + Convert.ToDouble(mergeTopRow.RowHeight);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
