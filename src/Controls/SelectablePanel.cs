using System;
using System.Drawing;
using System.Windows.Forms;

namespace TeamMateVSTO.Controls
{
    /// <summary>
    /// Panel that can take the focus, by click or by Tab, and shows a focus rectangle while it has
    /// it, so keyboard users can reach a panel that acts as a button.
    /// </summary>
    public class SelectablePanel : System.Windows.Forms.Panel
    {
        private bool isTransparent;

        public SelectablePanel()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
            TabStop = true;
        }

        /// <summary>
        /// A transparent panel shows its parent through it.
        /// </summary>
        public bool IsTransparent
        {
            get { return isTransparent; }
            set
            {
                isTransparent = value;
                if (value)
                    BackColor = Color.Transparent;
                Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            base.OnMouseDown(e);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            if (keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Left || keyData == Keys.Right)
                return true;
            return base.IsInputKey(keyData);
        }

        protected override void OnEnter(EventArgs e)
        {
            Invalidate();
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            Invalidate();
            base.OnLeave(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Focused && ShowFocusCues)
            {
                Rectangle rc = ClientRectangle;
                rc.Inflate(-2, -2);
                ControlPaint.DrawFocusRectangle(e.Graphics, rc);
            }
        }
    }
}
