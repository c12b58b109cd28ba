// Stand-in for Excel's range enumerations (Microsoft.Office.Interop.Excel), with Excel's numeric values.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlDirection { xlDown = -4121, xlToLeft = -4159, xlToRight = -4161, xlUp = -4162 }

    public enum XlDeleteShiftDirection { xlShiftToLeft = -4159, xlShiftUp = -4162 }

    public enum XlInsertShiftDirection { xlShiftDown = -4121, xlShiftToRight = -4161 }

    /// <summary>
    /// Excel's XlCellType also has xlCellTypeConstants, xlCellTypeFormulas and xlCellTypeComments,
    /// which this stub lacks.
    /// </summary>
    public enum XlCellType { xlCellTypeBlanks = 4, xlCellTypeLastCell = 11, xlCellTypeVisible = 12 }

    public enum XlPasteType
    {
        xlPasteAll = -4104, xlPasteColumnWidths = 8, xlPasteComments = -4144, xlPasteFormats = -4122,
        xlPasteFormulasAndNumberFormats = 11, xlPasteValues = -4163, xlPasteValuesAndNumberFormats = 12
    }

    public enum XlPasteSpecialOperation { xlPasteSpecialOperationNone = -4142 }

    public enum XlCellInsertionMode { xlOverwriteCells = 0 }
}
