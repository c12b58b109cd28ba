using System.Drawing;

namespace TeamMateVSTO.Controls.ExtendedTextBox
{
    /// <summary>
    /// A background fill for a range of characters, laid over the line's own background. The
    /// alpha lets the line's background show through, e.g. (Color.Yellow, 30) tints it yellow.
    /// </summary>
    public class FillStyle
    {
        public FillStyle(Color color) : this(color, 255)
        {
        }

        public FillStyle(Color color, int alpha)
        {
            Brush = new SolidBrush(Color.FromArgb(alpha, color));
        }

        internal Brush Brush { get; private set; }
    }
}
