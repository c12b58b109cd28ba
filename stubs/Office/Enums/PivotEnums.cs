// Stand-in for Excel's pivot table enumerations (Microsoft.Office.Interop.Excel), with Excel's numeric values.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlConsolidationFunction
    {
        xlAverage = -4106, xlCount = -4112, xlCountNums = -4113, xlMax = -4136, xlMin = -4139, xlProduct = -4149,
        xlStDev = -4155, xlStDevP = -4156, xlSum = -4157, xlVar = -4164, xlVarP = -4165
    }

    public enum XlPivotFieldOrientation { xlHidden = 0, xlRowField = 1, xlColumnField = 2, xlPageField = 3, xlDataField = 4 }

    public enum XlPivotCellType { xlPivotCellValue = 0 }

    public enum XlPivotFieldCalculation { xlPercentOfTotal = 8 }

    public enum XlPivotFieldDataType { xlText = -4158 }

    public enum XlPivotFieldRepeatLabels { xlRepeatLabels = 2 }

    public enum XlPivotTableMissingItems { xlMissingItemsNone = 0 }

    public enum XlPivotTableSourceType { xlDatabase = 1, xlExternal = 2 }

    /// <summary>
    /// Excel also defines xlPivotTableVersion2000 (0) and xlPivotTableVersionCurrent (-1), which
    /// this stub lacks.
    /// </summary>
    public enum XlPivotTableVersionList
    {
        xlPivotTableVersion10 = 1, xlPivotTableVersion11 = 2, xlPivotTableVersion12 = 3, xlPivotTableVersion14 = 4,
        xlPivotTableVersion15 = 5
    }

    public enum XlLayoutRowType { xlTabularRow = 1 }

    public enum XlCubeFieldType { xlMeasure = 2 }
}
