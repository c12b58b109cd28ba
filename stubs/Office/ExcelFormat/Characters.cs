// Stand-in for Excel's Characters object (Microsoft.Office.Interop.Excel): a run of a text, with a font that draws nothing.
namespace Microsoft.Office.Interop.Excel
{
    public class Characters
    {
        private readonly TextFrame frame_;
        private readonly int start_;
        private readonly int length_;

        // start is 1-based; length -1 means "to the end of the text".
        public Characters(TextFrame frame, int start, int length)
        {
            frame_ = frame;
            start_ = start;
            length_ = length;
            // A new font on each call, tied to no text; in Excel, setting it formats those
            // characters.
            Font = new Font();
        }

        public Font Font { get; private set; }

        public int Count
        {
            get { return Text.Length; }
        }

        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        public string Text
        {
            get
            {
                var all = frame_.Text;
                var start = System.Math.Max(0, System.Math.Min(all.Length, start_ - 1));
                var length = length_ < 0 ? all.Length - start : System.Math.Min(length_, all.Length - start);
                return all.Substring(start, length);
            }
            set
            {
                var all = frame_.Text;
                var start = System.Math.Max(0, System.Math.Min(all.Length, start_ - 1));
                var length = length_ < 0 ? all.Length - start : System.Math.Min(length_, all.Length - start);
                frame_.Text = all.Substring(0, start) + (value ?? string.Empty) + all.Substring(start + length);
            }
        }

        public void Insert(string String)
        {
            Text = String;
        }

        public void Delete()
        {
            Text = string.Empty;
        }
    }
}
