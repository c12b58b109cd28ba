/*
 * Batches writes to one table: AddParameter fixes the column list and its order, Insert and Update
 * build their SQL on first use and cache it, and Run binds each row's values by position and
 * executes it in a transaction that is opened lazily and shared by both commands. Call Flush after
 * the last row, or the rows since the last commit stay uncommitted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using TeamMateVSTO.SuperModules.ViewModels.SQLite;

namespace TeamMateVSTO.SuperModules.ViewModels.ViewModels
{
    /// <summary>
    /// Writes many rows into one table inside a transaction: Insert adds a row, Update rewrites the
    /// row whose key column holds the key value. Values come in the order the parameters were
    /// added. Flush commits what is pending; a commit also happens every CommitMax rows.
    /// </summary>
    public class SQLiteBulkInsert
    {
        /// <summary>
        /// E.g. 25,000 rows commit at 10,000 and 20,000, and the last 5,000 wait for Flush.
        /// </summary>
        private const int CommitMax = 10000;

        private readonly SQLiteConnection connection;
        private readonly string tableName;
        private readonly string keyColumn;
        private readonly List<KeyValuePair<string, DbType>> parameters = new List<KeyValuePair<string, DbType>>();
        private SQLiteTransaction transaction;
        private SQLiteCommand insertCommand;
        private SQLiteCommand updateCommand;
        private int pending;

        public SQLiteBulkInsert(SQLiteConnection connection, string tableName, string keyColumn)
        {
            this.connection = connection;
            this.tableName = tableName;
            this.keyColumn = keyColumn;
        }

        public void AddParameter(string name, DbType type)
        {
            parameters.Add(new KeyValuePair<string, DbType>(name, type));
            // Dropping the cached commands makes the next Insert or Update rebuild its SQL with
            // the new column.
            insertCommand = null;
            updateCommand = null;
        }

        public void Insert(object[] values)
        {
            if (insertCommand == null)
            {
                string columns = string.Join(", ", parameters.Select(p => SQLiteHelper.QuoteName(p.Key)));
                string names = string.Join(", ", parameters.Select((p, i) => "@p" + i));
                insertCommand = CreateCommand("INSERT INTO " + SQLiteHelper.QuoteName(tableName) + " (" + columns + ") VALUES (" + names + ")");
            }
            Run(insertCommand, values);
        }

        public void Update(object[] values)
        {
            if (updateCommand == null)
            {
                int key = parameters.FindIndex(p => p.Key == keyColumn);
                // The key column is only compared in WHERE: columns Id, Name, Amount with key Id
                // give SET "Name" = @p1, "Amount" = @p2 WHERE "Id" = @p0.
                string sets = string.Join(", ", parameters.Select((p, i) => i).Where(i => i != key).Select(i => SQLiteHelper.QuoteName(parameters[i].Key) + " = @p" + i));
                updateCommand = CreateCommand("UPDATE " + SQLiteHelper.QuoteName(tableName) + " SET " + sets + " WHERE " + SQLiteHelper.QuoteName(keyColumn) + " = @p" + key);
            }
            Run(updateCommand, values);
        }

        public void Flush()
        {
            if (transaction != null)
            {
                transaction.Commit();
                transaction.Dispose();
                transaction = null;
            }
            pending = 0;
        }

        private SQLiteCommand CreateCommand(string sql)
        {
            SQLiteCommand command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < parameters.Count; i++)
                command.Parameters.Add(new SQLiteParameter("@p" + i, parameters[i].Value));
            return command;
        }

        private void Run(SQLiteCommand command, object[] values)
        {
            // Opened at the first row after a commit, so both commands share it.
            if (transaction == null)
                transaction = connection.BeginTransaction();
            command.Transaction = transaction;
            for (int i = 0; i < parameters.Count; i++)
                command.Parameters[i].Value = i < values.Length && values[i] != null ? values[i] : DBNull.Value;
            command.ExecuteNonQuery();
            if (++pending >= CommitMax)
                Flush();
        }
    }
}
