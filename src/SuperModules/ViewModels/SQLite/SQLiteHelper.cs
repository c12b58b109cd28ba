using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Text;

namespace TeamMateVSTO.SuperModules.ViewModels.SQLite
{
    /// <summary>
    /// Runs statements of the super module's database through one command: plain execution, reads
    /// into tables, arrays and enumerators, table creation and attaching another database file.
    /// </summary>
    public class SQLiteHelper
    {
        private readonly SQLiteCommand cmd;

        public SQLiteHelper(SQLiteCommand command)
        {
            cmd = command;
        }

        /// <summary>
        /// Writes without waiting for the disk and keeps the journal in memory, for bulk loads.
        /// </summary>
        public void EnableFast()
        {
            Execute("PRAGMA synchronous = OFF");
            Execute("PRAGMA journal_mode = MEMORY");
        }

        public void DisableFast()
        {
            Execute("PRAGMA synchronous = FULL");
            Execute("PRAGMA journal_mode = DELETE");
        }

        public void AttachDatabase(string file, string alias)
        {
            Execute("ATTACH DATABASE @file AS " + QuoteName(alias), new Dictionary<string, object> { { "@file", file } });
        }

        /// <summary>
        /// One row per column of the table (cid, name, type, notnull, dflt_value, pk); a schema
        /// names an attached database.
        /// </summary>
        public DataTable GetColumnStatus(string tableName, string schema)
        {
            string prefix = string.IsNullOrEmpty(schema) ? "" : QuoteName(schema) + ".";
            return Select("PRAGMA " + prefix + "table_info(" + QuoteName(tableName) + ")");
        }

        public DataTable GetTableList()
        {
            return Select("SELECT name FROM sqlite_master WHERE type = @type ORDER BY name", new Dictionary<string, object> { { "@type", "table" } });
        }

        /// <summary>
        /// Creates the table from its column list; with allowDrops a table of that name is dropped
        /// first, otherwise an existing table is kept.
        /// </summary>
        public void CreateTable(SQLiteTable table, bool allowDrops)
        {
            if (allowDrops)
                Execute("DROP TABLE IF EXISTS " + QuoteName(table.TableName));

            var sb = new StringBuilder();
            sb.Append(allowDrops ? "CREATE TABLE " : "CREATE TABLE IF NOT EXISTS ").Append(QuoteName(table.TableName)).Append(" (");
            for (int i = 0; i < table.Columns.Count; i++)
            {
                SQLiteColumn col = table.Columns[i];
                if (i > 0)
                    sb.Append(", ");
                sb.Append(QuoteName(col.ColumnName)).Append(' ');
                if (col.AutoIncrement)
                {
                    sb.Append("INTEGER PRIMARY KEY AUTOINCREMENT");
                    continue;
                }
                sb.Append(col.ColDataType.ToString().ToUpperInvariant());
                if (col.PrimaryKey)
                    sb.Append(" PRIMARY KEY");
                if (col.NotNull)
                    sb.Append(" NOT NULL");
            }
            sb.Append(')');
            Execute(sb.ToString());
        }

        public int Execute(string sql)
        {
            return Execute(sql, null);
        }

        public int Execute(string sql, Dictionary<string, object> parameters)
        {
            Prepare(cmd, sql, parameters);
            return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar(string sql)
        {
            Prepare(cmd, sql, null);
            return cmd.ExecuteScalar();
        }

        public DataTable Select(string sql)
        {
            return Select(sql, null);
        }

        public DataTable Select(string sql, Dictionary<string, object> parameters)
        {
            Prepare(cmd, sql, parameters);
            var table = new DataTable();
            using (SQLiteDataReader reader = cmd.ExecuteReader())
                table.Load(reader);
            return table;
        }

        /// <summary>
        /// Fills arr with the first column of the rows, in order, as far as arr reaches.
        /// </summary>
        public T[] SelectObj<T>(T[] arr, string sql, Dictionary<string, object> parameters)
        {
            Prepare(cmd, sql, parameters);
            using (SQLiteDataReader reader = cmd.ExecuteReader())
            {
                int i = 0;
                while (i < arr.Length && reader.Read())
                    arr[i++] = ConvertValue<T>(reader.GetValue(0));
            }
            return arr;
        }

        /// <summary>
        /// Reads the first column of the rows one by one, through the given command.
        /// </summary>
        public IEnumerator<T> GetEnumerator<T>(SQLiteCommand command, string sql, Dictionary<string, object> parameters)
        {
            Prepare(command, sql, parameters);
            using (SQLiteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                    yield return ConvertValue<T>(reader.GetValue(0));
            }
        }

        public IEnumerator<object> GetEnumerator(SQLiteCommand command, string sql, Dictionary<string, object> parameters)
        {
            return GetEnumerator<object>(command, sql, parameters);
        }

        private static void Prepare(SQLiteCommand command, string sql, Dictionary<string, object> parameters)
        {
            command.CommandText = sql;
            command.Parameters.Clear();
            if (parameters == null)
                return;
            foreach (var pair in parameters)
                command.Parameters.AddWithValue(pair.Key, pair.Value ?? DBNull.Value);
        }

        private static T ConvertValue<T>(object value)
        {
            if (value == null || value is DBNull)
                return default(T);
            if (value is T typed)
                return typed;
            Type target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            return (T)Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Quotes a table, column or schema name; names cannot be passed as parameters.
        /// </summary>
        internal static string QuoteName(string name)
        {
            return "\"" + (name ?? "").Replace("\"", "\"\"") + "\"";
        }
    }
}
