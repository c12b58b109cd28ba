// Stand-in for Excel's Style and Styles objects (Microsoft.Office.Interop.Excel): a workbook's named cell styles, kept as set.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
    public class Styles : IEnumerable
    {
        internal readonly List<Style> Items = new List<Style> { new Style("Normal") };

        public int Count
        {
            get { return Items.Count; }
        }

        // Takes in the styles of another workbook; a style of the same name is replaced.
        public object Merge(object Workbook)
        {
            foreach (var style in ((Workbook)Workbook).Styles.Items)
            {
                Items.RemoveAll(s => s.Name == style.Name);
                Items.Add(style);
            }
            return true;
        }

        public IEnumerator GetEnumerator()
        {
            return Items.GetEnumerator();
        }
    }

    public class Style
    {
        public Style(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public Font Font { get; } = new Font();

        public Interior Interior { get; } = new Interior();

        public Borders Borders { get; } = new Borders();

        public dynamic NumberFormat { get; set; } = "General";
    }
}
