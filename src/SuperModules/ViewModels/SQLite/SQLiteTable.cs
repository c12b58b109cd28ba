/*
 * Holds a table name together with its own empty column list, created fresh for each instance.
 */
using System.Data.SQLite;
using System.Windows.Controls;

namespace TeamMateVSTO.SuperModules.ViewModels.SQLite
{
    public class SQLiteTable
    {
        public string TableName;
        public SQLiteColumnList Columns;

        public SQLiteTable(string tableName)
        {
            TableName = tableName;
            Columns = new SQLiteColumnList();
        }
    }
}
