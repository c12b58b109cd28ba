// Stand-in for Excel's Borders and Border objects (Microsoft.Office.Interop.Excel): keep what is set on them, draw nothing.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Border
    {
        public dynamic LineStyle { get; set; } = XlLineStyle.xlLineStyleNone;
        public dynamic Weight { get; set; } = XlBorderWeight.xlThin;
        public dynamic Color { get; set; } = 0.0;
        public dynamic ColorIndex { get; set; } = XlColorIndex.xlColorIndexAutomatic;
        public dynamic ThemeColor { get; set; } = 0;
        public dynamic TintAndShade { get; set; } = 0.0;
    }

    public class Borders : IEnumerable
    {
        private readonly Dictionary<XlBordersIndex, Border> items_ = new Dictionary<XlBordersIndex, Border>();

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public Border this[XlBordersIndex index]
        {
            get
            {
                Border border;
                if (!items_.TryGetValue(index, out border))
                {
                    border = new Border();
                    items_[index] = border;
                }
                return border;
            }
        }

        public Border get_Item(XlBordersIndex index)
        {
            return this[index];
        }

        public int Count
        {
            get { return 6; }
        }

        // Setting a value on the collection sets it on the four edges, as Excel does.
        public dynamic LineStyle
        {
            // Reads the top edge only; Excel gives null when the edges differ.
            get { return this[XlBordersIndex.xlEdgeTop].LineStyle; }
            set { foreach (Border b in Edges()) b.LineStyle = value; }
        }

        public dynamic Weight
        {
            get { return this[XlBordersIndex.xlEdgeTop].Weight; }
            set { foreach (Border b in Edges()) b.Weight = value; }
        }

        public dynamic Color
        {
            get { return this[XlBordersIndex.xlEdgeTop].Color; }
            set { foreach (Border b in Edges()) b.Color = value; }
        }

        public dynamic ColorIndex
        {
            get { return this[XlBordersIndex.xlEdgeTop].ColorIndex; }
            set { foreach (Border b in Edges()) b.ColorIndex = value; }
        }

        private IEnumerable<Border> Edges()
        {
            yield return this[XlBordersIndex.xlEdgeLeft];
            yield return this[XlBordersIndex.xlEdgeTop];
            yield return this[XlBordersIndex.xlEdgeBottom];
            yield return this[XlBordersIndex.xlEdgeRight];
        }

        public IEnumerator GetEnumerator()
        {
            return Edges().GetEnumerator();
        }
    }
}
