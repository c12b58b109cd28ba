// Stand-in for Excel's CubeFields and CubeField objects (Microsoft.Office.Interop.Excel): the OLAP fields of a
// pivot table made from a connection, kept as they are asked for.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class CubeFields : IEnumerable
    {
        /// <summary>
        /// Starts empty and holds only the measures made by GetMeasure, while Excel's CubeFields
        /// lists the fields of the connection's cube.
        /// </summary>
        private readonly List<CubeField> items_ = new List<CubeField>();

        public CubeFields(PivotTable parent)
        {
            Parent = parent;
        }

        public PivotTable Parent { get; private set; }

        public int Count
        {
            get { return items_.Count; }
        }

        public CubeField this[object Index]
        {
            get
            {
                var name = Index as string;
                return name != null ? items_.First(f => f.Name == name) : items_[System.Convert.ToInt32(Index) - 1];
            }
        }

        public CubeField GetMeasure(object AttributeHierarchy, XlConsolidationFunction Function, object Caption = null)
        {
            var field = new CubeField(AttributeHierarchy.ToString(), XlCubeFieldType.xlMeasure);
            field.Caption = Caption == null || Caption is System.Reflection.Missing ? field.Name : Caption.ToString();
            field.Function = Function;
            items_.Add(field);
            return field;
        }

        public IEnumerator GetEnumerator()
        {
            return items_.GetEnumerator();
        }
    }

    public class CubeField
    {
        public CubeField(string name, XlCubeFieldType type)
        {
            Name = name;
            CubeFieldType = type;
            Caption = name;
        }

        public string Name { get; private set; }

        public string Caption { get; set; }

        public XlCubeFieldType CubeFieldType { get; private set; }

        public XlConsolidationFunction Function { get; set; }

        public XlPivotFieldOrientation Orientation { get; set; } = XlPivotFieldOrientation.xlHidden;

        public dynamic Position { get; set; }

        public bool EnableMultiplePageItems { get; set; }

        public bool IncludeNewItemsInFilter { get; set; }
    }
}
