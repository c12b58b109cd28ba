// Stand-in for Office's shared enumerations (Microsoft.Office.Core), with Office's numeric values.
namespace Microsoft.Office.Core
{
    /// <summary>
    /// Only some of Office's members are listed here. MsoTriState, for one, lacks Office's
    /// msoTriStateMixed and msoTriStateToggle, so code using a member not listed will not compile
    /// against this stub.
    /// </summary>
    public enum MsoTriState { msoFalse = 0, msoTrue = -1, msoCTrue = 1 }

    public enum MsoAutoShapeType { msoShapeRectangle = 1 }

    public enum MsoBarPosition { msoBarTop = 1 }

    public enum MsoControlType { msoControlButton = 1, msoControlPopup = 10 }

    public enum MsoCTPDockPosition { msoCTPDockPositionRight = 2 }

    public enum MsoCTPDockPositionRestrict { msoCTPDockPositionRestrictNoChange = 1 }

    public enum MsoLineDashStyle
    {
        msoLineSolid = 1, msoLineSquareDot = 2, msoLineDash = 4, msoLineDashDot = 5, msoLineDashDotDot = 6, msoLineLongDashDot = 8,
        msoLineLongDashDotDot = 9
    }

    public enum MsoShadowType { msoShadow21 = 21 }

    public enum MsoThemeColorIndex { msoThemeColorBackground1 = 14 }

    public enum MsoChartElementType
    {
        msoElementChartTitleAboveChart = 2,
        msoElementLegendNone = 100, msoElementLegendRight = 101, msoElementLegendTop = 102, msoElementLegendLeft = 103,
        msoElementLegendBottom = 104, msoElementLegendRightOverlay = 105, msoElementLegendLeftOverlay = 106,
        msoElementDataLabelNone = 200, msoElementDataLabelShow = 201, msoElementDataLabelCenter = 202,
        msoElementDataLabelInsideEnd = 203, msoElementDataLabelInsideBase = 204, msoElementDataLabelOutSideEnd = 205,
        msoElementDataLabelLeft = 206, msoElementDataLabelRight = 207, msoElementDataLabelTop = 208,
        msoElementDataLabelBottom = 209, msoElementDataLabelBestFit = 210,
        msoElementPrimaryCategoryAxisTitleNone = 300, msoElementPrimaryCategoryAxisTitleAdjacentToAxis = 301,
        msoElementPrimaryValueAxisTitleNone = 306,
        msoElementPrimaryCategoryGridLinesNone = 328, msoElementPrimaryCategoryGridLinesMajor = 330,
        msoElementPrimaryValueGridLinesNone = 332, msoElementPrimaryValueGridLinesMajor = 334
    }
}
