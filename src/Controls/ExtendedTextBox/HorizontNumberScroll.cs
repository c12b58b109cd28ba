using System;
using System.Drawing;
using System.Windows.Forms;

namespace TeamMateVSTO.Controls.ExtendedTextBox
{
    /// <summary>
    /// Ruler of column numbers for an ExtTextBox: a tick at every column boundary of the box's
    /// text, a longer one every 5 columns and the column number every 10, counted from 0 like the
    /// start positions of markers and fields. It follows the box's horizontal scroll and column
    /// width, and lines up with the box's text wherever the two stand.
    /// </summary>
    public class HorizontNumberScroll : Control
    {
        private ExtTextBox extTextBox;

        public HorizontNumberScroll()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint |
                     ControlStyles.ResizeRedraw, true);
            Font = new Font(FontFamily.GenericMonospace, 7f);
        }

        public ExtTextBox ExtTextBox
        {
            get { return extTextBox; }
            set
            {
                if (extTextBox != null)
                {
                    extTextBox.Scroll -= new ScrollEventHandler(TextBoxScroll);
                    extTextBox.Resize -= new EventHandler(TextBoxMoved);
                    extTextBox.LocationChanged -= new EventHandler(TextBoxMoved);
                }
                extTextBox = value;
                if (extTextBox != null)
                {
                    extTextBox.Scroll += new ScrollEventHandler(TextBoxScroll);
                    extTextBox.Resize += new EventHandler(TextBoxMoved);
                    extTextBox.LocationChanged += new EventHandler(TextBoxMoved);
                }
                Invalidate();
            }
        }

        private void TextBoxScroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                Invalidate();
        }

        private void TextBoxMoved(object sender, EventArgs e)
        {
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(SystemColors.Control);
            if (extTextBox == null)
            {
                base.OnPaint(e);
                return;
            }

            int firstColumn = extTextBox.HorizontalScroll.Value;
            int step = extTextBox.SymblolWidth;
            // The x of the box's first shown column, taken into this control's coordinates.
            Point origin = extTextBox.PlaceToPoint(new Location(0, firstColumn));
            int left = PointToClient(extTextBox.PointToScreen(origin)).X;
            int bottom = ClientSize.Height - 1;
            g.DrawLine(SystemPens.ControlDark, 0, bottom, ClientSize.Width, bottom);

            using (StringFormat format = new StringFormat(StringFormat.GenericTypographic))
            {
                format.Alignment = StringAlignment.Center;
                for (int column = firstColumn; ; column++)
                {
                    int x = left + (column - firstColumn) * step;
                    if (x > ClientSize.Width)
                        break;
                    if (x < 0)
                        continue;
                    int tick = column % 10 == 0 ? 8 : column % 5 == 0 ? 5 : 2;
                    g.DrawLine(SystemPens.ControlText, x, bottom - tick, x, bottom);
                    if (column % 10 == 0)
                        g.DrawString(column.ToString(), Font, SystemBrushes.ControlText, x, 0, format);
                }
            }
            base.OnPaint(e);
        }
    }
}
