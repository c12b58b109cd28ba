// Stand-in for Excel's formatting enumerations (Microsoft.Office.Interop.Excel), with Excel's numeric values.
namespace Microsoft.Office.Interop.Excel
{
    public enum XlBordersIndex
    {
        xlDiagonalDown = 5, xlDiagonalUp = 6, xlEdgeLeft = 7, xlEdgeTop = 8, xlEdgeBottom = 9, xlEdgeRight = 10,
        xlInsideVertical = 11, xlInsideHorizontal = 12
    }

    /// <summary>
    /// Excel has more line styles, such as xlDash.
    /// </summary>
    public enum XlLineStyle { xlContinuous = 1, xlDouble = -4119, xlLineStyleNone = -4142 }

    /// <summary>
    /// Excel also has xlHairline.
    /// </summary>
    public enum XlBorderWeight { xlThin = 2, xlMedium = -4138, xlThick = 4 }

    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignLeft = -4131, xlHAlignRight = -4152 }

    public enum XlVAlign { xlVAlignCenter = -4108, xlVAlignTop = -4160 }

    public enum XlOrientation { xlHorizontal = -4128, xlUpward = -4171, xlVertical = -4166 }

    public enum XlPattern { xlPatternNone = -4142, xlPatternSolid = 1 }

    public enum XlColorIndex { xlColorIndexAutomatic = -4105, xlColorIndexNone = -4142 }

    /// <summary>
    /// Only one of Excel's theme colours; it has others, such as xlThemeColorAccent1.
    /// </summary>
    public enum XlThemeColor { xlThemeColorLight1 = 2 }

    public enum XlUnderlineStyle { xlUnderlineStyleNone = -4142, xlUnderlineStyleSingle = 2 }

    public enum XlFormatConditionType { xlCellValue = 1, xlNoBlanksCondition = 13 }

    public enum XlFormatConditionOperator { xlBetween = 1, xlEqual = 3, xlNotEqual = 4 }

    public enum XlConditionValueTypes
    {
        xlConditionValueNone = -1, xlConditionValueNumber = 0, xlConditionValueLowestValue = 1,
        xlConditionValueHighestValue = 2, xlConditionValuePercentile = 5
    }

    public enum XlDVType { xlValidateDecimal = 2 }

    public enum XlDVAlertStyle { xlValidAlertStop = 1 }

    public enum XlTableStyleElementType { xlWholeTable = 0, xlHeaderRow = 1, xlRowStripe1 = 5, xlRowStripe2 = 6 }
}
