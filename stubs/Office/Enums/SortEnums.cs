// Stand-in for Excel's sort and filter enumerations (Microsoft.Office.Interop.Excel), with Excel's numeric values.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlSortOrder { xlAscending = 1, xlDescending = 2 }

    public enum XlSortOrientation { xlSortColumns = 1, xlSortRows = 2 }

    public enum XlSortMethod { xlPinYin = 1 }

    public enum XlSortOn { xlSortOnValues = 0 }

    public enum XlSortDataOption { xlSortNormal = 0 }

    public enum XlYesNoGuess { xlGuess = 0, xlYes = 1, xlNo = 2 }

    public enum XlAutoFilterOperator { xlAnd = 1, xlFilterValues = 7 }
}
