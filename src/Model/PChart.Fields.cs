using System;
using System.Collections.Generic;
using System.Drawing;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Excel;
using TeamMateVSTO.Forms.Standalone;

namespace TeamMateVSTO.Model
{
    // Chart settings read from the pivot table and the chart, and the names the accessors use for
    // the fields declared in PChart.cs.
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

        private ChartTypeEnum owdYQZxrhA { get => _chartType; set => _chartType = value; }
        private SubTypeChartEnum KIKuWR0BGg { get => _subTypeChart; set => _subTypeChart = value; }
        private LegendEnum Cs5u18aMPO { get => _legend; set => _legend = value; }
        private DataLabelContainEnum HRAYD5qqmc { get => _dataLabelContain; set => _dataLabelContain = value; }
        private DataLabelEnum Vs4Y5QCQsl { get => _dataLabel; set => _dataLabel = value; }
        private GridLinesEnum Y8KYJXM1Zv { get => _gridLines; set => _gridLines = value; }
        private int i2wuwQ7cns { get => _chartStyleIndex; set => _chartStyleIndex = value; }
        private string Fs2uFjhfUk { get => _Title; set => _Title = value; }
        private Color XIDuLEZotI { get => _markerForeColor; set => _markerForeColor = value; }
        private MsoLineDashStyle rfZuSNlXnI { get => _markerLineDashStyle; set => _markerLineDashStyle = value; }
        private ColumnsItemVisualizer c7pYOlZGij { get => rowFields; set => rowFields = value; }
        private ColumnsItemVisualizer FAbu41oeB0 { get => colFields; set => colFields = value; }
        private ColumnsItemVisualizer FwHupR7GKd { get => aggregate; set => aggregate = value; }
        private XlConsolidationFunction u55uv1OE7i { get => aggregateType; set => aggregateType = value; }
        private DateTime JyduuJr4Vr { get => groupStartDate; set => groupStartDate = value; }
        private DateTime V9VuZcHl59 { get => groupEndDate; set => groupEndDate = value; }
        private string Bfou8Vbedh { get => groupMin; set => groupMin = value; }
        private string qYLuNc3Nfc { get => groupMax; set => groupMax = value; }
        private string geVuH2DPK9 { get => groupInterval; set => groupInterval = value; }
        private bool oINuEYy2Tj { get => includeBlanks; set => includeBlanks = value; }
        private bool AS6uIq9gjF { get => isCustomGrouped; set => isCustomGrouped = value; }
        private bool dsDuxJjxV0 { get => isDateGrouped; set => isDateGrouped = value; }
        private bool QniYXLkSbF { get => isNumberGrouped; set => isNumberGrouped = value; }
        private bool b26u3mrKlY { get => isNumberInterval; set => isNumberInterval = value; }
        private bool Bt1uodkP7I { get => isLetterInterval; set => isLetterInterval = value; }
        private bool RnCu05kO6l { get => isDigitInterval; set => isDigitInterval = value; }
        private bool WWZuV5TRgi { get => isSingleDigitInterval; set => isSingleDigitInterval = value; }

        // Fields whose readable names are lost.
        private MsoLineDashStyle uTcun1H9h7, Eg8YeF23b5;
        private Color OdeYMl2K01, HMtYg0FbTi, HQvuTPT5ir, bq7uKSUs8V, pj6uB8Ny0N;
        private bool O1surXPClp, UGIYkY189k, FpRumhTg0A, y8qucf8daw, QgDuApXCsf, cdwuGFROm2;
        private bool CPeY9HRI1A, T8WYiVedEf, rx2YUjdMOl, sb8YdMhYSS, S5UYbFGEZ7, SjJYzxLwoq, WsQu2wyrl8;
        private string dCGuhSsZrM, sEhuYoISuW;
        private int YtouylRQEX;
    }
}
