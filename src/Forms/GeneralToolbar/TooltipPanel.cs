/*
 * Panel that paints its own background in BackColor and draws a one-pixel gray frame around it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
	public class TooltipPanel : Panel
	{
protected override void OnPaint(PaintEventArgs e)
		{
			using (Brush brush = new SolidBrush(this.BackColor))
			{
				e.Graphics.FillRectangle(brush, base.ClientRectangle);
			}
			using (Pen pen = new Pen(Color.FromArgb(194, 192, 191), 1f))
			{
				// Subtracting one keeps the right and bottom edges inside the client area.
				e.Graphics.DrawRectangle(pen, 0, 0, base.ClientSize.Width - 1, base.ClientSize.Height - 1);
			}
		}
	}
}
