/*
 * Wraps one SQLite database file and one working table, tableName. The constructor prepares the
 * file, opens a single shared connection and command, and builds a SQLite.SQLiteHelper and a bulk
 * writer for that table. Init must register the table's columns with the bulk writer before AddRow
 * is used, and Flush or Dispose pushes out the rows that remain. The other methods build SQL text
 * from column lists and run it through the helper to copy, join, append, filter, group or extend
 * tables in the same database. Columns reads the live schema on every access, so it reflects
 * CreateTable and AddColumn calls made earlier.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Linq;
using TeamMateVSTO.Model;
using OZxTKXuvsl9D34LWhP;

namespace TeamMateVSTO.SuperModules.ViewModels.ViewModels
{
    public class SQLReader : IDisposable
    {
        /// <summary>
        /// File path used both by OpenDatabase and by the connection string built in the
        /// constructor.
        /// </summary>
        private string path;
        private string tableName;
        /// <summary>
        /// When true, OpenDatabase deletes any existing file at path and creates a new empty one.
        /// </summary>
        private bool fastWrite;
        /// <summary>
        /// The single open connection, shared by the helper's command, both kinds of bulk writer
        /// and the enumerators.
        /// </summary>
        private SQLiteConnection connect;
        /// <summary>
        /// Command handed to the helper; it is disposed in Dispose.
        /// </summary>
        private SQLiteCommand cmd;
        /// <summary>
        /// Bulk writer for tableName used by AddRow; its parameters are added by Init, not by the
        /// constructor.
        /// </summary>
        private SQLiteBulkInsert bulk;

        /// <summary>
        /// Record id column name: skipped when copying a schema, used as the key for the bulk
        /// writers and as the first column of created tables.
        /// </summary>
        private string xColumnName;

        private SQLite.SQLiteHelper helper;

        /// <summary>
        /// Opens the database file at path (a temporary one is made anew) and prepares the helper
        /// and the bulk writer for tableName, whose record id column is xColumnName.
        /// </summary>
        public SQLReader(string path, string tableName, string xColumnName, bool fastWrite)
        {
            this.path = path;
            this.tableName = tableName;
            this.xColumnName = xColumnName;
            this.fastWrite = fastWrite;
            // Runs before the connection is built so that, in fastWrite mode, the old file is
            // already replaced when Open runs; its bool result is not checked here.
            OpenDatabase();
            connect = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = path }.ToString());
            connect.Open();
            cmd = connect.CreateCommand();
            helper = new SQLite.SQLiteHelper(cmd);
            // Created with no parameters; Init adds them once the table and its schema exist.
            bulk = new SQLiteBulkInsert(connect, tableName, xColumnName);
        }

        /// <summary>
        /// Registers every column except the first with the bulk writer, in schema order, so each
        /// AddRow array must hold values in that order with the id left out. Example: with columns
        /// id, A, B the parameters are A then B, and AddRow takes {a, b}. If Columns comes back
        /// empty, nothing is registered.
        /// </summary>
        public void Init()
        {
            // Starts at 1 because CopyFromSQLiteSource and CreateTable both put the id column
            // first.
            for (int i = 1; i < Columns.Count; i++)
            {
                var c = Columns[i];
                bulk.AddParameter(c.name, c.dbType);
            }
        }


        /// <summary>
        /// Attaches the database file strDB, reads the schema of tableName2 from it, and creates
        /// tableName here with an autoincrement integer id first and the remaining source columns
        /// after it with mapped types. It then copies the rows with one statement. The helper's
        /// fast mode is on for the whole operation and is switched off at the end only when no step
        /// throws.
        /// </summary>
        public void CopyFromSQLiteSource(String strDB, String tableName2)
        {
            helper.EnableFast();
            // The second argument is the same value later passed to GetColumnStatus, so the schema
            // read targets the attached database.
            helper.AttachDatabase(strDB, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3352));
            DataTable tables = helper.GetColumnStatus(tableName2, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3352));
            string colDef = "";
            var newTable = new SQLite.SQLiteTable(tableName);
            newTable.Columns.Add(new SQLite.SQLiteColumn()
            {
                ColumnName = xColumnName,
                AutoIncrement = true,
                ColDataType = SQLite.ColType.Integer
            });
            for (int i = 0; i < tables.Rows.Count; i++)
            {
                // Text is the default when the source type matches none of the strings checked
                // below.
                var colType = SQLite.ColType.Text;
                // Only the source name is lowercased before comparing, so xColumnName must itself
                // be lowercase for the source's id column to be skipped; the new table already has
                // its own id column.
                if (tables.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3092)].ToString().ToLower() == xColumnName)
                    continue;
                // The type cell is compared against a series of strings. A later match overwrites
                // an earlier one, and a type matching none of them stays Text.
                if (tables.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3356)].Equals(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3360)))
                    colType = SQLite.ColType.Integer;
                if (tables.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3356)].Equals(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3364)))
                    colType = SQLite.ColType.Decimal;
                if (tables.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3356)].Equals(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3368)))
                    colType = SQLite.ColType.Text;
                if (tables.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3356)].Equals(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3372)))
                    colType = SQLite.ColType.DateTime;
                if (tables.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3356)].Equals(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3368)))
                    colType = SQLite.ColType.Text;
                if (tables.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3356)].Equals(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3376)))
                    colType = SQLite.ColType.Double;
                if (tables.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3356)].Equals(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3380)))
                    colType = SQLite.ColType.Real;
                if (tables.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3356)].Equals(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3384)))
                    colType = SQLite.ColType.Varchar;
                if (tables.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3356)].Equals(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3388)))
                    colType = SQLite.ColType.Bool;
                // Columns are appended in source order after the id, so the new table's order
                // matches the order of names in colDef.
                newTable.Columns.Add(new SQLite.SQLiteColumn()
                {
                    ColumnName = tables.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3092)].ToString(),
                    ColDataType = colType
                }
            );
                // Each copied name is wrapped in a prefix and a suffix. After the loop the final
                // two characters of the whole text are removed, which trims the last suffix.
                colDef += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3260) + tables.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3092)]?.ToString() + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3392);
            }

            // If every source column was skipped, colDef is empty and Remove throws
            // ArgumentOutOfRangeException.
            colDef = colDef.Remove(colDef.Length - 2, 2);

            // The table must exist before the copy statement below runs, because that statement
            // writes into tableName.
            helper.CreateTable(newTable, allowDrops: false);
            // The statement gets the source table, the column list and the destination table; the
            // id column is not in the list.
            helper.Execute(String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3396), tableName2, colDef, tableName));
            helper.DisableFast();
        }

        /// <summary>
        /// Hands one row to the bulk writer; the array must match the parameters set by Init in
        /// count and order. Flush or Dispose pushes any rows the writer still holds.
        /// </summary>
        public void AddRow(object[] values)
        {
            bulk.Insert(values);
        }

        /// <summary>
        /// Writes the values in dicColumns into tableName row by row while a cancellable progress
        /// display is shown. Key k refers to Columns[k - 1], and each value list is read by row
        /// index. The first entry's count sets the number of rows. If the table already has rows,
        /// row i updates the record with id i + 1; if the table is empty, rows are inserted.
        /// </summary>
        public void UpdateData(Dictionary<int, ColumnValues> dicColumns)
        {
            using (var p = new Forms.Common.ProgressFactory(Forms.BaseForm.model_, showProgress: true))
            {
                try
                {
                    // The current row count decides between update mode and insert mode for the
                    // whole call.
                    int count = GetCountRows();                                        

                    // A separate bulk writer is used, so the parameters set here leave the AddRow
                    // writer unchanged.
                    SQLiteBulkInsert bulkUpdate = new SQLiteBulkInsert(connect, tableName, xColumnName);

                    int valueCount = dicColumns.Count;

                    // In update mode the id parameter comes first and takes one extra slot.
                    // Example: keys {2, 3} give parameters id, Columns[1], Columns[2] and a values
                    // array of length 3.
                    if (count > 0)
                    {                        
                        bulkUpdate.AddParameter(xColumnName, DbType.Int32);
                        valueCount++;
                        foreach (var dd in dicColumns)
                        {
                            // A key of 0 adds no parameter in update mode.
                            if (dd.Key != 0)
                            {
                                SQLColumn c = Columns[dd.Key - 1];
                                bulkUpdate.AddParameter(c.name, c.dbType);
                            }
                        }
                    }
                    else
                    {
                        foreach (var dd in dicColumns)
                        {
                            SQLColumn c = Columns[dd.Key - 1];
                            bulkUpdate.AddParameter(c.name, c.dbType);
                        }
                    }

                    // One array is reused for every row; each pass overwrites the values of the
                    // previous row.
                    object[] values = new object[valueCount];

                    // With an empty dicColumns, FirstOrDefault gives a pair whose Value is null,
                    // and reading Count then throws NullReferenceException.
                    int max = dicColumns.FirstOrDefault().Value.Count;
                    string desc = Localization.MessagesRes.CacheTableHelper_WritingResults;

                    for (int i = 0; i < max; i++)
                    {
                        int valueIndex = 0;
                        if (count > 0)
                        {
                            // The ids are taken to run 1..n with no gaps, as on a freshly filled
                            // autoincrement table. Example: i = 0 updates id 1.
                            values[valueIndex++] = ((i + 1));
                        }

                        // This walks the same dictionary as the parameter loop above, so the
                        // values line up with the parameters in the same order.
                        foreach (var dd in dicColumns)
                        {
                            values[valueIndex++] = dd.Value[i];
                        }                        

                        if (count > 0)
                        {
                            bulkUpdate.Update(values);
                        }
                        else
                        {
                            bulkUpdate.Insert(values);
                        }

                        // The progress text is updated on rows 0, 23500, 47000 and so on.
                        // Cancellation is checked only at those rows, and a cancel returns before
                        // the Flush call below.
                        if (i % 23500 == 0)
                        {
                            p.SetStep(string.Format(desc, i, Forms.Common.ProgressFactory.AdditionalDescription), p.caller);
                            if (p.CancelToken)
                            {
                                return;
                            }
                        }

                    }
                    // Writes any rows the update writer still holds.
                    bulkUpdate.Flush();
                    bulkUpdate = null;
                    values = null;
                }
                catch(Exception ex)
                {
                    // A bare throw keeps the original stack trace, and the using block still
                    // disposes the progress display.
                    throw;
                }
            }
        }

        /// <summary>
        /// In fastWrite mode any existing file at path is deleted and a new empty database file is
        /// created. Otherwise a file is created only when none exists. Returns true if these steps
        /// succeed and false if any of them throws; the exception details are dropped.
        /// </summary>
        public bool OpenDatabase()
        {
            bool b;
            try
            {
                if (fastWrite)
                {
                    if (File.Exists(path))
                        File.Delete(path);

                    SQLiteConnection.CreateFile(path);
                }
                else if (!File.Exists(path))
                    SQLiteConnection.CreateFile(path);
                b = true;
            }
            catch (Exception emsg)
            {
                b = false;
            }
            return b;

        }

        /// <summary>
        /// Returns the first field of each row from the helper's table list, in the order the
        /// helper returns them.
        /// </summary>
        public List<string> GetTables()
        {
            List<string> list = new List<string>();
            DataTable tableList = helper.GetTableList();
            for (int i = 0; i < tableList.Rows.Count; i++) {
                list.Add(tableList.Rows[i][0].ToString());
            }

            return list;
        }

        /// <summary>
        /// Rebuilds the column list of tableName on every get, so a loop that reads it each time
        /// repeats the schema query. Any exception returns the list built so far, which may be
        /// empty. The type string that CopyFromSQLiteSource maps to Integer maps here to
        /// DbType.Double. The strings that TypeToString produces for String, DateTime, Time and
        /// Double map back to those same DbTypes here.
        /// </summary>
        public List<SQLColumn> Columns
        {
            get
            {
                List<SQLColumn> list = new List<SQLColumn>();

                try
                {
                    DataTable colStatus = helper.GetColumnStatus(tableName, "");

                    for (int i = 0; i < colStatus.Rows.Count; i++)
                    {
                        var col = new SQLColumn();
                        col.name = colStatus.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3092)].ToString();
                        // String is the default; a later matching check overwrites an earlier one.
                        col.dbType = DbType.String;

                        if (colStatus.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3356)].ToString() == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3380))
                        {
                            col.dbType = DbType.Double;
                        }

                        if (colStatus.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3356)].ToString() == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3360))
                        {
                            col.dbType = DbType.Double;
                        }

                        if (colStatus.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3356)].ToString() == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3400))
                        {
                            col.dbType = DbType.DateTime;
                        }

                        if (colStatus.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3356)].ToString() == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3404))
                        {
                            col.dbType = DbType.Time;
                        }

                        if (colStatus.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3356)].ToString() == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3372))
                        {
                            col.dbType = DbType.DateTime;
                        }

                        if (colStatus.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3356)].ToString() == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3368))
                        {
                            col.dbType = DbType.String;
                        }

                        if (colStatus.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3356)].ToString() == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3388))
                        {
                            col.dbType = DbType.Boolean;
                        }

                        if (colStatus.Rows[i][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3356)].ToString() == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3384))
                        {
                            col.dbType = DbType.String;
                        }


                        list.Add(col);
                    }
                }
                catch (Exception)
                {
                }
                return list;
            }
        }

        /// <summary>
        /// Runs a scalar query on tableNameDest built from a format string and converts the result
        /// with ToInt.
        /// </summary>
        public int Count(string tableNameDest)
        {
            var o = helper.ExecuteScalar(String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3408), tableNameDest));
            return o.ToInt();
        }

        /// <summary>
        /// Builds one statement that writes the enabled columns of both tables into tableNameDest.
        /// typeJoin 1, 2 or 3 picks a join template; any other value runs only the head of the
        /// statement. matchesColumns1 and matchesColumns2 are paired by index, so the second list
        /// needs at least as many entries as the first. If columns2 has no entry flagged as both
        /// record id and calculated, FirstOrDefault returns null and reading ColumnName throws
        /// NullReferenceException.
        /// </summary>
        public void SelectJoin(int typeJoin, List<CustomColumn> columns1, List<CustomColumn> columns2,  List<CustomColumn> matchesColumns1, List<CustomColumn> matchesColumns2, string tableName1, string tableName2, string tableNameDest)
        {            
            string colDef = "";
            string fieldDef = "";
            string filtersql = "";

            string id_column2 = columns2.FirstOrDefault(x => x.IsRECORD_ID && x.IsCalc).ColumnName;

            // The separator is added only between entries. Each column goes into colDef with its
            // table, source name and range name, and into fieldDef by its range name.
            foreach (var dd in columns1.Where(x => x.IsEnabled))
            {
                if (!String.IsNullOrEmpty(colDef))
                    colDef += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464);

                if (!String.IsNullOrEmpty(fieldDef))
                    fieldDef += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464);

                colDef += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3412), tableName1, dd.ColumnName, dd.RangeName);
                fieldDef += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3416), dd.RangeName);
            }

            // Here the separator is added before every entry, so at least one enabled column in
            // columns1 is required.
            foreach (var dd in columns2.Where(x => x.IsEnabled))
            {
                colDef += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464);
                colDef += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3412), tableName2, dd.ColumnName, dd.RangeName);
                fieldDef += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464);
                fieldDef += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3416), dd.RangeName);

                // Every enabled columns2 entry except the calculated record id also goes into
                // filtersql; the record id is passed separately as id_column2.
                if (!(dd.IsRECORD_ID & dd.IsCalc))
                {
                    if (!String.IsNullOrEmpty(filtersql))
                        filtersql += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464);

                    filtersql += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3420), tableName2, dd.ColumnName, dd.RangeName);
                }

            }

            string OnCondition = "";

            for (int i = 0; i < matchesColumns1.Count; i++)
            {
                if (i > 0)
                    OnCondition += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3424);

                OnCondition += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3260) + matchesColumns1[i].ColumnName + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3264);
            }



            string relationalTableColumns = "";
            // Lists the matchesColumns2 names; the loop bound is matchesColumns1.Count, which ties
            // the two lists together.
            for (int i = 0; i < matchesColumns1.Count; i++)
            {
                if (i > 0)
                    relationalTableColumns += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3424);

                relationalTableColumns += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3260) + matchesColumns2[i].ColumnName + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3264);
            }


            // A leading separator is added only to non-empty lists, so the template's slot stays
            // empty when nothing was collected.
            if (!String.IsNullOrEmpty(filtersql))
                filtersql = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464) + filtersql;

            if (!String.IsNullOrEmpty(relationalTableColumns))
                relationalTableColumns = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464) + relationalTableColumns;

            // Takes table2, its id column, the filter list and the match columns, and is then
            // followed by one condition per match pair joined by the same string.
            string relationalSql = String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3428), tableName2, id_column2, filtersql, relationalTableColumns);

            for (int i = 0; i < matchesColumns1.Count; i++)
            {
                if (i > 0)
                    relationalSql += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3424);

                relationalSql += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3432), tableName1, matchesColumns1[i].ColumnName, tableName2, matchesColumns2[i].ColumnName);
            }


            // Shared head of the statement: the field list, the destination and the column list.
            string sql = String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3436), fieldDef, tableNameDest, colDef);

            switch (typeJoin)
            {
                // Case 1 has its own template and puts table2's match column first in each pair
                // condition. Cases 2 and 3 share a template that also takes xColumnName, differ
                // only in the join string, and put table1's column first. Both of those end with a
                // clause on table2's id column.
                case 1:
                    string JoinType = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3440);
                    sql += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3444), tableName1, JoinType, tableName2, relationalSql);

                    for (int i = 0; i < matchesColumns1.Count; i++)
                    {
                        if (i > 0)
                            sql += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3448);

                        sql += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3452), tableName2, matchesColumns2[i].ColumnName, tableName1, matchesColumns1[i].ColumnName);
                    }
                    break;

                case 2:
                    JoinType = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3456);
                    sql += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3460), tableName1, tableName2, xColumnName, JoinType, relationalSql);

                    for (int i = 0; i < matchesColumns1.Count; i++)
                    {
                        if (i > 0)
                            sql += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3228);

                        sql += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3452), tableName1, matchesColumns1[i].ColumnName, tableName2, matchesColumns2[i].ColumnName);
                    }
                    sql += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3464), tableName2, id_column2);
                    break;

                case 3:
                    JoinType = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3468);
                    sql += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3460), tableName1, tableName2, xColumnName, JoinType, relationalSql);

                    for (int i = 0; i < matchesColumns1.Count; i++)
                    {
                        if (i > 0)
                            sql += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3228);

                        sql += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3452), tableName1, matchesColumns1[i].ColumnName, tableName2, matchesColumns2[i].ColumnName);
                    }
                    sql += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3464), tableName2, id_column2);
                    break;

            }




            // Names and range names are placed into the SQL as text and the statement runs once
            // with no parameters.
            helper.Execute(sql);
        }

        /// <summary>
        /// DBNull becomes an empty string. Any other value is converted with Convert.ToString,
        /// which turns a plain null into an empty string, and then every occurrence of one string
        /// is replaced with another. It is used on the values that Append and Filter place into SQL
        /// text.
        /// </summary>
        private string SqlEscape(object usString)
        {
            if (usString is DBNull)
                return "";
            return System.Convert.ToString(usString).Replace(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3152), dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3156));
        }

        /// <summary>
        /// Copies sourceColumns from tableName1 into tableNameDest, pairing each source column with
        /// the destination column that has the same Name. When no destination matches,
        /// destinationColumn is null and String.Format writes empty text in its place. The optional
        /// sourceNameColumn receives a value built from the escaped tableName1.
        /// </summary>
        public void Append(List<CustomColumn> destColumns, List<CustomColumn> sourceColumns, string tableName1, string tableNameDest, string sourceNameColumn)
        {
            string colDef = "";
            string fieldDef = "";

            foreach (var dd in sourceColumns)
            {
                if (!String.IsNullOrEmpty(colDef))
                    colDef += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464);

                if (!String.IsNullOrEmpty(fieldDef))
                    fieldDef += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464);

                var destinationColumn = destColumns.FirstOrDefault(x => x.Name == dd.Name)?.ColumnName;
                colDef += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3472), dd.ColumnName, destinationColumn);
                fieldDef += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3416), destinationColumn);
            }

            // Separators are added only when earlier entries exist, so an empty sourceColumns list
            // still gives a well-formed list with only this column.
            if (!String.IsNullOrEmpty(sourceNameColumn))
            {

                if (!String.IsNullOrEmpty(fieldDef))
                    fieldDef += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464);

                if (!String.IsNullOrEmpty(colDef))
                    colDef += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464);

                fieldDef += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3416), sourceNameColumn);
                colDef += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3476), SqlEscape(tableName1));
            }

            // The same head template is used by Filter and GroupBy: field list, destination,
            // column list and source table.
            string sql = String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3480), fieldDef, tableNameDest, colDef, tableName1);

            helper.Execute(sql);
        }

        /// <summary>
        /// filterColumns and filters are paired by index. conditionsAnd[i] sets how condition i
        /// joins condition i + 1: true picks one joiner and false picks the other. The false case
        /// also marks condition i and the condition after it with extra strings. Example: with
        /// conditionsAnd [false], condition 0 gets the notCompared string and condition 1 gets the
        /// other joiner plus the unionQuery string. conditionsAnd needs at least filters.Count - 1
        /// entries.
        /// </summary>
        public void Filter(List<CustomColumn> columns, List<CustomColumn> filterColumns, List<string> filters, List<Boolean> conditionsAnd, string tableName1, string tableNameDest)
        {
            string colDef = "";
            string fieldDef = "";
            foreach (var dd in columns)
            {
                if (!String.IsNullOrEmpty(colDef))
                    colDef += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464);

                if (!String.IsNullOrEmpty(fieldDef))
                    fieldDef += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464);

                colDef += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3484), tableName1, dd.ColumnName, dd.RangeName);
                fieldDef += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3416), dd.RangeName);
            }

            string sql = String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3480), fieldDef, tableNameDest, colDef, tableName1);
            string filtersql = "";
            bool unionQuery = false;
            for (int i = 0; i < filters.Count; i++)
            {
                // On the last condition the index bound makes notCompared false, so only
                // conditions that have a follower get that string.
                var notCompared = i < conditionsAnd.Count && conditionsAnd[i] == false ? true : false;

                if (i > 0) {
                    unionQuery = !conditionsAnd[i - 1];
                    filtersql += !unionQuery ? dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3448) : dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3488);
                }

                // Only the filter value is escaped; the table and column names go in as text.
                filtersql += string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3492), tableName1, filterColumns[i].ColumnName, SqlEscape(filters[i]),
                    notCompared ? dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2340) : "", unionQuery ? dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2344) : "");
            }

            // Appended even when filters is empty, in which case the clause gets an empty list.
            sql += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3496), filtersql);

            helper.Execute(sql);
        }

        /// <summary>
        /// Writes tableNameSource into tableNameDest, grouped by groupByColumns, with one aggregate
        /// per entry of lstOfOperations. A repeated ColumnName in columns gets a suffix built from
        /// k, which counts repeats from 1 across the whole list. Example: columns A, B, A give A, B
        /// and A with k = 1. Calculated columns appear only in the field list, because the
        /// aggregate expressions below supply their values.
        /// </summary>
        public void GroupBy(List<CustomColumn> columns, List<string> lstOfOperations, List<string> listOfColumnsForOperation, List<CustomColumn> groupByColumns, string tableNameSource, string tableNameDest)
        {
            string colDef = "";
            string fieldDef = "";
            string groupby_sql = "";

            List<CustomColumn> columnGroup = new List<CustomColumn>();

            int k = 1;
            foreach (var dd in columns)
            {
                bool AlreadyExists = columnGroup.Any(x => x.ColumnName == dd.ColumnName);
                if (!AlreadyExists)
                {
                    columnGroup.Add(dd);

                    if (!String.IsNullOrEmpty(fieldDef))
                        fieldDef += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464);

                    if (!dd.IsCalc)
                    {
                        if (!String.IsNullOrEmpty(colDef))
                            colDef += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464);

                        colDef += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3484), tableNameSource, dd.Name, dd.ColumnName);
                    }

                    fieldDef += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3416), dd.Name);
                }
                else
                {
                    if (!String.IsNullOrEmpty(fieldDef))
                        fieldDef += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464);

                    if (!dd.IsCalc)
                    {
                        if (!String.IsNullOrEmpty(colDef))
                            colDef += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464);

                        colDef += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3484), tableNameSource, dd.Name + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2340) + k + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2344), dd.ColumnName + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2340) + k + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2344));
                    }

                    fieldDef += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3416), dd.Name + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2340) + k + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(2344));
                    k++;
                }
            }

            // Each aggregate starts with a separator, so at least one non-calculated column must
            // already be in colDef.
            for (int i = 0; i < lstOfOperations.Count; i++)
            {
                colDef += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464);

                string op = lstOfOperations[i].ToUpper();

                // Operation i checks the type of columns[columns.Count - lstOfOperations.Count +
                // i], so the last entries of columns must be the operation outputs in the same
                // order. Example: with 5 columns and 2 operations, the checks use columns[3] and
                // columns[4].
                if ((op == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3500) || op == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3504) || op == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3508)) && columns[columns.Count - lstOfOperations.Count + i].Type2 != DataTypeTest.Numeric)
                {
                    // The name is uppercased only for these comparisons; the original text is what
                    // goes into the SQL.
                    colDef += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3512) + listOfColumnsForOperation[i] + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3516), lstOfOperations[i]);
                }
                else if (op == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3500) || op == dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3520))
                {
                    colDef += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3524) + listOfColumnsForOperation[i] + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3528), lstOfOperations[i]);
                }
                else
                {
                    colDef += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3532) + listOfColumnsForOperation[i] + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3536), lstOfOperations[i]);
                }

            }

            string sql = String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3480), fieldDef, tableNameDest, colDef, tableNameSource);

            // Group-by columns are deduplicated by ColumnName, keeping the first occurrence in its
            // original order.
            List<CustomColumn> GroupByColumsn = new List<CustomColumn>();
            for (int i = 0; i < groupByColumns.Count; i++)
            {
                var columnWhatIsInGroupBy = GroupByColumsn.Any(x => x.ColumnName == groupByColumns[i].ColumnName);
                if (!columnWhatIsInGroupBy)
                {
                    GroupByColumsn.Add(groupByColumns[i]);
                    if (!String.IsNullOrEmpty(groupby_sql))
                        groupby_sql += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464);

                    groupby_sql += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3540) + groupByColumns[i].ColumnName + dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3544);
                }

            }
            sql += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3548), groupby_sql);

            helper.Execute(sql);
        }

        /// <summary>
        /// Builds one statement from xColumnName, tableName and record_ID, then appends a selection
        /// of every FieldItems column from sourceTableName.
        /// </summary>
        public void CopyColumn(List<CustomColumn> FieldItems, string sourceTableName, string record_ID)
        {
            string sql = string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3552), xColumnName, tableName, record_ID);

            string youSelect = "";
            foreach (var di in FieldItems)
            {
                if (!String.IsNullOrEmpty(youSelect)) youSelect += dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(464);
                youSelect += String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3416), di.ColumnName);
            }
            sql += string.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3556), youSelect, sourceTableName);
            helper.Execute(sql);
        }

        /// <summary>
        /// The SQL type text comes from TypeToString, and autoincrement picks a different template.
        /// Parameters already registered by Init do not change, so a column added after Init is
        /// absent from AddRow.
        /// </summary>
        public void AddColumn(string name, DbType type, bool autoincrement = false)
        {
            if (autoincrement)
            {
                helper.Execute(String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3560), tableName, name, TypeToString(type)));
            }
            else
            {
                helper.Execute(String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3564), tableName, name, TypeToString(type)));
            }
        }

        /// <summary>
        /// Date, DateTime and Time map to DateTime, and Decimal maps to Double. Every type not
        /// listed, Boolean included, maps to string.
        /// </summary>
        public Type DbTypeToType(DbType dbtype)
        {
            Type result;
            switch (dbtype)
            {
                case DbType.Int32:
                    result = typeof(Int32);
                    break;

                case DbType.String:
                    result = typeof(string);
                    break;

                case DbType.DateTime:
                    result = typeof(DateTime);
                    break;

                case DbType.Date:
                    result = typeof(DateTime);
                    break;

                case DbType.Double:
                    result = typeof(Double);
                    break;

                case DbType.Decimal:
                    result = typeof(Double);
                    break;

                case DbType.Time:
                    result = typeof(DateTime);
                    break;
                default:
                    result = typeof(string);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Date and DateTime share one string, and String shares its string with the default. The
        /// strings for Int32 and Decimal are not among those Columns checks, so columns added with
        /// those types read back as DbType.String.
        /// </summary>
        public string TypeToString(DbType type)
        {
            string result;
            switch (type)
            {
                case DbType.Int32:
                    result = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3568);
                    break;

                case DbType.String:
                    result = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3384);
                    break;

                case DbType.DateTime:
                    result = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3400);
                    break;

                case DbType.Time:
                    result = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3404);
                    break;

                case DbType.Date:
                    result = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3400);
                    break;

                case DbType.Double:
                    result = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3380);
                    break;

                case DbType.Decimal:
                    result = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3572);
                    break;

                default:
                    result = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3384);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Sizes the array from a separate GetCountRows query, then has the helper fill it from a
        /// query that selects column name from tableName.
        /// </summary>
        public T[] GetValues<T>(string name)
        {
            T[] arr = new T[GetCountRows()];
            return helper.SelectObj<T>(arr, String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3576), name, tableName), null);
        }

        /// <summary>
        /// Each enumerator gets its own command on the shared connection instead of the helper's
        /// cmd.
        /// </summary>
        public IEnumerator<T> GetEnumerator<T>(string name)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = connect;
            return helper.GetEnumerator<T>(cmd, String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3576), name, tableName), null);
        }


        public IEnumerator<object> GetEnumerator(string name)
        {
            SQLiteCommand cmd = new SQLiteCommand();
            cmd.Connection = connect;
            return helper.GetEnumerator(cmd, String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3576), name, tableName), null);
        }

        /// <summary>
        /// Reads the count field of the first result row as text, parses it as a double allowing a
        /// sign, a decimal point and thousands separators, and truncates it to int. Example: "1234"
        /// gives 1234. Returns 0 when the query yields no rows.
        /// </summary>
        public int GetCountRows()
        {
            DataTable dataTable = helper.Select(String.Format(dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(3580), tableName));
            if (dataTable.Rows.Count > 0)
            {
                return (int)(dataTable.Rows[0][dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(552)].ToString().ToDouble(NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null));
            }

            return 0;
        }

        /// <summary>
        /// Creates table name with only the id column, using the same allowDrops setting as
        /// CopyFromSQLiteSource.
        /// </summary>
        public void CreateTable(string name)
        {
            var table = new SQLite.SQLiteTable(name);
            table.Columns.Add(new SQLite.SQLiteColumn(xColumnName, true));
            helper.CreateTable(table, allowDrops: false);
        }

        /// <summary>
        /// Does nothing once Dispose has cleared bulk.
        /// </summary>
        public void Flush()
        {
            bulk?.Flush();
        }

        /// <summary>
        /// Runs a full garbage collection and waits for finalizers, then flushes the bulk writer
        /// while the connection is still open. It then disposes the connection and the command, and
        /// clears bulk so later Flush calls do nothing.
        /// </summary>
        public void Dispose()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            bulk?.Flush();
            if (connect != null)
            {
                connect.Dispose();
                {
                    if (cmd != null)
                    {
                        cmd.Dispose();
                    }
                }
            }
            bulk = null;
        }
    }
}
