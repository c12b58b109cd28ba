// Stands in for the report data shapes of Intuit's QuickBooks SDK (a report of columns and nested rows).
namespace Intuit.Ipp.Data
{
    public enum ItemsChoiceType1
    {
        ColData,
        Header,
        Rows,
        Summary
    }

    public class Report
    {
        public Column[] Columns { get; set; }
        public Row[] Rows { get; set; }
    }

    public class Column
    {
        public string ColTitle { get; set; }
        public string ColType { get; set; }
    }

    /// <summary>A row holds its parts in AnyIntuitObjects; ItemsElementName names each part at the same index.</summary>
    public class Row
    {
        public object[] AnyIntuitObjects { get; set; }
        public ItemsChoiceType1[] ItemsElementName { get; set; }
    }

    public class Rows
    {
        public Row[] Row { get; set; }
    }

    public class Header
    {
        public ColData[] ColData { get; set; }
    }

    public class Summary
    {
        public ColData[] ColData { get; set; }
    }

    public class ColData
    {
        public string value { get; set; }
    }
}
