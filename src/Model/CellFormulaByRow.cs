/*
 * Wraps an Excel range and caches its cell values in blocks of _groupSize rows, which the indexer
 * loads on demand from the range's Value. A read that needs a missing block first evicts the
 * lowest-numbered cached blocks until fewer than three remain. A write marks its block as
 * modified. Modified blocks are written back to the range's Formula only when a block is dropped
 * by DisposeFirstGroup, Dispose(idx), DisposeAllCollumn or Dispose(), so edits reach the sheet
 * only after one of these runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace TeamMateVSTO.Model {
    public partial class CellFormulaByRow : IDisposable
    {
        readonly Microsoft.Office.Interop.Excel.Range rng;
        bool isOneCell;
        readonly bool keepTextsFormula;
        int _range_RowsCount;
        Microsoft.Office.Interop.Excel.Worksheet sh;
        int _rng_ColumnsCount;
        /// <summary>
        /// Keyed by block index; because the list is sorted, Keys[0] is always the lowest cached
        /// index, which is the block the eviction paths drop first.
        /// </summary>
        System.Collections.Generic.SortedList<int, object[,]> _values;
        /// <summary>
        /// Block indexes holding edits not yet written back to the sheet.
        /// </summary>
        System.Collections.Generic.List<int> _Initilized;
        int _groupSize;
        IntPtr ptrGroupValues;

        /// <summary>
        /// Length and Width report 1 for a single-cell range whatever the stored counts are.
        /// </summary>
        public int Length {
            get {
                return isOneCell ? 1 : _range_RowsCount;
            }
        }

        public int Width {
            get {
                return isOneCell ? 1 : _rng_ColumnsCount;
            }
        }

        public bool FormulaExist() {
            string value;
            // Only the first block is scanned, rows 1 to min(row count, _groupSize); a cell counts
            // as a formula when its text has at least two characters and starts with "=", so a
            // lone "=" does not.
            for (int x = 1; x <= Math.Min(_range_RowsCount, _groupSize); x++) {
                for (int y = 1; y <= Width; y++) {
                    value = this[x, y].ToString();
                    if (value.Length < 2 || value.Substring(0, 1) != "=") continue;
                    DisposeAllCollumn();
                    return true;
                }
            }
            // Either way the cache is flushed and emptied, so later reads reload from the sheet.
            DisposeAllCollumn();
            return false;
        }

        static public bool IsErrorValue(double value) {
            // True only for values strictly between the two bounds; e.g. -2146826250 gives true,
            // while -2146826200 gives false.
            if (value < -2.1468262e+09 && value > -2.1468263e+09) return true;
            return false;
        }

        void AddRows(int idx) {
            // Block idx covers rows idx*_groupSize+1 to last; e.g. with _groupSize 100 and 250
            // rows, idx 2 reads rows 201 to 250.
            int last = (idx + 1) * _groupSize;
            if (last > _range_RowsCount) last = _range_RowsCount;
            object cells = sh.Range[rng.Cells[idx * _groupSize + 1, 1], rng.Cells[last, _rng_ColumnsCount]].Value;
            object[,] vals;
            // A one-cell range yields a scalar, so it is placed at [1,1] of a new array to keep
            // the 1-based indexing of the arrays Excel returns.
            if (cells is object[,])
                vals = (object[,])cells;
            else
            {
                vals = new object[2, 2];
                vals[1, 1] = cells;
            }
            int rows = last - idx * _groupSize;
            for (int y = 1; y <= rows; y++)
            {
                for (int x = 1; x <= _rng_ColumnsCount; x++)
                {
                    if (vals[y, x] is DateTime) vals[y, x] = Convert.ToDateTime(vals[y, x]);
                    if (vals[y, x] is double || vals[y, x] is int || vals[y, x] is decimal) continue;
                    // Empty cells become empty strings so callers can call ToString on any value.
                    if (vals[y, x] == null) vals[y, x] = string.Empty;
                    double d;
                    // With keepTextsFormula, text that parses as a number gets a leading
                    // apostrophe so that writing it back through Formula keeps it as text.
                    if (keepTextsFormula && double.TryParse(Convert.ToString(vals[y, x]), out d))
                        vals[y, x] = "'" + vals[y, x]?.ToString();
                }
            }
            _values.Add(idx, vals);
        }

        public object this[int x, int y] {
            get {
                int idx;
                // Block index for row x; e.g. with _groupSize 100, x 101 gives idx 1 and in-block
                // row 1, and lowest blocks are evicted until fewer than three remain before
                // loading.
                if (!_values.ContainsKey(idx = (int)Math.Floor((x - 1) / (double)_groupSize)))
                {
                    while (_values.Count >= 3) DisposeFirstGroup();
                    AddRows(idx);
                }
                return _values[idx][x - idx * _groupSize, y];
            }
            set {
                int idx;
                // Unlike the getter, the setter loads without evicting, so writes can grow the
                // cache past three blocks.
                if (!_values.ContainsKey(idx = (int)Math.Floor((x - 1) / (double)_groupSize))) AddRows(idx);
                if (!_Initilized.Contains(idx)) _Initilized.Add(idx);	// memorize the modification
                if (!(value is string))
                    _values[idx][x - idx * _groupSize, y] = value;
                else
                {
                    string val = value.ToString();
                    if (val.Length > 0 && val[0] == '=')
                        _values[idx][x - idx * _groupSize, y] = value;
                    else
                        _values[idx][x - idx * _groupSize, y] = value;
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~CellFormulaByRow()
        {
            Dispose(false);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Flushing and releasing the cache touches Excel objects, so it runs only on explicit
            // disposal; the finalizer path only frees the unmanaged buffer.
            if (disposing)
            {
                DisposeAllCollumn();
                Utils.Release(ref _values);
            }
            if (ptrGroupValues != IntPtr.Zero)
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(ptrGroupValues);
                ptrGroupValues = IntPtr.Zero;
            }
        }

        public void Dispose(int idx) {
            // Writes the block back only if it was modified, to rows ending at
            // min((idx+1)*_groupSize, row count); a one-cell range gets the scalar rather than the
            // array.
            if (_values.ContainsKey(idx))
            {
                if (_Initilized.Contains(idx))
                    rng.Range[rng.Cells[idx * _groupSize + 1, 1], rng.Cells[Math.Min((idx + 1) * _groupSize, _range_RowsCount), _rng_ColumnsCount]].Formula = isOneCell ? _values[idx][1, 1] : _values[idx];
                _values[idx] = null;
                _values.Remove(idx);
            }
        }

        public void DisposeAllCollumn()
        {
            // Drains blocks from the lowest index up, writing back each modified one and clearing
            // its mark.
            while (_values.Count > 0)
            {
                int idx = _values.Keys[0];
                if(_Initilized.Contains(idx)) {
                    _Initilized.Remove(idx);
                    // The row count comes from the cached array's first dimension.
                    int len = _values[idx].GetLength(0);
                    rng.Parent.Range[rng.Cells[idx * _groupSize + 1, 1], rng.Cells[idx * _groupSize + len, _rng_ColumnsCount]].Formula =
                    isOneCell ? _values[idx][1, 1] : _values[idx];
                }
                _values[idx] = null;
                _values.Remove(idx);
            }
        }

        public void DisposeFirstGroup() {
            // Drops only the lowest-indexed block, writing it back first if modified; the getter
            // calls this to cap the cache.
            int idx = _values.Keys[0];
            if (_Initilized.Contains(idx)) {
                int len = _values[idx].GetLength(0);
                _Initilized.Remove(idx);
                rng.Range[rng.Cells[idx * _groupSize + 1, 1], rng.Cells[idx * _groupSize + len, _rng_ColumnsCount]].Formula = isOneCell ? _values[idx][1, 1] : _values[idx];
            }
            _values[idx] = null;
            _values.Remove(idx);
        }
    }
}
