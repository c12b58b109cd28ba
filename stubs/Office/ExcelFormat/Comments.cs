// Stand-in for Excel's Comment and Comments objects (Microsoft.Office.Interop.Excel): a cell's note text, drawn nowhere.
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Excel
{
    public class Comment
    {
        // The note's text lives in its shape's text frame, as in Excel.
        public Comment(Range parent, string text)
        {
            Parent = parent;
            Shape = new Shape(null);
            Shape.Name = "Comment";
            Shape.TextFrame.Characters().Text = text ?? string.Empty;
        }

        public Range Parent { get; private set; }

        public Shape Shape { get; private set; }

        public bool Visible { get; set; }

        public string Author { get; set; } = string.Empty;

        // Set by Delete: the cell that holds the note drops it.
        public bool Deleted { get; private set; }

        // Text(newText, start, overwrite): with no text it reads the note; otherwise it writes
        // (from start when given; the rest is replaced when overwrite is true or left out).
        public string Text(object Text = null, object Start = null, object Overwrite = null)
        {
            var current = Shape.TextFrame.Characters().Text;
            if (Text != null && !(Text is System.Reflection.Missing))
            {
                var value = Text.ToString();
                if (Start != null && !(Start is System.Reflection.Missing))
                {
                    var start = System.Math.Max(0, System.Math.Min(current.Length, System.Convert.ToInt32(Start) - 1));
                    var overwrite = Overwrite == null || Overwrite is System.Reflection.Missing || System.Convert.ToBoolean(Overwrite);
                    current = overwrite ? current.Substring(0, start) + value : current.Insert(start, value);
                }
                else
                {
                    current = value;
                }
                Shape.TextFrame.Characters().Text = current;
            }
            return current;
        }

        public void Delete()
        {
            Deleted = true;
        }
    }

    public class Comments : IEnumerable
    {
        private readonly List<Comment> items_;

        public Comments(IEnumerable<Comment> items)
        {
            items_ = new List<Comment>(items);
        }

        public int Count
        {
            get { return items_.Count; }
        }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public Comment this[int index]
        {
            get { return items_[index - 1]; }
        }

        public Comment Item(int index)
        {
            return this[index];
        }

        public IEnumerator GetEnumerator()
        {
            return items_.GetEnumerator();
        }
    }
}
