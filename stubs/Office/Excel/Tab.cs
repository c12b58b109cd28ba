// Stand-in for Excel's Tab object (Microsoft.Office.Interop.Excel): a sheet tab's colour, kept as set.
namespace Microsoft.Office.Interop.Excel
{
    public class Tab
    {
        public dynamic Color { get; set; } = false;
        public dynamic ColorIndex { get; set; } = -4142;
        public dynamic ThemeColor { get; set; }
        public dynamic TintAndShade { get; set; } = 0.0;
    }
}
