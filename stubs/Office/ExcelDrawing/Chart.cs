// Stand-in for Excel's Chart object (Microsoft.Office.Interop.Excel): keeps the chart's type, source, series,
// axes, title and legend as they are set; draws nothing (Export writes a blank picture of the chart's size).
using System.Collections.Generic;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public abstract class _Chart
    {
        internal readonly SeriesCollection series_;
        private readonly Dictionary<XlAxisType, Axis> axes_ = new Dictionary<XlAxisType, Axis>();
        private readonly List<ChartGroup> groups_ = new List<ChartGroup> { new ChartGroup() };

        protected _Chart(Shape shape)
        {
            Shape = shape;
            series_ = new SeriesCollection((Chart)this);
            ChartTitle = new ChartTitle();
            Legend = new Legend();
            ChartArea = new ChartArea();
            PlotArea = new ChartArea();
        }

        internal Shape Shape { get; private set; }

        // The chart object that holds the chart, as in Excel.
        public dynamic Parent
        {
            get { return new ChartObject(Shape); }
        }

        public string Name
        {
            get { return Shape.Name; }
            set { Shape.Name = value; }
        }

        public XlChartType ChartType { get; set; } = XlChartType.xlColumnClustered;

        public bool HasTitle { get; set; }

        public bool HasLegend { get; set; } = true;

        public ChartTitle ChartTitle { get; private set; }

        public Legend Legend { get; private set; }

        public ChartArea ChartArea { get; private set; }

        public ChartArea PlotArea { get; private set; }

        public dynamic DisplayBlanksAs { get; set; } = XlDisplayBlanksAs.xlNotPlotted;

        public bool ShowAllFieldButtons { get; set; } = true;

        public dynamic ChartStyle { get; set; } = 2;

        // Set when the chart's source is a pivot table's range (a pivot chart), else null.
        public PivotLayout PivotLayout { get; internal set; }

        public Range SourceData { get; private set; }

        // Index left out: the collection; else the series at that 1-based position or with that name.
        public dynamic SeriesCollection(object Index = null)
        {
            if (Index == null || Index is System.Reflection.Missing)
            {
                return series_;
            }
            return series_.Item(Index);
        }

        // Type left out: all axes; else the axis of that type.
        public dynamic Axes(object Type = null, XlAxisGroup AxisGroup = XlAxisGroup.xlPrimary)
        {
            if (Type == null || Type is System.Reflection.Missing)
            {
                return new Axes(this);
            }
            // AxisGroup is ignored because only one axis of each type is kept, so asking for a
            // secondary axis returns the primary one. Excel keeps separate secondary axes.
            return GetAxis((XlAxisType)System.Convert.ToInt32(Type));
        }

        internal Axis GetAxis(XlAxisType type)
        {
            Axis axis;
            if (!axes_.TryGetValue(type, out axis))
            {
                axis = new Axis(type);
                axes_[type] = axis;
            }
            return axis;
        }

        public dynamic ChartGroups(object Index = null)
        {
            if (Index == null || Index is System.Reflection.Missing)
            {
                return groups_;
            }
            return groups_[System.Convert.ToInt32(Index) - 1];
        }

        // The source's columns (or rows) become the series; a first column (row) of text gives the categories.
        public void SetSourceData(Range Source, object PlotBy = null)
        {
            SourceData = Source;
            PivotLayout = PivotTable.ByRange(Source) != null ? new PivotLayout(PivotTable.ByRange(Source)) : null;
            series_.Clear();
            dynamic source = Source;
            var byRows = PlotBy != null && !(PlotBy is System.Reflection.Missing) && System.Convert.ToInt32(PlotBy) == (int)XlRowCol.xlRows;
            int count = byRows ? (int)source.Rows.Count : (int)source.Columns.Count;
            for (var i = 1; i <= count; i++)
            {
                var series = series_.NewSeries();
                series.Values = byRows ? source.Rows[i] : source.Columns[i];
            }
        }

        public void SetElement(MsoChartElementType Element)
        {
            var name = Element.ToString();
            if (name.StartsWith("msoElementLegend"))
            {
                HasLegend = Element != MsoChartElementType.msoElementLegendNone;
            }
            else if (name.StartsWith("msoElementChartTitle"))
            {
                // Every chart-title element, msoElementChartTitleNone included, turns the title on
                // here, whereas Excel removes the title for that value.
                HasTitle = true;
            }
            else if (name.StartsWith("msoElementDataLabel"))
            {
                foreach (Series series in series_)
                {
                    series.HasDataLabels = Element != MsoChartElementType.msoElementDataLabelNone;
                }
            }
            else if (name.StartsWith("msoElementPrimaryCategoryGridLines"))
            {
                GetAxis(XlAxisType.xlCategory).HasMajorGridlines = Element != MsoChartElementType.msoElementPrimaryCategoryGridLinesNone;
            }
            else if (name.StartsWith("msoElementPrimaryValueGridLines"))
            {
                GetAxis(XlAxisType.xlValue).HasMajorGridlines = Element != MsoChartElementType.msoElementPrimaryValueGridLinesNone;
            }
            else if (name.StartsWith("msoElementPrimaryCategoryAxisTitle"))
            {
                GetAxis(XlAxisType.xlCategory).HasTitle = Element != MsoChartElementType.msoElementPrimaryCategoryAxisTitleNone;
            }
            else if (name.StartsWith("msoElementPrimaryValueAxisTitle"))
            {
                GetAxis(XlAxisType.xlValue).HasTitle = Element != MsoChartElementType.msoElementPrimaryValueAxisTitleNone;
            }
        }

        public void ApplyDataLabels(object Type = null, object LegendKey = null, object AutoText = null, object HasLeaderLines = null,
            object ShowSeriesName = null, object ShowCategoryName = null, object ShowValue = null, object ShowPercentage = null,
            object ShowBubbleSize = null, object Separator = null)
        {
            // All arguments are ignored and each series only gets HasDataLabels set, whereas Excel
            // applies the label type and options given.
            foreach (Series series in series_)
            {
                series.HasDataLabels = true;
            }
        }

        // Moves the chart to the named sheet (as an object) or leaves it where it is under the new name (as a sheet).
        public Chart Location(XlChartLocation Where, object Name = null)
        {
            if (Where == XlChartLocation.xlLocationAsObject && Name != null && !(Name is System.Reflection.Missing) && Shape.Parent != null)
            {
                dynamic sheet = ((dynamic)Shape.Parent.Parent).Parent.Worksheets[Name.ToString()];
                Shapes target = sheet.Shapes;
                if (!ReferenceEquals(target, Shape.Parent))
                {
                    Shape.Parent.Remove(Shape);
                    target.Adopt(Shape);
                }
            }
            else if (Where == XlChartLocation.xlLocationAsNewSheet && Name != null && !(Name is System.Reflection.Missing))
            {
                Shape.Name = Name.ToString();
            }
            return (Chart)this;
        }

        /// <summary>
        /// The body is empty, so nothing moves, unlike Excel, which moves the chart sheet before or
        /// after the given sheet.
        /// </summary>
        public void Move(object Before = null, object After = null)
        {
        }

        public void Activate()
        {
            Shape.Select();
        }

        public void Select(object Replace = null)
        {
            Shape.Select();
        }

        public void Refresh()
        {
        }

        public void Delete()
        {
            Shape.Delete();
        }

        // Writes a blank (white) picture of the chart's size; the format follows the file's extension.
        public bool Export(string Filename, object FilterName = null, object Interactive = null)
        {
            var width = System.Math.Max(1, (int)Shape.Width);
            var height = System.Math.Max(1, (int)Shape.Height);
            using (var bitmap = new System.Drawing.Bitmap(width, height))
            {
                using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
                {
                    graphics.Clear(System.Drawing.Color.White);
                }
                // FilterName and Interactive are ignored and the format comes only from the
                // extension, with any other extension giving JPEG. Excel picks the graphic filter
                // from FilterName.
                var extension = System.IO.Path.GetExtension(Filename).ToLowerInvariant();
                var format = extension == ".png" ? System.Drawing.Imaging.ImageFormat.Png
                    : extension == ".gif" ? System.Drawing.Imaging.ImageFormat.Gif
                    : extension == ".bmp" ? System.Drawing.Imaging.ImageFormat.Bmp
                    : System.Drawing.Imaging.ImageFormat.Jpeg;
                bitmap.Save(Filename, format);
            }
            return true;
        }
    }

    public class Chart : _Chart
    {
        public Chart(Shape shape) : base(shape)
        {
        }
    }

    // Stand-in for Excel's PivotLayout: the pivot table behind a pivot chart.
    public class PivotLayout
    {
        public PivotLayout(PivotTable pivotTable)
        {
            PivotTable = pivotTable;
        }

        public PivotTable PivotTable { get; private set; }
    }
}
