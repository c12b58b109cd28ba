// Stand-in for Excel's chart enumerations (Microsoft.Office.Interop.Excel), with Excel's numeric values.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Only some of Excel's chart types; others, such as xlXYScatter, are not here.
    /// </summary>
    public enum XlChartType
    {
        xlArea = 1, xlLine = 4, xlPie = 5, xlRadar = -4151, xlColumnClustered = 51, xlColumnStacked = 52,
        xlColumnStacked100 = 53, xlBarClustered = 57, xlBarStacked = 58, xlBarStacked100 = 59, xlLineStacked = 63,
        xlLineStacked100 = 64, xlLineMarkers = 65, xlAreaStacked = 76, xlAreaStacked100 = 77
    }

    public enum XlChartLocation { xlLocationAsNewSheet = 1, xlLocationAsObject = 2 }

    public enum XlAxisType { xlCategory = 1, xlValue = 2 }

    /// <summary>
    /// Excel also has xlSecondary.
    /// </summary>
    public enum XlAxisGroup { xlPrimary = 1 }

    public enum XlRowCol { xlRows = 1, xlColumns = 2 }

    public enum XlDisplayBlanksAs { xlNotPlotted = 1, xlZero = 2, xlInterpolated = 3 }

    public enum XlLegendPosition
    {
        xlLegendPositionBottom = -4107, xlLegendPositionLeft = -4131, xlLegendPositionRight = -4152, xlLegendPositionTop = -4160
    }

    public enum XlDataLabelPosition
    {
        xlLabelPositionAbove = 0, xlLabelPositionBelow = 1, xlLabelPositionOutsideEnd = 2, xlLabelPositionInsideEnd = 3,
        xlLabelPositionInsideBase = 4, xlLabelPositionBestFit = 5, xlLabelPositionCenter = -4108,
        xlLabelPositionLeft = -4131, xlLabelPositionRight = -4152
    }

    /// <summary>
    /// Excel has more label types, such as xlDataLabelsShowLabel.
    /// </summary>
    public enum XlDataLabelsType { xlDataLabelsShowValue = 2 }

    public enum XlMarkerStyle
    {
        xlMarkerStyleSquare = 1, xlMarkerStyleDiamond = 2, xlMarkerStyleTriangle = 3, xlMarkerStyleStar = 5,
        xlMarkerStyleCircle = 8, xlMarkerStylePlus = 9, xlMarkerStyleDash = -4115, xlMarkerStyleDot = -4118,
        xlMarkerStyleNone = -4142, xlMarkerStyleX = -4168
    }

    public enum XlTickLabelPosition { xlTickLabelPositionLow = -4134 }
}
