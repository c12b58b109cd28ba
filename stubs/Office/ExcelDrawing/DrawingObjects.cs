// Stand-in for Excel's DrawingObjects object (Microsoft.Office.Interop.Excel): all the drawing objects of a sheet.
namespace Microsoft.Office.Interop.Excel
{
    public class DrawingObjects
    {
        private readonly Shapes shapes_;

        public DrawingObjects(Shapes shapes)
        {
            shapes_ = shapes;
        }

        public ShapeRange ShapeRange
        {
            get { return shapes_.Range; }
        }

        public int Count
        {
            get { return shapes_.Count; }
        }

        public dynamic Delete()
        {
            ShapeRange.Delete();
            return true;
        }
    }
}
