// Stand-in for Excel's SeriesCollection, Series, Point and DataLabels objects (Microsoft.Office.Interop.Excel):
// keep what is set on them, draw nothing.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class SeriesCollection : IEnumerable
    {
        private readonly List<Series> items_ = new List<Series>();

        public SeriesCollection(Chart parent)
        {
            Parent = parent;
        }

        public Chart Parent { get; private set; }

        public int Count
        {
            get { return items_.Count; }
        }

        // Index: 1-based position or the series' name.
        public Series Item(object Index)
        {
            var name = Index as string;
            return name != null ? items_.First(s => s.Name == name) : items_[System.Convert.ToInt32(Index) - 1];
        }

        public Series NewSeries()
        {
            var series = new Series(this);
            series.Name = "Series" + (items_.Count + 1);
            items_.Add(series);
            return series;
        }

        internal void Clear()
        {
            items_.Clear();
        }

        internal void Remove(Series series)
        {
            items_.Remove(series);
        }

        public IEnumerator GetEnumerator()
        {
            return items_.ToList().GetEnumerator();
        }
    }

    public class Series
    {
        private readonly SeriesCollection parent_;
        private readonly List<Point> points_ = new List<Point>();

        public Series(SeriesCollection parent)
        {
            parent_ = parent;
            Format = new ChartFormat();
            Interior = new Interior();
            Border = new Border();
            DataLabelsObject = new DataLabels();
        }

        public string Name { get; set; } = string.Empty;

        public dynamic Values { get; set; }

        public dynamic XValues { get; set; }

        public string Formula { get; set; } = string.Empty;

        public dynamic ChartType { get; set; }

        public ChartFormat Format { get; private set; }

        public Interior Interior { get; private set; }

        public Border Border { get; private set; }

        public dynamic MarkerStyle { get; set; } = XlMarkerStyle.xlMarkerStyleNone;

        public dynamic MarkerSize { get; set; } = 5;

        public bool Smooth { get; set; }

        public bool HasDataLabels { get; set; }

        public dynamic AxisGroup { get; set; } = XlAxisGroup.xlPrimary;

        public dynamic PlotOrder { get; set; } = 1;

        private DataLabels DataLabelsObject { get; set; }

        public dynamic DataLabels(object Index = null)
        {
            return DataLabelsObject;
        }

        public void ApplyDataLabels(object Type = null, object LegendKey = null, object AutoText = null, object HasLeaderLines = null,
            object ShowSeriesName = null, object ShowCategoryName = null, object ShowValue = null, object ShowPercentage = null,
            object ShowBubbleSize = null, object Separator = null)
        {
            HasDataLabels = true;
        }

        // One point per value; Index left out gives them all.
        public dynamic Points(object Index = null)
        {
            var count = PointCount();
            while (points_.Count < count)
            {
                points_.Add(new Point());
            }
            if (Index == null || Index is System.Reflection.Missing)
            {
                return new Points(points_.Take(count));
            }
            return points_[System.Convert.ToInt32(Index) - 1];
        }

        private int PointCount()
        {
            if (Values == null)
            {
                return 0;
            }
            if (Values is System.Array)
            {
                return ((System.Array)Values).Length;
            }
            return (int)Values.Count;
        }

        public dynamic MarkerForegroundColor { get; set; }

        public dynamic MarkerBackgroundColor { get; set; }

        public void ClearFormats()
        {
            Format = new ChartFormat();
            Interior = new Interior();
            Border = new Border();
        }

        public void Delete()
        {
            parent_.Remove(this);
        }

        public void Select()
        {
        }
    }

    public class Points : IEnumerable
    {
        private readonly List<Point> items_;

        public Points(IEnumerable<Point> items)
        {
            items_ = items.ToList();
        }

        public int Count
        {
            get { return items_.Count; }
        }

        public Point Item(int Index)
        {
            return items_[Index - 1];
        }

        public IEnumerator GetEnumerator()
        {
            return items_.GetEnumerator();
        }
    }

    public class Point
    {
        public Point()
        {
            Format = new ChartFormat();
            Interior = new Interior();
            Border = new Border();
            DataLabel = new DataLabel();
        }

        public ChartFormat Format { get; private set; }

        public Interior Interior { get; private set; }

        public Border Border { get; private set; }

        public DataLabel DataLabel { get; private set; }

        public bool HasDataLabel { get; set; }

        public dynamic MarkerStyle { get; set; } = XlMarkerStyle.xlMarkerStyleNone;

        public dynamic MarkerSize { get; set; } = 5;

        public dynamic Explosion { get; set; } = 0;

        public void ApplyDataLabels(object Type = null, object LegendKey = null, object AutoText = null, object HasLeaderLines = null,
            object ShowSeriesName = null, object ShowCategoryName = null, object ShowValue = null, object ShowPercentage = null,
            object ShowBubbleSize = null, object Separator = null)
        {
            HasDataLabel = true;
        }
    }

    public class DataLabel
    {
        public DataLabel()
        {
            Font = new Font();
            Format = new ChartFormat();
        }

        public Font Font { get; private set; }

        public ChartFormat Format { get; private set; }

        public dynamic Position { get; set; } = XlDataLabelPosition.xlLabelPositionBestFit;

        public dynamic NumberFormat { get; set; } = "General";

        public bool ShowValue { get; set; } = true;

        public bool ShowCategoryName { get; set; }

        public bool ShowSeriesName { get; set; }

        public bool ShowPercentage { get; set; }

        public bool ShowLegendKey { get; set; }

        public string Text { get; set; } = string.Empty;

        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        public dynamic Orientation { get; set; } = XlOrientation.xlHorizontal;

        public void Delete()
        {
        }
    }

    public class DataLabels : DataLabel
    {
        public int Count
        {
            get { return 1; }
        }

        public dynamic Type { get; set; } = XlDataLabelsType.xlDataLabelsShowValue;
    }
}
