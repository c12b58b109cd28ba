// Stand-in for Excel's Font object (Microsoft.Office.Interop.Excel): keeps what is set on it, draws nothing.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Values are only kept here: setting Bold or Italic leaves FontStyle unchanged, while Excel
    /// updates FontStyle to match them.
    /// </summary>
    public class Font
    {
        public dynamic Bold { get; set; } = false;
        public dynamic Italic { get; set; } = false;
        public dynamic Size { get; set; } = 11.0;
        public dynamic Name { get; set; } = "Calibri";
        public dynamic NameFarEast { get; set; } = "Calibri";
        public dynamic NameComplexScript { get; set; } = "Calibri";
        public dynamic Color { get; set; } = 0.0;
        public dynamic ColorIndex { get; set; } = 1;
        public dynamic ThemeColor { get; set; } = 0;
        public dynamic TintAndShade { get; set; } = 0.0;
        public dynamic Underline { get; set; } = XlUnderlineStyle.xlUnderlineStyleNone;
        public dynamic Shadow { get; set; } = false;
        public dynamic FontStyle { get; set; } = "Regular";
        public dynamic Strikethrough { get; set; } = false;
        public dynamic Subscript { get; set; } = false;
        public dynamic Superscript { get; set; } = false;
        public dynamic OutlineFont { get; set; } = false;
    }
}
