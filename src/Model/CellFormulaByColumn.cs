using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
   /// <summary>
   /// Represents a Excel a cell or range of cells formulas 
   /// </summary>
   public partial class CellFormulaByColumn : IDisposable
   {
      public CellFormulaByColumn(Range range) : this(range, false)
      {
      }

      public CellFormulaByColumn(Range range, bool saveNumericStrings) : this(range, saveNumericStrings, true)
      {
      }

      public int Length { get { return _length; } }

      public int Width { get { return _width; } }

      /// <summary>
      /// Copy the cell or range of cells formulas to other cell values
      /// </summary>
      /// <param name="valuesWrite">Destination cell values</param>
      public bool CopyTo(CellValuesByColumn valuesWrite, bool copyNumberFormat = false)
      {
         if (valuesWrite.Length != Length || valuesWrite.Width != Width)
            return false;

         for (int x = 1; x <= Width; x++)
         {
            for (int y = 1; y <= Length; y++)
               valuesWrite[y, x] = this[y, x];

            // Both caches are flushed after every column, so at most one column per cache is held
            // in memory during the copy.
            valuesWrite.DisposeAllCollumn();
            DisposeAllCollumn();
         }

         return true;
      }

      /// <summary>
      /// Set the number format of a cell
      /// </summary>
      public void SetNumberFormat(int columnIndex, string NumberFormat)
      {
         _rangeAllLine.Columns[columnIndex].NumberFormat = NumberFormat;
      }

      /// <summary>
      /// If exist at least one cell with formulas in the Excel range then return true, 
      /// else return false
      /// </summary>
      /// <returns></returns>
      public bool FormulaExist()
      {
         for (int columnIndex = 1; columnIndex <= Width; columnIndex++)
         {
            for (int lineIndex = 1; lineIndex <= Length; lineIndex++)
            {
               string valueFormula = this[lineIndex, columnIndex].ToString();
               // A formula needs '=' plus at least one more character, so a lone "=" is not
               // counted.
               if (valueFormula.Length >= 2 && valueFormula.Substring(0, 1) == @"=")
               {
                  // The cache is flushed before the early return, so loaded columns are never left
                  // behind.
                  DisposeAllCollumn();
                  return true;
               }
            }
            DisposeAllCollumn();
         }
         return false;
      }

      public static bool IsErrorValue(double value)
      {
         // Accepts values from the lower bound (inclusive) up to the upper bound (exclusive).
         return value < -2146826219 && value >= -2146826288;
      }

      public object this[int x, int y]
		{
			get
			{
            if (!_dataByColumn.ContainsKey(y))
               AddColumn(y);

            // Columns load lazily: the first read or write of column y caches it in _dataByColumn
            // before indexing. x is the line (row), y the column, both 1-based.
            return _dataByColumn[y][x, 1];
			}

			set
			{
            if (!_dataByColumn.ContainsKey(y))
               AddColumn(y);
            // Marks column y dirty so that Dispose(y) or DisposeAllCollumn writes it back to the
            // sheet; unmarked columns are dropped without writing.
            _modified[y - 1] = true;

            if (value is string && value.ToString().Length > 0)
            {
               // A string starting with '=' is stored with a leading apostrophe, so that on
               // write-back it is entered as text and not evaluated as a formula.
               if (value.ToString()[0] == '=')
                  _dataByColumn[y][x, 1] = string.Format("'{0}", value);
               else
                  _dataByColumn[y][x, 1] = value;
            }
            else
               _dataByColumn[y][x, 1] = value;
			}
      }

      /// <summary>
      /// Release the cell or range of cells. Avoiding the memory leak.
      /// </summary>
      public void Dispose()
      {
         // Dispose of unmanaged resources.
         Dispose(true);
         // Suppress finalization.
         GC.SuppressFinalize(this);
      }

      /// <summary>
      /// Finalizer
      /// </summary>
      ~CellFormulaByColumn()
      {
         // Dispose of unmanaged resources.
         Dispose(false);
      }

      /// <summary>
      /// Release the cell or range of cells. Avoiding the memory leak.
      /// </summary>
      /// <param name="disposing">true to release managed resources.</param>
      protected virtual void Dispose(bool disposing)
      {
         if (disposing)
         {
            // Pending column changes are written to the sheet only on explicit Dispose; the
            // finalizer path skips this.
            DisposeAllCollumn();
            Utils.Release(ref _dataByColumn);
         }

         if (_handle != IntPtr.Zero)
         {
            Marshal.FreeHGlobal(_handle);
            _handle = IntPtr.Zero;
         }
      }

      /// <summary>
      /// Insert new values to excel
      /// </summary>
      /// <param name="y">Column indexer</param>
      public void Dispose(int y)
      {
         if (_dataByColumn.ContainsKey(y))
         {
            if (_modified[y - 1])
            {
               // Writes only the cells from line 1 to Length of column y, not the whole sheet
               // column. When _writeTextHtml is set, only the first cached cell is written.
               _rangeAllLine.Range[_rangeAllLine.Cells[1, y], _rangeAllLine.Cells[Length, y]].Value2
               = _writeTextHtml ? _dataByColumn[y][1, 1] : _dataByColumn[y];
            }

            _dataByColumn[y] = null;
            _dataByColumn.Remove(y);
         }
      }

      public void DisposeAllCollumn()
      {
         while (_dataByColumn.Count > 0)
         {
            // SortedList keys are ordered, so columns are flushed in ascending column order; each
            // pass removes one entry until the cache is empty.
            int y = _dataByColumn.Keys[0];
            if (_modified[y - 1])
               _rangeAllLine.Columns[y].Value2 = _writeTextHtml ? _dataByColumn[y][1, 1] : _dataByColumn[y];

            _dataByColumn[y] = null;
            _dataByColumn.Remove(y);
            // Clears the dirty flag so that a later reload of this column is not written back
            // unless it is set again.
            _modified[y - 1] = false;
         }
      }

      public bool EqualValues(CellValues other)
      {
         if (Length != other.Length)
            return false;

         for (int i = 1; i <= Length; i++)
         {
            if (!object.Equals(this[i, 1], other[i, 1]))
               return false;
         }
         return true;
      }

      readonly Range _rangeAllLine;
      Worksheet _wsSource;
      int _length;//The number of lines in the range
      int _width;//The width of the range.
      SortedList<int, object[,]> _dataByColumn;
      bool _writeTextHtml;
      readonly bool _optimize;

      bool[] _modified;
      IntPtr _handle;
   }
}
