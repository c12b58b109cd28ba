// Stand-in for Excel's ChartObjects and ChartObject objects (Microsoft.Office.Interop.Excel): the embedded charts
// of a sheet, a view on the sheet's Shapes. Nothing is drawn.
using System.Collections;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class ChartObject
    {
        internal ChartObject(Shape shape)
        {
            Shape = shape;
        }

        internal Shape Shape { get; private set; }

        public Chart Chart
        {
            get { return Shape.Chart; }
        }

        public object Parent
        {
            get { return Shape.Parent != null ? Shape.Parent.Parent : null; }
        }

        public string Name
        {
            get { return Shape.Name; }
            set { Shape.Name = value; }
        }

        public double Left
        {
            get { return Shape.Left; }
            set { Shape.Left = (float)value; }
        }

        public double Top
        {
            get { return Shape.Top; }
            set { Shape.Top = (float)value; }
        }

        public double Width
        {
            get { return Shape.Width; }
            set { Shape.Width = (float)value; }
        }

        public double Height
        {
            get { return Shape.Height; }
            set { Shape.Height = (float)value; }
        }

        public Range TopLeftCell
        {
            get { return Shape.TopLeftCell; }
        }

        public bool Visible { get; set; } = true;

        public dynamic Placement
        {
            get { return Shape.Placement; }
            set { Shape.Placement = value; }
        }

        public object Activate()
        {
            Chart.Activate();
            return true;
        }

        public object Select(object Replace = null)
        {
            // Nothing is selected and Replace is ignored, unlike Excel, which selects the chart
            // object.
            return true;
        }

        public object Delete()
        {
            Shape.Delete();
            return true;
        }
    }

    public class ChartObjects : IEnumerable
    {
        private readonly Shapes shapes_;

        public ChartObjects(Shapes shapes)
        {
            shapes_ = shapes;
        }

        public int Count
        {
            get { return shapes_.Charts.Count(); }
        }

        public object Parent
        {
            get { return shapes_.Parent; }
        }

        // Index: 1-based position among the charts or the chart object's name.
        public ChartObject Item(object Index)
        {
            var name = Index as string;
            // A name that matches no chart makes First throw an InvalidOperationException, where
            // Excel raises a COMException.
            var shape = name != null
                ? shapes_.Charts.First(s => s.Name == name)
                : shapes_.Charts.ElementAt(System.Convert.ToInt32(Index) - 1);
            return new ChartObject(shape);
        }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public ChartObject this[object Index]
        {
            get { return Item(Index); }
        }

        public ChartObject Add(double Left, double Top, double Width, double Height)
        {
            var shape = shapes_.NewChart(null, Left, Top, Width, Height);
            return new ChartObject(shape);
        }

        public object Delete()
        {
            foreach (var shape in shapes_.Charts.ToList())
            {
                shape.Delete();
            }
            return true;
        }

        public IEnumerator GetEnumerator()
        {
            return shapes_.Charts.Select(s => new ChartObject(s)).ToList().GetEnumerator();
        }
    }
}
