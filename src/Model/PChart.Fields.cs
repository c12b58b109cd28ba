using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms.Standalone;

namespace TeamMateVSTO.Model
{
    // Chart settings read from the pivot table and the chart.
    public partial class PChart
    {
        private static class Lang { public const string Chart_TemplateName = "{0} ({1})"; }

        private readonly List<string> labels = new List<string>();
        private int rowSortOrder;
        private ColumnsItemVisualizer rowFields, colFields, aggregate;
        private XlConsolidationFunction aggregateType;
        private DateTime groupStartDate, groupEndDate;
        private string groupMin, groupMax, groupInterval;
        private bool isCustomGrouped, isDateGrouped, isNumberGrouped, isNumericGrouped;
        private bool isNumberInterval, isLetterInterval, isDigitInterval, isSingleDigitInterval;
        private DataLabelContainEnum _dataLabelContainType;
        private DataLabelEnum _dataLabelPositionType;

        // The line, border and fill styles, the base colour the colours start from, and what reading the
        // chart found; the fields left unnamed are only ever set.
        private MsoLineDashStyle _lineDashStyle, _borderDashStyle;
        private Color _borderColor, _fillColor, _baseColor, bq7uKSUs8V, pj6uB8Ny0N;
        private bool _formatingVaryMarkerFill, _formatingVaryFill, _isValid, _settingsRead, _hasGridLines, _hasLegend;
        private bool CPeY9HRI1A, T8WYiVedEf, rx2YUjdMOl, sb8YdMhYSS, S5UYbFGEZ7, SjJYzxLwoq, WsQu2wyrl8;
        private string dCGuhSsZrM, sEhuYoISuW;
        private int YtouylRQEX;
    }
}
