// Stand-in for Excel's list and external data enumerations (Microsoft.Office.Interop.Excel), with Excel's numeric values.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlListObjectSourceType { xlSrcExternal = 0, xlSrcRange = 1 }

    public enum XlCmdType { xlCmdSql = 2 }

    public enum XlColumnDataType { xlGeneralFormat = 1, xlTextFormat = 2 }
}
