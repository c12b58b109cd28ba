using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// It saves all range into row by row array
    /// </summary>
    public partial class CellValuesByRow : IDisposable
    {
        private readonly Excel.Range rng;

        private bool isSingleArray = false; // if everything fits in a single array
        private readonly bool saveNumericStrings = false;

        private int rowLength = 0; // max row
        private Excel.Worksheet worksheet;
        private int colWidth = 0; // max col

        private SortedList<int, object[,]> cellValuesByRow; // 2D array of all cells; array idx => array
        private SortedList<int, int> actualCellsOnEachRow; // It calculates number of rows. (not yet disposed )
        private List<int> contains;

        private int unitOperation = 2000; // 2000 maximum the worlksheet cell to execute

        private int arrIdxY;
        private long originalPixelSize;
        private IntPtr mempointer = IntPtr.Zero;

        public CellValuesByRow(Excel.Range range) : this(range, false) { }
        public CellValuesByRow(Excel.Range range, bool saveNumericStrings)
            : this(range, saveNumericStrings, true)
        { }

        /// <summary>
        /// Value2 returns a cell error as an integer inside this narrow negative band, and both
        /// bounds are exclusive.
        /// </summary>
        public static bool IsErrorValue(double value)
        {
            return value < -2146826200 && value > -2146826300;
        }

        public int Length
        {
            get { return rowLength; }
        }

        public int Width
        {
            get { return colWidth; }
        }

        /// <summary>
        /// Set rng variable that points to this.range and initialize this.worksheet and cell value on each each row.
        /// </summary>
        /// <param name="range">Excel.range</param>
        /// <param name="saveNumericStrings">Whetter data type is saved as number</param>
        /// <param name="initializeAllProps"></param>
        public CellValuesByRow(Excel.Range range, bool saveNumericStrings, bool initializeAllProps)
        {
            this.rng = range;
            this.saveNumericStrings = saveNumericStrings;

            // Initialize worksheet
            worksheet = (Excel.Worksheet)range.Parent;
            rowLength = range.Rows.Count;

            if (rowLength > 200000)
                Logger.Log("Importing large dataset", rowLength);

            colWidth = range.Columns.Count;

            // Ranges under 2000 cells are read in one call. If reading Value2 throws, Value is
            // tried instead. An empty range is treated as a one-cell array holding an empty
            // string, and a single cell's value as a one-cell array holding that value.
            if (rowLength * colWidth < unitOperation)
            {
                object[,] vArray;
                try
                {
                    vArray = CellValuesArrays.ToArray(range.Cells.Value2 == null ? new string[,] { { "" } } : range.Cells.Value2);
                    
                }
                catch
                {
                    vArray = CellValuesArrays.ToArray(range.Value == null ? new string[,] { { "" } } : range.Value);
                }


                // Only a range of one cell sets this flag, so its single value is written back
                // instead of an array.
                if (vArray.Length == 1)
                    isSingleArray = true;
            }

            actualCellsOnEachRow = new SortedList<int, int>();
            cellValuesByRow = new SortedList<int, object[,]>();

            contains = new List<int>();
        }

        /// <summary>
        /// Get, Set value of the cell
        /// </summary>
        /// <param name="x">Row Index</param>
        /// <param name="y">Column Index</param>
        /// <returns></returns>
        public object this[int x, int y]
        {
            get
            {
                // Rows are 1-based, so rows 1 to 2000 fall in block 0 and row 2001 starts block 1:
                // x = 2001 gives floor(2000 / 2000) = 1.
                int idx = (int)Math.Floor((double)(x-1) / unitOperation);

                if (!cellValuesByRow.ContainsKey(idx))
                    AddRows(idx);

                // The row inside the block is x minus the block start, so x = 2001 reads row 1 of
                // block 1.
                return cellValuesByRow[idx][x - (idx * unitOperation), y];
            }
            set
            {
                int idx = (int)Math.Floor((double)(x-1) / unitOperation);

                if (!cellValuesByRow.ContainsKey(idx))
                {
                    // Write the loaded blocks back before loading another one
                    DisposeAllCollumn();
                    AddRows(idx);
                }

                // Keeps the highest block-local row written so far, so write-back covers only rows
                // 1 to that row. Writing rows 5 and 12 of a block leaves 12.
                actualCellsOnEachRow[idx] = Math.Max(actualCellsOnEachRow[idx], x - (idx * unitOperation));

                // A block is written back only if it appears in this list, so blocks that were
                // only read are dropped without touching the sheet.
                if (!contains.Contains(idx))
                    contains.Add(idx);

                if (value is string && value.ToString().Length > 0)
                {
                    if (value.ToString()[0] == '=')
                        this.cellValuesByRow[idx][x - (idx * unitOperation), y] = string.Format("{0}", value);
                    else
                        this.cellValuesByRow[idx][x - (idx * unitOperation), y] = value;
                }
                else
                    this.cellValuesByRow[idx][x - (idx * unitOperation), y] = value;
            }
        }

        /// <summary>
        /// This is a syntax sugin for using (new CellValuesByRow(range))
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~CellValuesByRow()
        {
            // Do not re-create Dispose clean-up code here.
            // Calling Dispose(false) is optimal in terms of
            // readability and maintainability.
            Dispose(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The managed lists are only touched when called from Dispose(), because a finalizer
            // may run after those objects are gone.
            if (disposing)
            {
                // Dispose of the exsiting cells
                DisposeAllCollumn();

                Utils.Release<SortedList<int, object[,]>>(ref cellValuesByRow);
            }

            // Free unmanaged memory
            if (mempointer != IntPtr.Zero)
            {
                // The pointer is reset so a second Dispose call does not free the same memory
                // twice.
                Marshal.FreeHGlobal(mempointer);
                mempointer = IntPtr.Zero;
            }
        }

        public void Dispose(int idx)
        {
            if (cellValuesByRow.ContainsKey(idx))
            {

                // This writes the full 2000-row area of the block, whatever the highest written
                // row is.
                if (contains.Contains(idx))
                    rng.Range[rng.Cells[(idx * unitOperation)+1, 1],rng.Cells[((idx+1) * unitOperation), colWidth]].Value2 = (isSingleArray) ? cellValuesByRow[idx][1, 1] : cellValuesByRow[idx];

                // The slot is set to null before removal so the array is no longer referenced
                // through the list.
                cellValuesByRow[idx] = null;
                cellValuesByRow.Remove(idx);

                if (actualCellsOnEachRow.ContainsKey(idx))
                    actualCellsOnEachRow.Remove(idx);
            }
        }

        /// <summary>
        /// Writes the changed row blocks back to the worksheet and releases all blocks
        /// </summary>
        public void DisposeAllCollumn()
        {
            while (cellValuesByRow.Count > 0)
            {
                // SortedList keeps keys ascending, so blocks are flushed lowest first. Each pass
                // removes its key, so the loop ends once the list is empty.
                int idx = cellValuesByRow.Keys[0];

                if (contains.Contains(idx))
                {
                    int dd = -1;
                    for (int i = 0; i < contains.Count; ++i)
                    {
                        if (contains[i] == idx)
                        {
                            // It Holds the position of the block in the changed list
                            dd = i;

                            break;
                        }
                    }

                    // The block was found in the list just above, so dd is never -1 here.
                    contains.RemoveAt(dd);

                    // A block written to its last row goes back whole. Otherwise the array is cut
                    // to the written rows, so the target range stops at the last written row.
                    if (actualCellsOnEachRow[idx] == unitOperation)
                    {
                        rng.Parent.Range[rng.Cells[(idx * unitOperation) + 1, 1], rng.Cells[((idx + 1) * unitOperation), colWidth]].Value2 = (isSingleArray) ? cellValuesByRow[idx][1, 1] : cellValuesByRow[idx];
                    }
                    else
                    {
                        object[,] arrData = Utils.ResizeArray(cellValuesByRow[idx], actualCellsOnEachRow[idx], colWidth);

                        rng.Parent.Range[rng.Cells[(idx * unitOperation) + 1, 1], rng.Cells[(idx * unitOperation) + actualCellsOnEachRow[idx], colWidth]].Value2 = (isSingleArray) ? cellValuesByRow[idx][1, 1] : arrData;
                    }
                }

                cellValuesByRow[idx] = null;
                cellValuesByRow.Remove(idx);

                if (actualCellsOnEachRow.ContainsKey(idx))
                    actualCellsOnEachRow.Remove(idx);
            }
        }
    }

}
