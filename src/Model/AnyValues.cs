using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Model
{
    public class AnyValues : IDisposable
    {
        private DataValues dataValues;
        private CellValuesByColumn cellValues;
        private Excel.Workbook xlWorkbook;
        private Excel.Worksheet xlWorksheet;
        private int Lenght_x;
        private int Width_y;
        private bool  hadBegin;
        private Boolean itGotSomeErrows;
        Boolean excelIsOpen;
        Boolean isDataValues;

        /// <summary>
        /// <para>value[x,y] x - is a row in file; y - is a cell in a row</para>
        /// <para>If there is no data, it returns 1.</para>
        /// </summary>
        /// <param name="x">row number</param>
        /// <param name="y">cell number</param>
        /// <returns></returns>
        public object this[int x, int y] 
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (hadBegin)
                {
                    // item of List
                    return cellValues[x, y];
                }
                else // if run constructor without data
                {
                    // With no data loaded, every index returns 1 and writes are ignored, so
                    // callers get no error on an empty helper.
                    return 1;
                }
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (hadBegin)
                {
                    cellValues[x, y] = value;
                }
            }
        }
/// <summary>
/// Create new Column
/// </summary>
/// <param name="name"></param>
/// <param name="type"></param>
/// <returns></returns>
        // Adding new Column at the end, will return an index to this column;
        // If there is no data the index will be 0;
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddColumn(String name, DataType type = DataType.Text)
        {
            if (!hadBegin)
            {
                return 0;
            }
            // Width_y is widened first because the new range and the returned index both use it.
            // For example, with 3 columns the range ends at column 4 and the method returns 4.
            Width_y += 1;
            // The old column wrappers are released before the wider range replaces them, so the
            // previous ranges are not left holding references after cellValues is reassigned.
            cellValues.DisposeAllCollumn();
            // range from the title row to the last row of the new column
            Excel.Range range = xlWorksheet.Range[xlWorksheet.Cells[1, 1], xlWorksheet.Cells[Lenght_x, Width_y]];
            cellValues = new CellValuesByColumn(range, true);
            cellValues[1, Width_y] = name;
            return Width_y;
        }
        /// <summary>
        /// <para>Return a Width of this list</para>
        /// <para>Quantity of columns will be - Width</para>
        /// </summary>
        public int Width 
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                if (hadBegin)
                {
                    return Width_y;
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// <para>Return a Lenght of this list</para>
        /// <para>If there will be zero rows, it will return 0</para>
        /// <para>Every column have a title name the first row.</para>
        /// </summary>
        public int Lenght 
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get 
            {
                if (hadBegin)
                {
                    // Lenght_x counts the title row, so a sheet with a header and 10 data rows
                    // gives Lenght_x = 11 and Lenght = 10.
                    return Lenght_x - 1;
                }
                else
                {
                    return 0;
                }
            }
        }
        /// <summary>
        /// Dispose the excel or close file
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            if (cellValues != null)
                cellValues.DisposeAllCollumn();
            if (dataValues != null)
                dataValues.DisposeAllCollumn();
            if (isDataValues)
            {
                // The workbook is closed only when isDataValues is set. Otherwise only the column
                // ranges are released and the workbook stays open.
                xlWorkbook.Close();
            }
        }
    }
}
