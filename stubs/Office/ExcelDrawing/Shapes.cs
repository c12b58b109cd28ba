// Stand-in for Excel's Shapes, Shape and ShapeRange objects (Microsoft.Office.Interop.Excel): a sheet's drawing
// objects kept as a list; charts added here are the sheet's chart objects too. Nothing is drawn.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Excel
{
    public class Shape
    {
        public Shape(Shapes parent)
        {
            Parent = parent;
            TextFrame = new TextFrame();
            TextFrame2 = new TextFrame2();
            Fill = new FillFormat();
            Line = new LineFormat();
            Shadow = new ShadowFormat();
            HasChart = MsoTriState.msoFalse;
        }

        public Shapes Parent { get; internal set; }

        public string Name { get; set; } = string.Empty;

        public int Type { get; set; }

        public MsoAutoShapeType AutoShapeType { get; set; }

        public MsoTriState HasChart { get; internal set; }

        public Chart Chart { get; internal set; }

        public Range TopLeftCell { get; set; }

        public Range BottomRightCell { get; set; }

        public float Left { get; set; }

        public float Top { get; set; }

        public float Width { get; set; }

        public float Height { get; set; }

        public MsoTriState Visible { get; set; } = MsoTriState.msoTrue;

        public dynamic Placement { get; set; } = 2;

        public string OnAction { get; set; } = string.Empty;

        public string AlternativeText { get; set; } = string.Empty;

        public TextFrame TextFrame { get; private set; }

        public TextFrame2 TextFrame2 { get; private set; }

        public FillFormat Fill { get; private set; }

        public LineFormat Line { get; private set; }

        public ShadowFormat Shadow { get; private set; }

        public MsoTriState LockAspectRatio { get; set; } = MsoTriState.msoFalse;

        // The shape goes to the clipboard, as in Excel; a sheet's Paste adds a copy of it.
        public void Copy()
        {
            Application application = ((dynamic)Parent.Parent).Application;
            application.Clipboard = new Clip { Shape = this };
            application.ClipboardCut = null;
        }

        public void Delete()
        {
            if (Parent != null)
            {
                Parent.Remove(this);
            }
        }

        // Selecting a chart's shape makes the chart the application's active chart, as in Excel.
        public void Select(object Replace = null)
        {
            if (Chart != null && Parent != null && Parent.Parent != null)
            {
                ((dynamic)Parent.Parent).Application.ActiveChart = Chart;
            }
        }
    }

    public class Shapes : IEnumerable
    {
        private readonly List<Shape> items_ = new List<Shape>();

        // sheet: the worksheet (or chart sheet) that holds the shapes.
        public Shapes(object sheet)
        {
            Parent = sheet;
        }

        public object Parent { get; private set; }

        public int Count
        {
            get { return items_.Count; }
        }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public Shape this[object Index]
        {
            get { return Item(Index); }
        }

        // Index: 1-based position or the shape's name.
        public Shape Item(object Index)
        {
            var name = Index as string;
            if (name != null)
            {
                var shape = items_.FirstOrDefault(s => s.Name == name);
                if (shape == null)
                {
                    throw new System.ArgumentException("No shape named " + name);
                }
                return shape;
            }
            return items_[System.Convert.ToInt32(Index) - 1];
        }

        // The new chart becomes the active chart, as in Excel.
        public Shape AddChart(object XlChartType = null, object Left = null, object Top = null, object Width = null, object Height = null)
        {
            var shape = NewChart(XlChartType, Left, Top, Width, Height);
            shape.Select();
            return shape;
        }

        internal Shape NewChart(object XlChartType, object Left, object Top, object Width, object Height)
        {
            var shape = NewShape("Chart", Left, Top, Width, Height, 360f, 216f);
            shape.HasChart = MsoTriState.msoTrue;
            shape.Chart = new Chart(shape);
            if (XlChartType != null && !(XlChartType is System.Reflection.Missing))
            {
                shape.Chart.ChartType = (XlChartType)System.Convert.ToInt32(XlChartType);
            }
            return shape;
        }

        public Shape AddShape(MsoAutoShapeType Type, float Left, float Top, float Width, float Height)
        {
            var shape = NewShape("Rectangle", Left, Top, Width, Height, 0f, 0f);
            shape.AutoShapeType = Type;
            return shape;
        }

        public Shape AddTextbox(int Orientation, float Left, float Top, float Width, float Height)
        {
            return NewShape("TextBox", Left, Top, Width, Height, 0f, 0f);
        }

        // Width or Height -1 keeps the picture's own size (in points); the picture is not drawn.
        public Shape AddPicture(string Filename, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            if (Width < 0 || Height < 0)
            {
                using (var image = System.Drawing.Image.FromFile(Filename))
                {
                    if (Width < 0) Width = image.Width * 72f / image.HorizontalResolution;
                    if (Height < 0) Height = image.Height * 72f / image.VerticalResolution;
                }
            }
            var shape = NewShape("Picture", Left, Top, Width, Height, 0f, 0f);
            shape.Type = 13;
            return shape;
        }

        public ShapeRange Range
        {
            get { return new ShapeRange(items_); }
        }

        public void SelectAll()
        {
        }

        internal IEnumerable<Shape> Charts
        {
            get { return items_.Where(s => s.HasChart == MsoTriState.msoTrue); }
        }

        internal Shape NewShape(string kind, object left, object top, object width, object height, float defaultWidth, float defaultHeight)
        {
            var shape = new Shape(this);
            shape.Name = kind + " " + (items_.Count + 1);
            shape.Left = ToFloat(left, 0f);
            shape.Top = ToFloat(top, 0f);
            shape.Width = ToFloat(width, defaultWidth);
            shape.Height = ToFloat(height, defaultHeight);
            items_.Add(shape);
            return shape;
        }

        // A pasted copy: a chart keeps its type, size and source.
        internal Shape PasteCopy(Shape source)
        {
            if (source.HasChart != MsoTriState.msoTrue)
            {
                return NewShape("Picture", source.Left, source.Top, source.Width, source.Height, 0f, 0f);
            }
            var shape = NewChart(source.Chart.ChartType, source.Left, source.Top, source.Width, source.Height);
            if (source.Chart.SourceData != null)
            {
                shape.Chart.SetSourceData(source.Chart.SourceData);
            }
            return shape;
        }

        internal void Adopt(Shape shape)
        {
            shape.Parent = this;
            items_.Add(shape);
        }

        internal void Remove(Shape shape)
        {
            items_.Remove(shape);
        }

        private static float ToFloat(object value, float fallback)
        {
            return value == null || value is System.Reflection.Missing ? fallback : System.Convert.ToSingle(value);
        }

        public IEnumerator GetEnumerator()
        {
            return items_.ToList().GetEnumerator();
        }
    }

    public class ShapeRange : IEnumerable
    {
        private readonly List<Shape> items_;

        public ShapeRange(IEnumerable<Shape> items)
        {
            items_ = items.ToList();
        }

        public int Count
        {
            get { return items_.Count; }
        }

        public Shape Item(object Index)
        {
            var name = Index as string;
            return name != null ? items_.First(s => s.Name == name) : items_[System.Convert.ToInt32(Index) - 1];
        }

        public void Delete()
        {
            foreach (var shape in items_)
            {
                shape.Delete();
            }
        }

        public IEnumerator GetEnumerator()
        {
            return items_.GetEnumerator();
        }
    }
}
