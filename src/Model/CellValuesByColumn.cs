using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.Windows.Forms;
using WinForms = System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

//Most of the code here is about putting raw values
//into the boxes, and getting them back out. 
//Every cell's value is actually Object, which can be most things, and 
//can change type right in the middle of the worksheet, even between 
//cells in the same row. So all of the methods that take or 
//return values convert types appropriately. 

namespace TeamMateVSTO.Model
{
    public partial class CellValuesByColumn : IDisposable
    {
        readonly Excel.Range myWorksheetRange;    //Widest logically used range.
        public int MaxUsedRowIndex;
        readonly bool mGetValueAndValue2;
        public Excel.Range Range => myWorksheetRange;

        private int mLength;        //Both length and width could be expanded to be expandable and indexing backwards like electric dreams boxes.
        private Excel.Worksheet mWorksheet;
        private int mWidth;
        private bool mSaveNumericStrings;
        private bool[] mNeedsWriteBack;
        private SortedList<int, object[,]> mData; // dictionary containing the cell values
        private IntPtr mUnmanagedCharArray;

        public CellValuesByColumn(Range range, bool getValue2 = true)
            : this(range, false, getValue2)
        {
        }

        public CellValuesByColumn(
            Microsoft.Office.Interop.Excel.Range range,
            bool saveNumericStrings,
            bool getValue2
            )
            : this(range, saveNumericStrings, true, getValue2)
        {
        }

        public bool CopyTo(CellValuesByColumn valuesWrite,bool copyNumberFormat=false)
    {
        // The copy is refused when either length or width differs.
        if(valuesWrite.Length != Length || valuesWrite.Width != Width)
        {
            return false;
        }
        for (int i = 1; i <= Width; ++i)
        {
            for (int j = 1; j <= Length; ++j)
            {
                valuesWrite[j, i] = this[j, i];
            }
            // Both buffers are flushed and emptied after each column, so the next column is read
            // fresh from the source range.
            valuesWrite.DisposeAllCollumn();
            DisposeAllCollumn();
        }
        return true;
    }

    public void SetNumberFormat(int columnIndex, string NumberFormat)
    {
        this.myWorksheetRange.Columns[columnIndex].NumberFormat  = NumberFormat;
    }
        //So if you have an error in a cell, the value is of type Double,
        //with a value of -2146826259, for any error. 
        //If you read the value as a *string*, however, you get the actual error value, #NAME? or whatever.
        public static bool IsErrorValue(double value) => (value >= -2146826288 && value <= -2146826246);//covers #NULL! through #N/A;

        public int Length => mLength;
        public int Width => mWidth;
        
        public void ReadAllSource()
        {
            for (int i = 1; i <= Width; ++i)
            {
                if(!mData.ContainsKey(i))
                {
                    AddColumn(i);
                }
            }
        }
        /// <summary>
        /// x is the row and y is the column, and both start at 1 to match Excel indexing.
        /// </summary>
        public object this[int x, int y]
        {
            get
            {
                if (!mData.ContainsKey(y))
                {
                    AddColumn(y);
                }

                // Length of a two-dimensional array is its total element count, which equals the
                // row count here only because each column buffer is one wide.
                if (x > mData[y].Length)
                {
                    // The column is grown to the requested row or the last used row of the parent
                    // sheet, whichever is larger, and existing values are kept.
                    mData[y] = Utils.ResizeArray<object>(mData[y], Math.Max(x, (int)Utils.GetLastRow(myWorksheetRange.Parent)), 1);
                }

                return mData[y][x, 1];
            }
            set
            {
                // Track the highest row written to, since flushing uses it to decide how many rows
                // go back to the sheet.
                MaxUsedRowIndex = (x > MaxUsedRowIndex ? x : MaxUsedRowIndex);
                if (!mData.ContainsKey(y))
                {
                    AddColumn(y);
                }

                if (x > mData[y].Length)
                {
                    mData[y] = Utils.ResizeArray<object>(mData[y], Math.Max(x, (int)Utils.GetLastRow(myWorksheetRange.Parent)), 1);
                }

                // Flags are zero-based while column indexes start at 1, so column 1 uses slot 0.
                mNeedsWriteBack[y-1] = true;
                if (!(value is System.String))
                {
                    mData[y][x, 1] = value;
                    return;
                }
                //it's a string value, so is going to be a formula
                //have to fix the =Convert(15000000000.99M) bug
                if (!("" == value.ToString()))
                {
                    // Strings that start with '=' are stored as formula text, and all
                    // other strings, including the empty string, are stored unchanged.
                    if ('=' == value.ToString()[0])
                        mData[y][x, 1] = String.Format(
                        "{0}", value);
                    else
                    {
                        mData[y][x, 1] = value;
                    }
                }
                else
                {
                    mData[y][x, 1] = value;
                }
            }
        }


        public object[,] this[int y]
        {
            get
            {
                if (!mData.ContainsKey(y))
                {
                    AddColumn(y);
                }

                return mData[y];
            }
            set
            {
                if (!mData.ContainsKey(y))
                {
                    AddColumn(y);
                }

                // Replacing a whole column marks it for write-back and raises MaxUsedRowIndex to
                // cover its rows.
                mNeedsWriteBack[y - 1] = true;
                MaxUsedRowIndex = Math.Max(MaxUsedRowIndex, value.GetLength(0));
                mData[y] = value;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~CellValuesByColumn() => Dispose(false);

        protected virtual void Dispose(bool disposing)
        {
            // Writing back to Excel happens only on explicit disposal, because COM objects must
            // not be used from the finalizer thread.
            if (disposing)
            {
                DisposeAllCollumn();
            }
            if (mData != null)
            {
                mData.Clear();
            }
            // Free any unmanaged objects.
            if (mUnmanagedCharArray != IntPtr.Zero)
            {
                // The unmanaged buffer is freed on both paths, and the pointer is cleared so that
                // a second Dispose does not free it again.
                Marshal.FreeHGlobal(mUnmanagedCharArray);
                mUnmanagedCharArray = IntPtr.Zero;
            }
        }

        public void Dispose(int y)
        {
            if (!mData.ContainsKey(y))
            {
                return;
            }

            // Flags are zero-based, so column y uses slot y-1.
            if (mNeedsWriteBack[y - 1])
            {
                // A one-row buffer is written as its single value rather than as a 1x1 array.
                myWorksheetRange.Range[myWorksheetRange.Cells[1, y], myWorksheetRange.Cells[mLength, y]].Value =
                    (mData[y].GetLength(0) == 1)
                        ? mData[y][1, 1]
                        : mData[y]
                    ;
            }
            mData[y] = null;
            mData.Remove(y);
        }

        public void DisposeAllCollumn()
        {
            int x;
            Excel.Range valueRange;
            object[,] Values;

            while(true)
            {
                if (mData.Count <= 0)
                {
                    break;
                }

                // SortedList keys are kept in order, so columns are always flushed from the lowest
                // index up, and the loop ends once every column has been removed.
                x = mData.Keys[0];
                // Columns that were only read are dropped here without touching the sheet, so
                // flushing a read-only buffer costs no Excel calls.
                if (!mNeedsWriteBack[x - 1])
                {
                    mData[x] = null;
                    mData.Remove(x);
                    continue;
                }

                // Writing back a column moves the buffer length to one past the highest row ever
                // assigned, so this value changes as columns are flushed.
                mLength = MaxUsedRowIndex + 1;
                mNeedsWriteBack[x - 1] = false;

                //write everything used back to the worksheetRange
                valueRange = myWorksheetRange.Parent.Range[myWorksheetRange.Cells[1, x], myWorksheetRange.Cells[MaxUsedRowIndex, x]];

                // A single-row write is assigned as the bare cell value, because the target range
                // is one cell and the column array is not used.
                if (MaxUsedRowIndex == 1)
                {
                    valueRange.Value = mData[x][1,1];
                }
                else
                {
                    Values = new object[MaxUsedRowIndex, 1];

                    //column at a time
                    int ycopy = mData[x].Length < MaxUsedRowIndex ? mData[x].Length : MaxUsedRowIndex;
                    Array.Copy(mData[x], Values  , ycopy);

                    valueRange.Value = Values;
                    Values = null;
                }

                mData[x] = null;
                mData.Remove(x);
            }
        }

        public bool EqualValues(CellValues other)
        {
            if (Length != other.Length)
            {
                return false;
            }

            // Only the first column is compared, row by row.
            for (int i = 1; i <= Length; ++i)
            {
                if (!object.Equals( this[i,1], other[i, 1]))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
