// Stand-in for Excel's TableStyles, TableStyle, TableStyleElements and TableStyleElement objects
// (Microsoft.Office.Interop.Excel): a workbook's named table styles, kept as set; nothing is drawn.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class TableStyles : IEnumerable
    {
        /// <summary>
        /// Starts empty, so asking for a built-in style such as TableStyleMedium2 by name finds
        /// nothing and First throws InvalidOperationException. Excel's collection already holds the
        /// built-in table and pivot styles.
        /// </summary>
        private readonly List<TableStyle> items_ = new List<TableStyle>();

        public int Count
        {
            get { return items_.Count; }
        }

        // Index: 1-based position or the style's name.
        public TableStyle this[object Index]
        {
            get
            {
                var name = Index as string;
                return name != null ? items_.First(s => s.Name == name) : items_[System.Convert.ToInt32(Index) - 1];
            }
        }

        public TableStyle Add(string TableStyleName)
        {
            var style = new TableStyle(TableStyleName);
            items_.Add(style);
            return style;
        }

        public IEnumerator GetEnumerator()
        {
            return items_.GetEnumerator();
        }
    }

    public class TableStyle
    {
        public TableStyle(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public bool ShowAsAvailablePivotTableStyle { get; set; }

        public bool ShowAsAvailableTableStyle { get; set; } = true;

        public bool ShowAsAvailableSlicerStyle { get; set; }

        public TableStyleElements TableStyleElements { get; } = new TableStyleElements();

        public override string ToString()
        {
            return Name;
        }
    }

    public class TableStyleElements
    {
        private readonly Dictionary<XlTableStyleElementType, TableStyleElement> items_ = new Dictionary<XlTableStyleElementType, TableStyleElement>();

        public TableStyleElement this[XlTableStyleElementType Index]
        {
            get
            {
                TableStyleElement element;
                if (!items_.TryGetValue(Index, out element))
                {
                    element = new TableStyleElement();
                    items_[Index] = element;
                }
                return element;
            }
        }
    }

    public class TableStyleElement
    {
        public Borders Borders { get; private set; } = new Borders();

        public Interior Interior { get; private set; } = new Interior();

        public Font Font { get; private set; } = new Font();

        public void Clear()
        {
            Borders = new Borders();
            Interior = new Interior();
            Font = new Font();
        }
    }
}
