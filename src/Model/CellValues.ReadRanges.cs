using System;
using System.Collections.Generic;
using Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    public partial class CellValues
    {
        /// <summary>
        /// Reads the values (Value2) of the range into an array indexed from 1, as Excel gives it.
        /// forceSave writes the array back on Dispose even when no value was set.
        /// </summary>
        public CellValues(Range range, bool saveNumericStrings, bool initializeAllProps, bool forceSave)
        {
            _range = range;
            _saveNumericStrings = saveNumericStrings;
            _saveStrings = forceSave;
            object values = range.Value2;
            if (values is object[,])
            {
                _values = (object[,])values;
            }
            else
            {
                // A single cell comes back as its value, not as an array.
                _isEmpty = true;
                _values = (object[,])Array.CreateInstance(typeof(object), new[] { 1, 1 }, new[] { 1, 1 });
                _values[1, 1] = values;
            }
        }
    }

    public partial class CellValuesByColumn
    {
        /// <summary>
        /// Maps the range; each column is read (Value2, or Value when getValue2 is false) on its first use.
        /// </summary>
        public CellValuesByColumn(Range range, bool saveNumericStrings, bool setNumberFormat_, bool getValue2)
        {
            myWorksheetRange = range;
            mSaveNumericStrings = saveNumericStrings;
            mGetValueAndValue2 = getValue2;
            mWorksheet = (Worksheet)range.Parent;
            mLength = range.Rows.Count;
            mWidth = range.Columns.Count;
            mNeedsWriteBack = new bool[mWidth];
            mData = new SortedList<int, object[,]>();
        }

        /// <summary>
        /// Reads column y of the range into the column cache.
        /// </summary>
        private void AddColumn(int y)
        {
            Range column = mWorksheet.Range[myWorksheetRange.Cells[1, y], myWorksheetRange.Cells[mLength, y]];
            mData[y] = CellValuesArrays.ToArray(mGetValueAndValue2 ? column.Value2 : column.Value);
        }
    }

    public partial class CellValuesByRow
    {
        /// <summary>
        /// Reads block idx (rows idx * unitOperation + 1 to the end of the block or of the range) into the cache.
        /// </summary>
        private void AddRows(int idx)
        {
            int last = Math.Min((idx + 1) * unitOperation, rowLength);
            object values = worksheet.Range[rng.Cells[idx * unitOperation + 1, 1], rng.Cells[last, colWidth]].Value2;
            cellValuesByRow.Add(idx, CellValuesArrays.ToArray(values));
            actualCellsOnEachRow[idx] = 0;
        }
    }

    public partial class CellFormulaByColumn
    {
        /// <summary>
        /// Maps the range; each column's formulas are read on its first use.
        /// </summary>
        public CellFormulaByColumn(Range range, bool saveNumericStrings, bool initializeAllProps)
        {
            _rangeAllLine = range;
            _wsSource = (Worksheet)range.Parent;
            _length = range.Rows.Count;
            _width = range.Columns.Count;
            _dataByColumn = new SortedList<int, object[,]>();
            _modified = new bool[_width];
        }

        /// <summary>
        /// Reads the formulas of column y of the range into the column cache.
        /// </summary>
        private void AddColumn(int y)
        {
            _dataByColumn[y] = CellValuesArrays.ToArray(_wsSource.Range[_rangeAllLine.Cells[1, y], _rangeAllLine.Cells[_length, y]].Formula);
        }
    }

    internal static class CellValuesArrays
    {
        /// <summary>
        /// The values of a range as an array indexed from 1; a single cell's value becomes a 1 x 1 array.
        /// </summary>
        public static object[,] ToArray(object values)
        {
            if (values is object[,])
                return (object[,])values;
            object[,] array = (object[,])Array.CreateInstance(typeof(object), new[] { 1, 1 }, new[] { 1, 1 });
            array[1, 1] = values;
            return array;
        }
    }
}
