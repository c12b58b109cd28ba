/*
 * Keeps a per-column memory cache over an SQLReader's table and counts its rows. The integer
 * indexer reads and writes cells by 1-based row and column, and each write marks that column
 * dirty. DisposeAllCollumn sends only the dirty columns to the reader's UpdateData and then
 * empties the cache. Dispose runs that flush and then clears the dictionary. Length reuses a
 * cached row count until a copy or a write past the cached rows sets _something_changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.SuperModules.ViewModels.ViewModels
{
    public class DataValues2 : IDisposable
    {
        #region Private Fields

        private string path_mdbfile;
        private string QueryStr;
        private bool wasNotSomeWriteActivities;

        public SQLReader dbReader;

        private Dictionary<int, ColumnValues> _columnsValues;
        private Dictionary<string, List<object>> _rows;
        private bool[] _isDirty;
        private int _lastIndex;
        private int _rowCount;
        private bool _something_changed;
        private int? _Length;

        #endregion

        /// <summary>
        /// The copied rows change the table size, so the flag makes the next Length read ask the
        /// database for a fresh count.
        /// </summary>
        public void CopySQLiteSource(string dbname, string tablename)
        {
            dbReader.CopyFromSQLiteSource(dbname, tablename);
            this._something_changed = true;
        }
        public int Length
        {
            get
            {
                // A cached count is only valid while nothing has flagged a change since the last
                // recount.
                if (!this._something_changed)
                {
                    return this._rowCount;
                }

                int length;

                length = this.dbReader.GetCountRows();

                // The result is the larger of the database count and _lastIndex; for example, 10
                // stored rows with _lastIndex 12 give 12.
                if (this._lastIndex > length)
                    length = this._lastIndex;

                // Clearing the flag here makes later reads return the stored _rowCount until
                // another change sets it again.
                this._something_changed = false;
                return this._rowCount = length;

            }
        }

        public int Width
        {
            get
            {
                // The column count is read from the reader on every access and also kept in
                // _Length.
                this._Length = this.dbReader.Columns.Count;
                return (int)this._Length;
            }
        }
        private void AddColumn(int y)
        {
            if (this._columnsValues.ContainsKey(y))
                return;

            var names = this.dbReader.Columns.Select(x => x.name).ToList();
        }

        public List<string> GetColumns()
        {
            return dbReader.Columns.Select(x => x.name).ToList();
        }

        public int GetColumnIndex(string name)
        {
            // Matching ignores case through ToUpper, and the returned index is 1-based, so the
            // first column gives 1 and no match gives -1.
            int i = 0;
            foreach (var x in GetColumns())
            {
                i += 1;
                if (x.ToUpper().Equals(name.ToUpper()))
                {
                    return i;
                }
            }
            return -1;
        }

        public object this[int x, int y]
        {
            get
            {
                if (!this._columnsValues.ContainsKey(y))
                {
                    this.AddColumn(y);
                }
                return this._columnsValues[y][x - 1];
            }
            set
            {
                if (!this._columnsValues.ContainsKey(y))
                {
                    this.AddColumn(y);
                }
                var cachedRowCount = this._columnsValues[y].Count;
                // A write beyond the cached row count, such as x = 7 on a 5-row column, sets the
                // flag so that Length recounts.
                if (cachedRowCount != 0 && cachedRowCount < x)
                {
                    this._something_changed = true; // count lenght again
                }
                this._columnsValues[y][x - 1] = value;
                // The dirty flag is what decides whether DisposeAllCollumn keeps this column and
                // writes it back.
                _isDirty[y - 1] = true;
            }
        }

        /// <summary>
        /// Write the content of this memory-cached table to the database
        /// and empty the cache.
        /// </summary>
        public void DisposeAllCollumn()
        {
            int i = _isDirty.Length - 1;
            // Walking from the end removes every clean cached column whose flag is visited, so
            // UpdateData receives only modified columns.
            while (i >= 1)
            {
                if (_isDirty[i])
                {
                    i--;
                    continue;
                }
                if (_columnsValues.ContainsKey(i + 1))
                {
                    _columnsValues.Remove(i + 1);
                }
                i--;
            }

            if (_columnsValues.Count > 0)
            {
                dbReader.UpdateData(_columnsValues);
            }

            // Each remaining column has its dirty flag reset before it is removed, so the next
            // round of edits starts clean.
            while (_columnsValues.Count > 0)
            {
                var columnKey = _columnsValues.FirstOrDefault().Key;
                if (_isDirty[columnKey - 1])
                {
                    _isDirty[columnKey - 1] = false;
                }
                _columnsValues[columnKey] = null;
                _columnsValues.Remove(columnKey);
            }
        }

        public void Dispose()
        {
            DisposeAllCollumn();
            _columnsValues.Clear();
        }
    }
}
