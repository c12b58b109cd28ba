// Stand-in for Excel's Style object (Microsoft.Office.Interop.Excel): a named cell style, kept as set.
namespace Microsoft.Office.Interop.Excel
{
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
