// Stand-in for Excel's Find enumerations (Microsoft.Office.Interop.Excel), with Excel's numeric values.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlFindLookIn { xlComments = -4144, xlFormulas = -4123, xlValues = -4163 }

    public enum XlLookAt { xlPart = 2, xlWhole = 1 }

    public enum XlSearchOrder { xlByColumns = 2, xlByRows = 1 }

    public enum XlSearchDirection { xlNext = 1, xlPrevious = 2 }
}
