/*
 * Wraps one table whose data sits either in an Excel worksheet, read and written through a
 * CellValuesByColumn view over its data range, or in a DataValues object for database sources. The
 * flags IsWorkbookData and IsDataBaseData pick the backend on each call, and the joins, filters,
 * appends, group-by and counts just pass through to dValues. When the matching flag is unset,
 * these calls do nothing or return -1, null or 0. Static dictionaries keyed by table name hold
 * cached DataValues and per-table flush threads shared by every instance. On the cached path, Init
 * sizes the data before the indexer is used, and Dispose finishes the sheet or writes the database
 * data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Excel;
using System.Runtime.CompilerServices;
using System.Threading;
using TeamMateVSTO.SuperModules.Model;

namespace TeamMateVSTO.Model
{
    public partial class AnyValuesCM : IDisposable
    {
        /// <summary>
        /// Shared by all instances and keyed by table name. FlushDateThread reads an entry for each
        /// write, and FlushAllData empties the dictionary after writing every entry.
        /// </summary>
        private static Dictionary<string, DataValues> DataValuesArrayThreadSafe;
        /// <summary>
        /// Holds at most one flush thread per table name. FlushData joins the existing thread
        /// before replacing it, and FlushAllData joins each thread before writing that table.
        /// </summary>
        private static Dictionary<string, Thread> ThreadsList;

        /// <summary>
        /// Column-wise view over the sheet's data rows, starting at row 2 below the header. Init
        /// and AddColumn rebuild it whenever the range changes.
        /// </summary>
        private CellValuesByColumn DataWorkbookSheet;


        private Microsoft.Office.Interop.Excel.Workbook WorkbookToSave;
        private Microsoft.Office.Interop.Excel.Worksheet WorkSheetToSave;
        /// <summary>
        /// Row count including the header row on the sheet path. Init sets countRow + 1, and Lenght
        /// subtracts the one again.
        /// </summary>
        private int Length;
        private int width;
        /// <summary>
        /// Gates Init and ApplyFormat, and makes Dispose close WorkbookToSave at the end.
        /// </summary>
        private bool IsInCashedVariable;
        /// <summary>
        /// Chooses in Dispose between writing the dValues data out and only releasing its columns.
        /// </summary>
        private bool isFileInRAM;
        public SourceSM SourceData;

        private bool IsWorkbookData;
        private bool IsDataBaseData;
        private bool IsFileExist;
        private DataValues dValues;
        /// <summary>
        /// Column that Dispose sorts the sheet by; it stays 0 until SetSortColumm is called, and
        /// zero or less skips the sort.
        /// </summary>
        private int sortIndex;

        [MethodImpl(MethodImplOptions.NoInlining)]
        static AnyValuesCM()
        {
            DataValuesArrayThreadSafe = new Dictionary<string, DataValues>();
            ThreadsList = new Dictionary<string, Thread>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FlushAllData()
        {
            // Each table's pending background thread is joined first, so the synchronous write
            // below never runs alongside a thread writing the same table.
            foreach (var item in DataValuesArrayThreadSafe)
            {
                if (ThreadsList.ContainsKey(item.Key))
                {
                    ThreadsList[item.Key].Join();
                }
                FlushData(item.Key);
            }
            // Only the data cache is emptied here; the joined threads stay in ThreadsList.
            DataValuesArrayThreadSafe.Clear();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FlushData(string tableName)
        {
            // Runs the write on the caller's thread and does not touch ThreadsList.
            FlushDateThread(tableName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void FlushData()
        {
            // Only database sources have cached data to write; all other sources return without
            // starting a thread.
            if(SourceData.TypeSource != TypeSourceEnum.Database)
            {
                return;
            }

            if(ThreadsList.ContainsKey(SourceData.TableName))
            {
                // Waits for the earlier write of this table to end before starting the next one.
                // This method therefore never has two writes of one table running at once. The
                // replacement thread keeps the default priority, not the Highest set below.
                ThreadsList[SourceData.TableName].Join();
                ThreadsList[SourceData.TableName] = new Thread(FlushDateThread);
                ThreadsList[SourceData.TableName].Start(SourceData.TableName);
                return;
            }

            // First flush for this table: the thread is registered and then started with the table
            // name as its argument.
            ThreadsList.Add(SourceData.TableName, new Thread(FlushDateThread));
            ThreadsList[SourceData.TableName].Priority = ThreadPriority.Highest;
            ThreadsList[SourceData.TableName].Start(SourceData.TableName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void FlushDateThread(object parameterObj)
        {
            // The argument is the table name passed through Thread.Start, or directly by the
            // static FlushData.
            var parameter = parameterObj.ToString();
            // Indexing the Dictionary throws KeyNotFoundException for a table that was never
            // cached; an entry that exists but is null is skipped.
            if (DataValuesArrayThreadSafe[parameter] != null)
            {
                DataValuesArrayThreadSafe[parameter].WriteData();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InnerJoin(List<CustomColumn> FieldItems1, List<CustomColumn> FieldItems2, List<CustomColumn> matchesItems1, List<CustomColumn> matchesItems2, SourceSM sourceData, SourceSM sourceData2, SourceSM destData)
        {
            if (IsDataBaseData)
            {
                // Each table operation below sets needUpdateLength on dValues after the data
                // changes.
                dValues.InnerJoin(FieldItems1, FieldItems2, matchesItems1, matchesItems2, sourceData, sourceData2, destData);
                dValues.needUpdateLength = true;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Filter(List<CustomColumn> fieldItems, List<CustomColumn> columns, List<string> filters, List<bool> conditionsAnd, SourceSM sourceData, SourceSM destData)
        {
            if (IsDataBaseData)
            {
                // Filter and Append call dbReader directly with the table names, rather than a
                // DataValues method taking the SourceSM objects.
                dValues.dbReader.Filter(fieldItems, columns, filters, conditionsAnd, sourceData.TableName, destData.TableName);
                dValues.needUpdateLength = true;
            }
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Append(List<CustomColumn> destFieldItems, List<CustomColumn> sourceFieldItems, SourceSM sourceData, SourceSM destData, string sourceNameColumn = "")
        {
            if (IsDataBaseData)
            {
                dValues.dbReader.Append(destFieldItems, sourceFieldItems, sourceData.TableName, destData.TableName, sourceNameColumn);
                dValues.needUpdateLength = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LeftJoin(List<CustomColumn> fieldItems1, List<CustomColumn> fieldItems2, List<CustomColumn> matchesItems1, List<CustomColumn> matchesItems2, SourceSM sourceData, SourceSM sourceData2, SourceSM destData)
        {
            if (IsDataBaseData)
            {
                dValues.LeftJoin(fieldItems1, fieldItems2, matchesItems1, matchesItems2, sourceData, sourceData2, destData);
                dValues.needUpdateLength = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Count(SourceSM destData)
        {
            if (IsDataBaseData)
            {
                // The count is stored on destData.CountRows as well as returned; -1 means the
                // source is not a database.
                destData.CountRows = dValues.Count(destData);
                return destData.CountRows;
            }

            return -1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RightJoin(List<CustomColumn> fieldItems1, List<CustomColumn> fieldItems2, List<CustomColumn> matchesItems1, List<CustomColumn> matchesItems2, SourceSM sourceData, SourceSM sourceData2, SourceSM destData)
        {
            if (IsDataBaseData)
            {
                dValues.RightJoin(fieldItems1, fieldItems2, matchesItems1, matchesItems2, sourceData, sourceData2, destData);
                dValues.needUpdateLength = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CopyDataFromTable(List<CustomColumn> FieldItems, SourceSM sourceData)
        {
            if (IsDataBaseData)
            {
                dValues.CopyDataFromTable(FieldItems, sourceData);
                dValues.needUpdateLength = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ApplyFormat(List<CustomColumn> fieldItems)
        {
            // Only cached Excel sources are formatted; everything else returns before touching the
            // sheet.
            if (!IsInCashedVariable)
            {
                return;
            }

            if (SourceData.TypeSource != TypeSourceEnum.Excel)
            {
                return;
            }

            var i = 1;
            // The larger of the expected size and the sheet's last used row is taken, so rows
            // already on the sheet get formatted too.
            Length = Math.Max(Length, SheetHelper.GetLastRowIndex(SourceData.Sheet));

            if(Length == 0)
            {
                return;
            }

            // Only named fields take a sheet column, so positions close up. With fields A, "" and
            // B, headers go to columns 1 and 2.
            foreach (CustomColumn item in fieldItems)
            {
                if (!string.IsNullOrEmpty(item.ColumnName))
                {
                    SheetHelper.SetColumnName(SourceData.Sheet, i++, item.ColumnName);
                    // Here i has already moved past the column just named, so i - 1 addresses it.
                    // The range runs from row 2 to Length and leaves the header unformatted.
                    Range range = WorkSheetToSave.Range[WorkSheetToSave.Cells[2, i - 1], WorkSheetToSave.Cells[Length, i - 1]];
                    if(item.Type2 == DataTypeTest.Date)
                    {
                        range.NumberFormat = Utils.ShortDateFormat;
                    }

                    if (item.Type2 == DataTypeTest.Time)
                    {
                        range.NumberFormat = "HH:mm";
                    }
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Init(List<CustomColumn> fieldItems, int countRow)
        {
            if (IsInCashedVariable)
            {
                // The extra row is the header, so countRow 100 gives Length 101.
                Length = countRow + 1;
                width = fieldItems.Count;

                if (SourceData.TypeSource == TypeSourceEnum.Database)
                {
                    var j = 0;
                    var k = 1;
                    foreach (CustomColumn item in fieldItems)
                    {
                        // Skips only fields that are both the record ID and calculated; a field
                        // with just one of these is still inserted.
                        if (!item.IsRECORD_ID || !item.IsCalc)
                        {
                            if (!string.IsNullOrEmpty(item.ColumnName))
                            {
                                // A repeated name gets a suffix from a counter shared by all
                                // duplicates. Fields Amount, Amount, Date, Date produce Amount,
                                // Amount(1), Date, Date(2).
                                if (dValues.GetColumnIndex(item.ColumnName) == -1)
                                {
                                    dValues.InsertNewColumn(item.ColumnName, item.Type2);
                                }
                                else
                                {
                                    string temp = item.ColumnName + "(" + k + ")";
                                    dValues.InsertNewColumn(temp, item.Type2);
                                    k = k + 1;
                                }
                                j++;
                            }
                        }
                    }

                    // j counts the inserted columns, and width is set one below it: 5 inserted
                    // columns give width 4.
                    width = j - 1;
                    dValues.Init();
                    dValues.needUpdateLength = true;
                }



                if (SourceData.TypeSource == TypeSourceEnum.Excel)
                {
                    var i = 1;
                    // Same sizing rule as in ApplyFormat, so the view below covers every existing
                    // row.
                    Length = Math.Max(Length, SheetHelper.GetLastRowIndex(SourceData.Sheet));
                    // i ends one above the number of named fields: 3 named fields leave i at 4 and
                    // width at 3.
                    foreach (CustomColumn item in fieldItems)
                    {
                        if (!string.IsNullOrEmpty(item.ColumnName))
                        {
                            i++;
                        }
                        
                    }

                    // Headers and number formats are written before the data view is built over
                    // rows 2 to Length.
                    ApplyFormat(fieldItems);
                    width = i - 1;
                    Range range = WorkSheetToSave.Range[WorkSheetToSave.Cells[2, 1], WorkSheetToSave.Cells[Length, width]];

                    DataWorkbookSheet = new CellValuesByColumn(range, true);
                }
            }
        }

        public object this[int x, int y]
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // The sheet is checked first, so it wins if both flags are set. With neither flag,
                // the getter returns null and the setter does nothing.
                if (IsWorkbookData)
                {
                    return DataWorkbookSheet[x, y];
                }

                if (IsDataBaseData)
                {
                    return dValues[x, y];
                }

                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (IsWorkbookData)
                {
                    DataWorkbookSheet[x, y] = value;
                    return;
                }

                if (IsDataBaseData)
                {
                    dValues[x, y] = value;
                }
            }
        }

        /// <summary>
        /// Database sources only; on sheet sources the call is ignored.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetReadingMethod(int idx, bool IsRandom)
        {
            if(IsDataBaseData)
            {
                dValues.SetReadingMethod(idx, IsRandom);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GroupBy(List<CustomColumn> fieldsColumns_, List<string> lstOfOperations, List<string> listOfcolumnsForOperation, List<CustomColumn> groupByColumns, string sourceTableName, SourceSM dDestinationData)
        {
            if (IsDataBaseData)
            {
                dValues.GroupBy(fieldsColumns_, lstOfOperations, listOfcolumnsForOperation, groupByColumns, sourceTableName, dDestinationData);
            }
        }

        /// <summary>
        /// Database sources only; sheet rows come from the Length set by Init.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddRow()
        {
            if (IsDataBaseData)
            {
                dValues.AddRow();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetNumberFormat(int column, string format)
        {
            // Sheet sources only; database sources ignore the format.
            if (IsWorkbookData)
            {
                DataWorkbookSheet.SetNumberFormat(column, format);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int AddColumn(string name, DataTypeTest type = DataTypeTest.Text)
        {
            // The view is released, the new header is written in row 1, and the view is rebuilt
            // over the widened range. The return value is the new 1-based column number, e.g. 4
            // when width was 3.
            if (IsWorkbookData)
            {
                width = width + 1;
                DataWorkbookSheet.DisposeAllCollumn();

                Range range = WorkSheetToSave.Range[WorkSheetToSave.Cells[2, 1], WorkSheetToSave.Cells[Length, width]];
                WorkSheetToSave.Cells[1, width] = name;

                DataWorkbookSheet = new CellValuesByColumn(range, true);
                return width;
            }

            if (IsDataBaseData)
            {
                // The database index comes from a name lookup after the insert, so it depends on
                // how dValues numbers its columns.
                dValues.InsertNewColumn(name, type);
                return dValues.GetColumnIndex(name);
            }

            return -1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetIndexColumn(CustomColumn field)
        {
            // A null field or a field without a name gives -1 on either path.
            if(field != null && !string.IsNullOrEmpty(field.ColumnName))
            {
                if (IsWorkbookData)
                {
                    int last = SheetHelper.GetLastRowIndex(WorkSheetToSave);
                    int k = SheetHelper.GetColumnIndexByName(WorkSheetToSave, field.ColumnName);
                    if (k >= 0)
                    {
                        // The range spans the found column's data rows, so its Column is the
                        // matched column number k.
                        Range range = WorkSheetToSave.Range[WorkSheetToSave.Cells[2, k], WorkSheetToSave.Cells[last, k]];
                        return range.Column;
                    }
                    return -1;
                }

                if (IsDataBaseData)
                {
                    return dValues.GetColumnIndex(field.ColumnName);
                }
            }
            return -1;
        }

        public int Width
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return width;
            }
        }

        public int Lenght
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // Length includes the header row, so the sheet path reports data rows only; 0
                // means neither backend is active.
                if (IsWorkbookData)
                {
                    return Length - 1;
                }
                if (IsDataBaseData)
                {
                    return dValues.Length;
                }

                return 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisposeColumns()
        {
            // When dValues exists, only its columns are released and the sheet view is left alone.
            if(dValues != null)
            {
                dValues.DisposeAllCollumn();
            }
            else if(DataWorkbookSheet != null)
            {
                DataWorkbookSheet.DisposeAllCollumn();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisposeColumn(int idx)
        {
            // Database sources only; there is no per-column release for the sheet view.
            if (dValues != null)
            {
                dValues.DisposeCollumn(idx);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetSortColumm(int idx)
        {
            // Only stored here; Dispose uses it after the data is complete.
            sortIndex = idx;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {
            if (DataWorkbookSheet != null)
            {
                // The view is released before the sheet is read back. Length is then recomputed
                // from the sheet's last row, so rows written through the indexer are counted.
                DataWorkbookSheet.DisposeAllCollumn();

                Length = SheetHelper.GetLastRowIndex(WorkSheetToSave);

                if (IsFileExist)
                {
                    // Length of at least 2 means there is at least one data row under the header.
                    if (Length >= 2)
                    {
                        // Sorting happens before the ID column is inserted, so sortIndex still
                        // refers to the original column positions and the IDs follow the sorted
                        // order.
                        if(sortIndex > 0)
                        {
                            SheetHelper.SortColumn(WorkSheetToSave, sortIndex, XlSortOrder.xlAscending);
                        }

                        ((Range)((Worksheet)WorkSheetToSave).Columns[1]).EntireColumn.Insert(Type.Missing, Type.Missing);

                        // The insert shifted every existing column right by one; the new first
                        // column is headed with SourceData.RecordID.
                        WorkSheetToSave.Cells[1, 1].Value2 = SourceData.RecordID;

                        Range range = WorkSheetToSave.Range[WorkSheetToSave.Cells[2, 1], WorkSheetToSave.Cells[Length, 1]];
                        // Fills the inserted column with record IDs: each data row's formula gives
                        // its number below the header, and ReplaceFormulaByValues then freezes
                        // the results. With Length 10 the range is rows 2 to 10 and the IDs are 1
                        // to 9.
                        range.FormulaR1C1 = "=ROW()-1";

                        SheetHelper.ReplaceFormulaByValues(range);
                    }

                    // Data rows only: with Length 1, a header alone, this gives 0. It is set
                    // whether or not the ID column was added.
                    SourceData.CountRows = Length - 1;

                    WorkSheetToSave.AutoFilterMode = false;
                }
            }

            if (dValues != null)
            {
                // Data kept in memory is written out; otherwise only the column resources are
                // released.
                if (isFileInRAM)
                {
                    dValues.WriteData();
                }
                else
                {                   
                    dValues.DisposeAllCollumn();
                }

                // The count is refreshed after Flush and UpdateLength, so CountRows matches the
                // stored table.
                if (IsFileExist)
                {
                    dValues.Flush();
                    dValues.UpdateLength();

                    SourceData.CountRows = dValues.Length;
                }
            }

            // Closes the workbook opened for the cached path, after the sheet and data work above.
            if(IsInCashedVariable)
            {
                WorkbookToSave.Close(Type.Missing, Type.Missing, Type.Missing);
            }
        }

        /// <summary>
        /// Does nothing; writing happens in the FlushData methods and in Dispose.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Flush()
        {
        }
    }
}
