/*
 * Draws and drives the clickable title strip of an OwnCollapsePanel. Mouse handlers keep two
 * flags, one for the pointer being inside the strip and one for the left button being held, and
 * repaint whenever a flag changes. A left release inside the strip switches the owning panel
 * between expanded and folded, and Space does the same. OnPaint reads the two flags and the
 * panel's Expanded state to choose the background, the triangle's shape and fill, and the title
 * colour. Tab or Delete on a folded panel moves focus to the title of the next visible sibling
 * panel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Model;
using Utils = TeamMateVSTO.Model.Utils;

namespace TeamMateVSTO.Controls
{
    public class TitlePanel : SelectablePanel
    {
        private StringFormat m_StringFormat;
        private SolidBrush m_SolidBrushBlack;
        private SolidBrush m_SolidBrushWhite;
        private SolidBrush m_SolidBrushGrayLight;
        private SolidBrush m_SolidBrushGrayDark;
        private SolidBrush m_SolidBrushGrayDarkCollapseButtonText;
        private Pen m_PenGrayLight;
        /// <summary>
        /// Triangle used while expanded, pointing down; with h of 22 its points are (2,8), (11,8)
        /// and (6,14).
        /// </summary>
        private Point[] allePositionen;
        /// <summary>
        /// Triangle used while folded, pointing right; with h of 22 its points are (4,6), (10,11)
        /// and (4,16).
        /// </summary>
        private Point[] mouseOverPositionen;
        /// <summary>
        /// Unscaled strip height in pixels; painting and the triangle layout pass it through
        /// Utils.DPIScaling, while the hover test in OnMouseMove compares against it unchanged.
        /// </summary>
        private int HÖHE = 22;
        /// <summary>
        /// True while the pointer is inside the title strip; it sets the hover colours and decides
        /// whether a release toggles the panel.
        /// </summary>
        private bool mouseOverSelect = false;
        /// <summary>
        /// True while the left button is held over the control; cleared on release or when the
        /// pointer leaves.
        /// </summary>
        private bool mouseOverButton = false;
        private OwnCollapsePanel panelExt = null;
        private Font textFont;

        /// <summary>
        /// Title bar of a collapse panel: a triangle pointing down while the panel is open and
        /// right while it is folded, then the panel's title.
        /// </summary>
        public TitlePanel(OwnCollapsePanel panel)
        {
            this.panelExt = panel;
            this.m_StringFormat = new StringFormat();
            this.m_SolidBrushBlack = new SolidBrush(Color.FromArgb(64, 64, 64));
            this.m_SolidBrushWhite = new SolidBrush(Color.White);
            this.m_SolidBrushGrayLight = new SolidBrush(Color.Gray);
            this.m_SolidBrushGrayDark = new SolidBrush(Color.FromArgb(64, 64, 64));
            this.m_SolidBrushGrayDarkCollapseButtonText = new SolidBrush(Color.LightGray);
            this.m_PenGrayLight = new Pen(Color.Gray);
            // Points are placed around half the scaled height, so the triangle stays vertically
            // centred in the strip.
            int h = Utils.DPIScaling(this.HÖHE, null, false);
            this.allePositionen = new Point[] { new Point(2, h / 2 - 3), new Point(11, h / 2 - 3), new Point(6, h / 2 + 3) };
            this.mouseOverPositionen = new Point[] { new Point(4, h / 2 - 5), new Point(10, h / 2), new Point(4, h / 2 + 5) };
            this.textFont = new Font(SystemFonts.DefaultFont, FontStyle.Bold);
            // Double buffering keeps the frequent hover repaints from flickering; ResizeRedraw
            // repaints the whole control on resize.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Left)
            {
                // The pressed look is cleared first, so the repaint after the toggle shows the
                // released state.
                if (this.mouseOverButton)
                {
                    this.mouseOverButton = false;
                    this.Invalidate();
                }
                if (this.mouseOverSelect)
                {
                    // Only a release while the pointer is still within the strip toggles; leaving
                    // the control first clears the flag through OnMouseLeave.
                    this.panelExt.Expand(!this.panelExt.Expanded);
                }
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Only a folded panel intercepts these keys; an expanded one lets them go through
            // normal processing so focus can move into its content.
            if ((keyData == Keys.Tab) || (keyData == Keys.Delete))
            {
                if (!this.panelExt.Expanded)
                {
                    int parentchildindex = this.panelExt.Parent.Controls.GetChildIndex(this.panelExt);
                    int foundchildindex = 0;
                    // Searches the siblings after this panel in the parent's Controls order. If
                    // none is visible, foundchildindex stays 0, and focus goes to the first child,
                    // which must also be an OwnCollapsePanel for the cast.
                    for (int i = parentchildindex + 1; i < this.panelExt.Parent.Controls.Count; i++)
                    {
                        if (this.panelExt.Parent.Controls[i].Visible)
                        {
                            foundchildindex = i;
                            break;
                        }
                    }
                    ((OwnCollapsePanel)this.panelExt.Parent.Controls[foundchildindex]).titlePanel.Focus();
                    // Returning true marks the key as handled, so the default Tab navigation does
                    // not run as well.
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            base.OnPreviewKeyDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Space)
            {
                // Space is marked handled so it is not processed further after the toggle.
                e.Handled = true;
                this.panelExt.Expand(!this.panelExt.Expanded);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            if (!this.mouseOverButton)
            {
                this.mouseOverButton = true;
                this.Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.mouseOverSelect = false;
            this.mouseOverButton = false;
            this.Invalidate();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Point location = e.Location;
            // A Y value above the strip height counts as outside. A repaint is requested only when
            // the flag actually changes.
            if (location.Y > this.HÖHE)
            {
                if (this.mouseOverSelect)
                {
                    this.mouseOverSelect = false;
                    this.Invalidate();
                }
            }
            else if (!this.mouseOverSelect)
            {
                this.mouseOverSelect = true;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Hides Control.Invalidate for calls made through this type. Off the UI thread it queues
        /// itself with BeginInvoke and returns, so the repaint happens later on the control's own
        /// thread.
        /// </summary>
        public void Invalidate()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(Invalidate));
                return;
            }
            base.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g;
            Point[] a;
            int width;
            base.OnPaint(e);
            g = e.Graphics;
            if (this.panelExt.Expanded)
            {
                a = this.allePositionen;
            }
            else
            {
                a = this.mouseOverPositionen;
            }
            width = this.Width;
            // The help picture's width is subtracted so the hover background stops before the
            // picture.
            if (this.panelExt.pictureHelpBox != null)
            {
                Size size = this.panelExt.pictureHelpBox.Size;
                width = width - size.Width;
            }
            // The background is filled only on hover: white while the button is held, dark gray
            // otherwise.
            if (this.mouseOverSelect)
            {
                if (this.mouseOverButton)
                {
                    g.FillRectangle(this.m_SolidBrushWhite, 0, 0, width, Utils.DPIScaling(this.HÖHE, null, false));
                }
                else
                {
                    g.FillRectangle(this.m_SolidBrushBlack, 0, 0, width, Utils.DPIScaling(this.HÖHE, null, false));
                }
            }
            // An expanded panel always gets a filled triangle; a folded one is filled on hover and
            // drawn as an outline otherwise.
            if (this.panelExt.Expanded)
            {
                g.FillPolygon(this.m_SolidBrushGrayLight, a);
            }
            else if (this.mouseOverSelect)
            {
                g.FillPolygon(this.m_SolidBrushGrayLight, a);
            }
            else
            {
                g.DrawPolygon(this.m_PenGrayLight, a);
            }
            if (this.mouseOverSelect)
            {
                // The title starts at x 15, to the right of the triangle. It is drawn light gray
                // on the hover background and dark gray otherwise.
                g.DrawString(this.panelExt.TextPane, this.textFont, this.m_SolidBrushGrayDarkCollapseButtonText, 15f, 0f, this.m_StringFormat);
                return;
            }
            g.DrawString(this.panelExt.TextPane, this.textFont, this.m_SolidBrushGrayDark, 15f, 0f, this.m_StringFormat);
        }
    }
}
