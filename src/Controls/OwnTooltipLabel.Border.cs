/*
 * Draws a solid border of BorderColor, BorderSize pixels wide, on all four sides of the label's
 * client area.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TeamMateVSTO.Controls
{
    partial class OwnTooltipLabel
    {
        /// <summary>
        /// A border drawn around the label when BorderSize is above zero.
        /// </summary>
        public Color BorderColor { get; set; } = Color.Black;

        public int BorderSize { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base label paints its text first, so the border lands on top of it; a BorderSize
            // of zero or less leaves the label unframed.
            base.OnPaint(e);
            if (BorderSize > 0)
            {
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, BorderColor, BorderSize, ButtonBorderStyle.Solid,
                    BorderColor, BorderSize, ButtonBorderStyle.Solid, BorderColor, BorderSize, ButtonBorderStyle.Solid,
                    BorderColor, BorderSize, ButtonBorderStyle.Solid);
            }
        }
    }
}
