/*
 * Records the range, its sheet and its row and column counts, and starts empty block stores; no
 * cell contents are read here.
 */
using System.Collections.Generic;

namespace TeamMateVSTO.Model
{
    public partial class CellFormulaByRow
    {
        /// <summary>
        /// Caches the range in blocks of 100 rows, read on first use.
        /// </summary>
        public CellFormulaByRow(Microsoft.Office.Interop.Excel.Range range)
        {
            rng = range;
            sh = (Microsoft.Office.Interop.Excel.Worksheet)range.Parent;
            _range_RowsCount = range.Rows.Count;
            _rng_ColumnsCount = range.Columns.Count;
            // True only when both counts are 1; a 1-row, 3-column range gives false.
            isOneCell = _range_RowsCount == 1 && _rng_ColumnsCount == 1;
            _values = new SortedList<int, object[,]>();
            _Initilized = new List<int>();
            _groupSize = 100;
        }
    }
}
