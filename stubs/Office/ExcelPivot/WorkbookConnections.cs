// Stand-in for Excel's Connections and WorkbookConnection objects (Microsoft.Office.Interop.Excel): a workbook's
// data connections, kept as their name, connection string and command; no query is run here.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Holds a workbook's connections in a list, found by 1-based position or by name; Delete drops
    /// a connection from that list.
    /// </summary>
    public class Connections : IEnumerable
    {
        private readonly List<WorkbookConnection> items_ = new List<WorkbookConnection>();

        public int Count
        {
            get { return items_.Count; }
        }

        // Index: 1-based position or the connection's name.
        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public WorkbookConnection this[object Index]
        {
            get { return Item(Index); }
        }

        public WorkbookConnection Item(object Index)
        {
            var name = Index as string;
            return name != null ? items_.First(c => c.Name == name) : items_[System.Convert.ToInt32(Index) - 1];
        }

        /// <summary>
        /// Ignores the last three arguments, so CommandType stays xlCmdSql, unlike Excel.
        /// </summary>
        public WorkbookConnection Add2(string Name, string Description, object ConnectionString, object CommandText,
            object lCmdtype = null, object CreateModelConnection = null, object ImportRelationships = null)
        {
            var connection = new WorkbookConnection(this, Name, Description, ConnectionString, CommandText);
            items_.Add(connection);
            return connection;
        }

        internal void Remove(WorkbookConnection connection)
        {
            items_.Remove(connection);
        }

        public IEnumerator GetEnumerator()
        {
            return items_.GetEnumerator();
        }
    }

    public class WorkbookConnection
    {
        private readonly Connections parent_;

        public WorkbookConnection(Connections parent, string name, string description, object connectionString, object commandText)
        {
            parent_ = parent;
            Name = name;
            Description = description;
            ODBCConnection = new ODBCConnection { Connection = connectionString, CommandText = commandText };
        }

        public string Name { get; set; }

        public string Description { get; set; }

        public ODBCConnection ODBCConnection { get; private set; }

        /// <summary>
        /// Runs no query, unlike Excel.
        /// </summary>
        public void Refresh()
        {
        }

        public void Delete()
        {
            parent_.Remove(this);
        }
    }

    public class ODBCConnection
    {
        public dynamic Connection { get; set; }

        public dynamic CommandText { get; set; }

        public dynamic CommandType { get; set; } = XlCmdType.xlCmdSql;
    }
}
