// Stand-in for Excel's TextFrame object (Microsoft.Office.Interop.Excel): the text of a shape, drawn nowhere.
namespace Microsoft.Office.Interop.Excel
{
    public class TextFrame
    {
        internal string Text = string.Empty;

        public bool AutoSize { get; set; }

        public dynamic HorizontalAlignment { get; set; } = XlHAlign.xlHAlignLeft;

        public dynamic VerticalAlignment { get; set; } = XlVAlign.xlVAlignTop;

        public dynamic Orientation { get; set; } = XlOrientation.xlHorizontal;

        public Characters Characters(object Start = null, object Length = null)
        {
            var start = Start == null || Start is System.Reflection.Missing ? 1 : System.Convert.ToInt32(Start);
            var length = Length == null || Length is System.Reflection.Missing ? -1 : System.Convert.ToInt32(Length);
            return new Characters(this, start, length);
        }
    }
}
