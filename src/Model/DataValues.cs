/*
 * Gives 1-based cell access to a SQLite table through an SQLReader opened on the module's
 * database, and passes join, group-by and copy operations on to that reader. Outside add mode,
 * reading or writing a cell loads the whole column into a ColumnValues held in mapping. WriteData
 * then sends only the columns marked changed back through UpdateData, clears them and disposes the
 * reader. In add mode the indexer works on a one-row buffer, tempValues, which AddRow appends and
 * Flush writes. The row count is cached and only recomputed after a call sets needUpdateLength.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Runtime.CompilerServices;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.Model;
using TeamMateVSTO.SuperModules.ViewModels.ViewModels;

namespace TeamMateVSTO.Model
{
    public class DataValues : IDisposable
    {
        private bool needDisposedSytem = false;
        public SQLReader dbReader;
        /// <summary>
        /// Keys are 1-based column indexes as given to the indexer; values are loaded columns, or
        /// null for columns registered in add mode.
        /// </summary>
        private Dictionary<int, ColumnValues> mapping = new Dictionary<int, ColumnValues>();
        private object[] tempValues;//cache value after add as new row;
        /// <summary>
        /// Lower bound on Length, so a smaller table still reports this many rows; Init sets it and
        /// UpdateLength resets it to zero.
        /// </summary>
        private int lengthTemp = 0;
        /// <summary>
        /// Slot count of tempValues, grown by one for each InsertNewColumn call.
        /// </summary>
        private int widthTemp = 0;
        private bool IsAdd = false;//create in template
        /// <summary>
        /// Column indexes registered with isRandom true; AddColumn passes membership in this list
        /// to each new ColumnValues.
        /// </summary>
        private List<int> NumericIndex = new List<int>();
        private SourceSM src;
        private string recordIdName;
        private int _Length = 0;
        /// <summary>
        /// When true, the next Length read queries the row count again; it is public so callers can
        /// force a refresh.
        /// </summary>
        public bool needUpdateLength = false;
        private int? _Width = new int?();
        /// <param name="IsAddMode_">Is add mode - means that we create a table with rows countRow_ for example</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Init(SourceSM sourseSM_, string RECORD_ID_NAME_, int countRow_ = 100, bool Istemp = false, bool IsAddMode_ = false)
        {
            // When dbReader is still null a new reader is opened below, including after WriteData
            // has set it to null; otherwise the existing reader is kept and only the source, id
            // name, length floor and mode are replaced.
            src = sourseSM_;
            recordIdName = RECORD_ID_NAME_;
            lengthTemp = countRow_;
            IsAdd = IsAddMode_;
            if (dbReader == null)
            {
                dbReader = new SQLReader(CModuleProperty.Instance.module_.dbProperty.FullPathDb, src.TableName, recordIdName, Istemp);
            }
        }
        /// <summary>
        /// Forwards to the reader, so a reader must already be open through the other Init
        /// overload.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Init()
        {
            dbReader.Init();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetReadingMethod(int idx, bool isRandom)
        {
            // Adding does not check for duplicates, but RemoveAll drops every copy, so one false
            // call undoes any number of true calls.
            if (isRandom)
                NumericIndex.Add(idx);
            else
                NumericIndex.RemoveAll(x => x == idx);

            // A column that is already loaded is switched in place; others pick the setting up
            // from NumericIndex when AddColumn loads them.
            if (mapping.ContainsKey(idx))
            {
                mapping[idx].SetReadingMethod(isRandom);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CopySQLiteSource(string dbname, string tablename)
        {
            dbReader.CopyFromSQLiteSource(dbname, tablename);
            // The copied rows change the count, so Length is recomputed on its next read.
            needUpdateLength = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void UpdateLength()
        {
            // Dropping the floor lets Length fall to the real row count, for example to 40 rows
            // instead of the default 100.
            lengthTemp = 0;
            needUpdateLength = true;
        }
        /// <summary>
        /// Count rows
        /// </summary>
        public int Length
        {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get
            {
                // Takes the larger of the database count and the floor: 40 rows with lengthTemp
                // 100 gives 100, and after UpdateLength it gives 40. Until the flag is set, the
                // cached value is returned unchanged, and it starts at 0.
                if (needUpdateLength)
                {
                    _Length = dbReader.GetCountRows();
                    if (_Length < lengthTemp)
                    {
                        _Length = lengthTemp;
                    }
                    needUpdateLength = false;
                }
                return _Length;
            }
        }
        /// <summary>
        /// number of Columns
        /// </summary>
        public int Width
        {
            [MethodImpl(MethodImplOptions.NoInlining)]

            get
            {
                // Recounts the reader's columns on every read, so the _Width increment made by
                // AddNewColumn is replaced by the fresh count.
                List<SQLColumn> sQLColumns = dbReader.Columns;
                _Width = sQLColumns.Count;
                return (int)_Width;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AddColumn(int y)
        {
            // Loads a column once; y is 1-based, so y = 1 reads dbReader.Columns[0].
            if (mapping.ContainsKey(y))
                return;
            // In add mode the cells live in tempValues, so only a null placeholder is recorded.
            if (IsAdd)
            {
                mapping.Add(y, null);
                return;
            }
            SQLColumn colSQl = dbReader.Columns.ToList()[y - 1];
            // Column settings come from the field list of src.test, matched by exact name; a
            // column with no match is treated as a calculated text column.
            CustomColumn testcolumn = CModuleProperty.Instance.module_.GetFieldItemsOfBranch(src.test).FirstOrDefault(x => x.ColumnName == colSQl.name);
            if (testcolumn == null)
            {
                testcolumn = new CustomColumn { Type2 = DataTypeTest.Text };
                testcolumn.IsCalc = true;
            }
            // Each ColumnValues is sized from Length, which may include the lengthTemp floor.
            int length = Length;
            ColumnValues reader = null;
            Type type = dbReader.DbTypeToType(colSQl.dbType);//types in this sql colomn
            string colname = colSQl.name;
            bool isNotRandomRead = NumericIndex.Contains(y);

            // For calculated columns the kind comes from the SQLite type and overrides the Text
            // default; any other type keeps the current Type2.
            if (testcolumn.IsCalc)
            {
                if (type == typeof(DateTime))
                    testcolumn.Type2 = DataTypeTest.Date;
                if (type == typeof(double))
                    testcolumn.Type2 = DataTypeTest.Numeric;
                if (type == typeof(string))
                    testcolumn.Type2 = DataTypeTest.Text;
            }

            // Time and Date both read DateTime? values, Numeric reads double? and the default
            // DataTypeTest reads strings; a Type2 that matches none of these leaves reader null,
            // and null is what gets stored.
            if (testcolumn.Type2 == DataTypeTest.Time)
            {
                reader = new ColumnValues(ResetEnumarator<DateTime?>.Make<string>(dbReader.GetEnumerator<DateTime?>, colname), length, testcolumn, isNotRandomRead);
            }
            else if (testcolumn.Type2 == DataTypeTest.Date)
            {
                reader = new ColumnValues(ResetEnumarator<DateTime?>.Make<string>(dbReader.GetEnumerator<DateTime?>, colname), length, testcolumn, isNotRandomRead);
            }
            else if (testcolumn.Type2 == DataTypeTest.Numeric)
            {
                reader = new ColumnValues(ResetEnumarator<Double?>.Make<string>(dbReader.GetEnumerator<Double?>, colname), length, testcolumn, isNotRandomRead);
            }
            else if (testcolumn.Type2 == default(DataTypeTest))
            {
                reader = new ColumnValues(ResetEnumarator<string>.Make<string>(dbReader.GetEnumerator<string>, colname), length, testcolumn, isNotRandomRead);
            }
            mapping.Add(y, reader);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InsertNewColumn(string name, DataTypeTest t)
        {
            DbType type;
            // Any kind other than Text, Numeric, Time or Date is stored as a string column.
            if (t == DataTypeTest.Text)
            {
                type = DbType.String;
            }
            else if (t == DataTypeTest.Numeric)
                type = DbType.Double;
            else if (t == DataTypeTest.Time)
                type = DbType.Time;
            else if (t == DataTypeTest.Date)
                type = DbType.Date;
            else
                type = DbType.String;

            AddNewColumn(name, type);
            // Array.Resize also allocates the buffer when tempValues is still null, so the
            // add-mode row has one slot for each column inserted here.
            widthTemp++;
            Array.Resize(ref tempValues, widthTemp);



        }
        /// <summary>
        /// get column names
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetColumns()
        {
            return dbReader.Columns.Select(x => x.name).ToList();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int GetColumnIndex(string name)
        {
            // Matching ignores case, and the returned index is 1-based like the indexer's y: for
            // columns ID and Name, "name" gives 2, and no match gives -1.
            var c = GetColumns();
            int index = 0;
            foreach (string item in c)
            {
                index++;
                if (item.ToUpper().Equals(name.ToUpper()))
                {
                    return index;
                }
            }
            return -1;
        }

        /// <summary>
        /// add new column and does not modify
        /// </summary>
        /// <param name="name"></param>
        /// <param name="type">DataType DbType.String/DbType.Double/DbType.Date</param>
        [MethodImpl(MethodImplOptions.NoInlining)]

        public void AddNewColumn(string name, DbType type)
        {
            dbReader.AddColumn(name, type, false);
            _Width++;
        }



        [MethodImpl(MethodImplOptions.NoInlining)]
        public void InnerJoin(List<CustomColumn> FieldItems1, List<CustomColumn> FieldItems2, List<CustomColumn> matchesItems1, List<CustomColumn> matchesItems2, SourceSM sourceData, SourceSM sourceData2, SourceSM destData)
        {
            // Join kind 1 is used here for the inner join; LeftJoin passes 2.
            dbReader.SelectJoin(1, FieldItems1, FieldItems2, matchesItems1, matchesItems2, sourceData.TableName, sourceData2.TableName, destData.TableName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LeftJoin(List<CustomColumn> FieldItems1, List<CustomColumn> FieldItems2, List<CustomColumn> matchesItems1, List<CustomColumn> matchesItems2, SourceSM sourceData, SourceSM sourceData2, SourceSM destData)
        {
            dbReader.SelectJoin(2, FieldItems1, FieldItems2, matchesItems1, matchesItems2, sourceData.TableName, sourceData2.TableName, destData.TableName);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int Count(SourceSM destData)
        {
            return dbReader.Count(destData.TableName);

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void RightJoin(List<CustomColumn> FieldItems1, List<CustomColumn> FieldItems2, List<CustomColumn> matchesItems1, List<CustomColumn> matchesItems2, SourceSM sourceData, SourceSM sourceData2, SourceSM destData)
        {
            // Runs a right join as the kind-2 join with the two sides swapped, so the second
            // source's fields, matches and table name come first; the length is then marked stale.
            dbReader.SelectJoin(2, FieldItems2, FieldItems1, matchesItems2, matchesItems1, sourceData2.TableName, sourceData.TableName, destData.TableName);
            needUpdateLength = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void CopyDataFromTable(List<CustomColumn> FieldItems, SourceSM sourceData)
        {
            // Copies the given fields from sourceData's table keyed by its RecordID, then marks
            // the length stale.
            dbReader.CopyColumn(FieldItems, sourceData.TableName, sourceData.RecordID);
            needUpdateLength = true;
        }
        /// <summary>
        /// Cells are addressed 1-based, with x as the row and y as the column, so [1,1] is the
        /// first cell.
        /// </summary>
        public Object this[int x, int y]
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                // In add mode the row number is ignored and slot y of the pending row is returned.
                if (IsAdd)
                {
                    return tempValues[y - 1];
                }
                if (!mapping.ContainsKey(y))//if we do not have a mapping, create it
                {
                    // The first access to a column loads all of its rows.
                    AddColumn(y);
                }

                return mapping[y][x - 1];
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                if (IsAdd)
                {
                    tempValues[y - 1] = value;
                    return;
                }
                if (!mapping.ContainsKey(y))//if we do not have a mapping, create it
                {
                    AddColumn(y);
                }
                // The column is marked changed before the bounds check, so WriteData keeps it even
                // when this write lands out of range.
                mapping[y].changed = true;
                // A row past the loaded column's Count is not stored, and the length is marked
                // stale instead; for example, x = 101 on a 100-row column.
                if (mapping[y].Count >= x)
                {
                    mapping[y][x - 1] = value;
                }
                else
                {
                    needUpdateLength = true;
                }


            }
        }
        /// <summary>
        /// add new row (temporary) in template where column is not store
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddRow()
        {

            int i;
            if (IsAdd)
            {
                dbReader.AddRow(tempValues);
                // After the row is handed over, the slots are reset to null so the next row starts
                // empty; outside add mode nothing happens.
                for (i = 0; i < tempValues.Length; i++)
                {
                    tempValues[i] = null;
                }
                needUpdateLength = true;
            }

        }
        /// <summary>
        /// write data in table tempory
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Flush()
        {
            // Writes only in add mode; otherwise this call has no effect.
            if (IsAdd)
            {
                dbReader.Flush();
                needUpdateLength = true;
            }

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisposeCollumn(int idx)
        {
            // Removing the entry makes the next indexer access reload the column from the
            // database.
            if (mapping.ContainsKey(idx))
            {
                mapping[idx] = null;
                mapping.Remove(idx);
            }

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisposeAllCollumn()
        {
            // Keys are copied first because removing from a Dictionary while enumerating it
            // throws.
            List<int> items = mapping.Select(x => x.Key).ToList();
            foreach (var x in items)
            {
                ColumnValues columnValues = mapping[x];
                if(columnValues != null)
                {
                    // Loaded columns release their memory and contents before the entry is
                    // dropped; null placeholders are only removed.
                    columnValues.ReleaseMemory();

                    columnValues.Clear();
                    mapping[x] = null;
                }
                else
                {
                    columnValues = mapping[x];
                    
                    if (columnValues != null )
                    columnValues.Clear();
                    mapping[x] = null;
                }
                mapping.Remove(x);
            }
            needUpdateLength = true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void WriteData()
        {
            List<int> items = mapping.Select(x => x.Key).ToList();
            foreach (int x in items)
            {
                // The first pass drops every column not marked changed, so UpdateData receives
                // only the columns written through the indexer.
                if (mapping[x].changed)
                    continue;
                ColumnValues columnValues = mapping[x];
                if (columnValues != null)
                {
                    columnValues.Clear();
                }
                mapping[x] = null;
                mapping.Remove(x);
            }

            // When nothing changed, no update is issued, but the reader is still disposed below.
            if (mapping.Count > 0)
            {
                try
                {
                    dbReader.UpdateData(mapping);
                }
                catch
                {
                    // A failed write still releases the columns and the reader, so that the next
                    // FlushAllData does not repeat it and fail every later run.
                    DisposeAllCollumn();
                    dbReader.Dispose();
                    dbReader = null;
                    throw;
                }
            }

            // After a successful update, the remaining columns are released the same way.
            items = mapping.Select(x => x.Key).ToList();
            foreach (int x in items)
            {
                ColumnValues columnValues = mapping[x];
                if (columnValues != null)
                {
                    columnValues.Clear();
                }
                mapping[x] = null;
                mapping.Remove(x);
            }
            needUpdateLength = true;

            // The reader is disposed and set to null after each call, so further cell access needs
            // Init with a source to open a new reader.
            if (dbReader != null)
            {
                dbReader.Dispose();
            }
            dbReader = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Dispose()
        {

            // In add mode nothing is released here, and the buffer and reader remain.
            if (IsAdd)
                return;

            // Outside add mode the columns are released, but the reader itself is not disposed
            // here.
            DisposeAllCollumn();
            mapping.Clear();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void GroupBy(List<CustomColumn> FieldsColumns_, List<string> lstOfOperations, List<string> listOfcolumnsForOperation, List<CustomColumn> groupByColumns, string sourceTableName, SourceSM dDestinationData)
        {
            // Groups the sourceTableName table and writes the result to the destination's table.
            dbReader.GroupBy(FieldsColumns_, lstOfOperations, listOfcolumnsForOperation, groupByColumns, sourceTableName, dDestinationData.TableName);
        }
    }
}
