// Stand-in for Excel's QueryTable and TableObject (Microsoft.Office.Interop.Excel): a table's external-data settings; no data source can be reached here.
namespace Microsoft.Office.Interop.Excel
{
    public class QueryTable
    {
        internal QueryTable(ListObject owner) { ListObject = owner; }

        public ListObject ListObject { get; private set; }
        public Range Destination { get { return ListObject.Range; } }
        public Range ResultRange { get { return ListObject.DataBodyRange; } }
        public bool AdjustColumnWidth { get; set; } = true;
        public bool BackgroundQuery { get; set; }
        public dynamic CommandText { get; set; } = "";
        public XlCmdType CommandType { get; set; }
        public dynamic Connection { get; set; } = "";
        public bool FillAdjacentFormulas { get; set; }
        public dynamic RefreshStyle { get; set; }
        public bool SaveData { get; set; } = true;
        public bool SavePassword { get; set; }
        public bool Refreshing { get { return false; } }

        // Nothing can be queried here: the table keeps what it holds.
        public bool Refresh(object BackgroundQuery = null) { return true; }
        public void Delete() { }
    }

    public class TableObject
    {
        internal TableObject(ListObject owner) { ListObject = owner; }
        public ListObject ListObject { get; private set; }
        public Range Destination { get { return ListObject.Range; } }
        public bool Refresh() { return true; }
        public void Delete() { }
    }
}
