using System.Collections.Generic;
using System.Drawing;

namespace TeamMateVSTO.Controls.ExtendedTextBox
{
    /// <summary>
    /// One line of an ExtTextBox: its text, a background brush for the whole line (null for none)
    /// and the filled character ranges set through Area.SetStyle.
    /// </summary>
    public class Line
    {
        internal readonly List<StyledRange> Styles = new List<StyledRange>();

        internal Line(string text)
        {
            Text = text;
        }

        public string Text { get; internal set; }

        /// <summary>
        /// Number of characters in the line.
        /// </summary>
        public int Count
        {
            get { return Text.Length; }
        }

        public Brush BackgroundBrush { get; set; }
    }

    /// <summary>
    /// Columns [From, To) of a line filled with a style.
    /// </summary>
    internal class StyledRange
    {
        public int From;
        public int To;
        public FillStyle Style;
    }
}
