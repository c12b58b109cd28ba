using System;
using System.Drawing;
using System.Text;

namespace TeamMateVSTO.Controls.ExtendedTextBox
{
    /// <summary>
    /// A range of text in an ExtTextBox, from Start to End (either may come first). Read as a
    /// stream it runs from Start's column to the end of its line, through whole lines, to End's
    /// column; read as a block it takes the same columns on every line.
    /// </summary>
    public class Area
    {
        private readonly ExtTextBox textBox;

        /// <summary>
        /// Columns and lines are 0-based: the area runs from fromChar on fromLine to toChar on
        /// toLine.
        /// </summary>
        public Area(ExtTextBox textBox, int fromChar, int fromLine, int toChar, int toLine)
        {
            this.textBox = textBox;
            Start = new Location(fromLine, fromChar);
            End = new Location(toLine, toChar);
        }

        public Location Start { get; set; }

        public Location End { get; set; }

        public bool IsEmpty
        {
            get { return Location.Compare(Start, End) == 0; }
        }

        /// <summary>
        /// The text of the area read as a stream, lines joined by Environment.NewLine.
        /// </summary>
        public string Text
        {
            get
            {
                Location from, to;
                Ordered(out from, out to);
                StringBuilder sb = new StringBuilder();
                for (int row = Math.Max(0, from.X); row <= to.X && row < textBox.RowsCount; row++)
                {
                    string line = textBox[row].Text;
                    int first = row == from.X ? Math.Min(from.Y, line.Length) : 0;
                    int last = row == to.X ? Math.Min(to.Y, line.Length) : line.Length;
                    if (row > from.X)
                        sb.Append(Environment.NewLine);
                    if (last > first)
                        sb.Append(line, first, last - first);
                }
                return sb.ToString();
            }
        }

        /// <summary>
        /// Number of characters in Text.
        /// </summary>
        public int Count()
        {
            return Text.Length;
        }

        public Area Clone()
        {
            return (Area)MemberwiseClone();
        }

        /// <summary>
        /// Swaps Start and End if End comes first.
        /// </summary>
        public void Normalize()
        {
            Location from, to;
            Ordered(out from, out to);
            Start = from;
            End = to;
        }

        /// <summary>
        /// Moves Start one character left, to the end of the line above from column 0. Without
        /// shift End follows, leaving an empty area.
        /// </summary>
        public void GoLeft(bool shift)
        {
            Location place = Start;
            if (place.Y > 0)
                place.Y--;
            else if (place.X > 0)
            {
                place.X--;
                place.Y = textBox[place.X].Count;
            }
            Start = place;
            if (!shift)
                End = place;
        }

        /// <summary>
        /// Fills the area's characters with the style. A continuous area is read as a stream;
        /// otherwise it is a block of the same columns on every line. Ranges are cut at each
        /// line's end; a line outside the text throws.
        /// </summary>
        public void SetStyle(FillStyle style, bool continuous)
        {
            Location from, to;
            Ordered(out from, out to);
            for (int row = from.X; row <= to.X; row++)
            {
                Line line = textBox[row];
                int first, last;
                if (continuous)
                {
                    first = row == from.X ? from.Y : 0;
                    last = row == to.X ? to.Y : line.Count;
                }
                else
                {
                    first = Math.Min(Start.Y, End.Y);
                    last = Math.Max(Start.Y, End.Y);
                }
                first = Math.Max(0, first);
                last = Math.Min(last, line.Count);
                if (last > first)
                    line.Styles.Add(new StyledRange { From = first, To = last, Style = style });
            }
            textBox.Invalidate();
        }

        /// <summary>
        /// Removes the fills that touch the area (read as a stream). The text is drawn in the
        /// box's one regular font, so the font style needs no undoing.
        /// </summary>
        public void ClearStyle(FontStyle fontStyle)
        {
            Location from, to;
            Ordered(out from, out to);
            for (int row = Math.Max(0, from.X); row <= to.X && row < textBox.RowsCount; row++)
            {
                Line line = textBox[row];
                int first = row == from.X ? from.Y : 0;
                int last = row == to.X ? to.Y : line.Count;
                line.Styles.RemoveAll(r => r.From < last && first < r.To);
            }
            textBox.Invalidate();
        }

        private void Ordered(out Location from, out Location to)
        {
            if (Location.Compare(Start, End) <= 0)
            {
                from = Start;
                to = End;
            }
            else
            {
                from = End;
                to = Start;
            }
        }
    }
}
