// Stand-in for Excel's application and workbook enumerations and Constants (Microsoft.Office.Interop.Excel), with Excel's numeric values.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Excel's XlCalculation also has xlCalculationSemiautomatic (2), which this stub lacks.
    /// </summary>
    public enum XlCalculation { xlCalculationAutomatic = -4105, xlCalculationManual = -4135 }

    public enum XlReferenceStyle { xlA1 = 1, xlR1C1 = -4150 }

    public enum XlApplicationInternational { xlUpperCaseRowLetter = 6, xlUpperCaseColumnLetter = 7, xlLeftBracket = 10, xlRightBracket = 11 }

    public enum XlFileFormat
    {
        xlCSV = 6, xlCSVMac = 22, xlCSVWindows = 23, xlCSVMSDOS = 24, xlXMLSpreadsheet = 46,
        xlOpenXMLWorkbook = 51, xlOpenXMLWorkbookMacroEnabled = 52, xlExcel8 = 56, xlOpenXMLStrictWorkbook = 61
    }

    public enum XlSaveAsAccessMode { xlNoChange = 1 }

    public enum XlSaveConflictResolution { xlOtherSessionChanges = 3 }

    public enum XlSheetVisibility { xlSheetHidden = 0, xlSheetVisible = -1, xlSheetVeryHidden = 2 }

    public enum Constants { xlManual = -4135 }
}
