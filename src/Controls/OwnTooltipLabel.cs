/*
 * A link label that shows TooltipText in a separate TooltipForm. Hovering places the form to the
 * left of the cursor, and pressing Space places it against the label's right edge. The form closes
 * on Escape, on mouse leave, when the label gains focus, or on any key pressed in the form itself.
 * DisposeToolTip closes the form and clears _toolTip, so calling it again does nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using TeamMateVSTO.Forms.GeneralToolbar;

namespace TeamMateVSTO.Controls
{
    partial class OwnTooltipLabel : LinkLabel
    {
        [Bindable(true)]
        [Browsable(true)]
        [SettingsBindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Localizable(true)]
        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        public string TooltipText { get; set; }

        private TooltipForm _toolTip = new TooltipForm();
        protected override void OnMouseHover(EventArgs e)
        {
            Point ptScreen;
            // With no text, hovering shows nothing.
            if (String.IsNullOrEmpty(TooltipText))
                return;

            _toolTip = new TooltipForm();

            int _X = GetParentForm(this).Location.X;

            ptScreen = Control.MousePosition;

            _toolTip.SetTooltip(TooltipText);

            // The form's right edge sits at the cursor and y is clamped at 0. For example, a
            // cursor at (500, 300) with a form 200 wide gives (300, 300).
            _toolTip.Location = new Point(ptScreen.X - _toolTip.Width, Math.Max(0, ptScreen.Y));

            _toolTip.Show();
            _toolTip.Activate();

            _toolTip.Focus();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.KeyCode == Keys.Space)
            {
                // Any open tooltip is closed before a new one replaces it.
                DisposeToolTip();

                _toolTip = new TooltipForm();

                Control parentForm;

                // A label placed directly on a Form uses its own location, otherwise the location
                // of its parent is used.
                if(Parent is Form)
                    parentForm = this;
                else
                    parentForm = Parent;

                // Location is relative to the container, so its container converts it to screen
                // coordinates.
                Point ptScreen = parentForm.Parent.PointToScreen(parentForm.Location);

                _toolTip.SetTooltip(TooltipText);

                // The form's right edge lines up with ptScreen.X plus the label's width.
                _toolTip.Location = new Point(ptScreen.X + Width - _toolTip.Width, Math.Max(0, ptScreen.Y));

                // Any key pressed while the tooltip has focus closes it.
                _toolTip.KeyDown += _toolTip_KeyDown;

                _toolTip.Show();
            }
            else if(e.KeyCode == Keys.Escape)
            {
                DisposeToolTip();
            }
        }

        /// <summary>
        /// Follows Parent links up to the top control. ctrl must not be null.
        /// </summary>
        private Control GetParentForm(Control ctrl = null)
        {
            if (ctrl.Parent == null)
                return ctrl;

            return GetParentForm(ctrl.Parent);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            DisposeToolTip();
        }

        private void DisposeToolTip()
        {
            if (_toolTip != null)
            {
                _toolTip.Close();
                _toolTip = null;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            DisposeToolTip();
        }

        private void _toolTip_KeyDown(object sender, KeyEventArgs args)
        {
            DisposeToolTip();
        }
    }
}
