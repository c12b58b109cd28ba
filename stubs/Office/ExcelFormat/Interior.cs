// Stand-in for Excel's Interior object (Microsoft.Office.Interop.Excel): keeps what is set on it, draws nothing.
namespace Microsoft.Office.Interop.Excel
{
    public class Interior
    {
        public dynamic Color { get; set; } = 16777215.0;
        public dynamic ColorIndex { get; set; } = XlColorIndex.xlColorIndexNone;
        public dynamic Pattern { get; set; } = XlPattern.xlPatternNone;
        public dynamic PatternColorIndex { get; set; } = XlColorIndex.xlColorIndexAutomatic;
        public dynamic ThemeColor { get; set; } = 0;
        public dynamic TintAndShade { get; set; } = 0.0;
    }
}
