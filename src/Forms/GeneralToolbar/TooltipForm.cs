/*
 * Shows an HTML string in a borderless, topmost window that stays out of the taskbar and fades in
 * after it is created. The constructor builds a read-only HTML box inside a bordered panel, sets
 * opacity to zero and starts a 10 ms timer, whose ticks raise opacity until the window is nearly
 * opaque. SetTooltip loads the HTML and sizes the box and the form around it with a 5 px margin.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TeamMateVSTO.Controls.Panel;
namespace TeamMateVSTO.Forms.GeneralToolbar
{
    public class TooltipForm : Form
    {
        private readonly System.Windows.Forms.Timer fadeTimer;
        private IContainer components;
        private OwnHtmlTextBox HTMLTooltipBox;
        private TooltipPanel panel1;
[MethodImpl(MethodImplOptions.NoInlining)]
        public TooltipForm()
        {
            this.InitializeComponent();
            // The form fades in from transparent, a tick at a time.
            this.fadeTimer = new System.Windows.Forms.Timer { Interval = 10 };
            this.fadeTimer.Tick += this.fadeTimer_Tick;
            base.Opacity = 0;
            this.fadeTimer.Enabled = true;
        }
[DllImport("user32.dll")]
        private static extern int HideCaret(IntPtr hwnd);
[MethodImpl(MethodImplOptions.NoInlining)]
        public void SetTooltip(string str)
        {
            int toPixel = 5;
            this.HTMLTooltipBox.AddHTML(str);
            this.AccessibleDescription = str;
            // The box is measured against the form's width before the form is resized below.
            Size preferredSize = this.HTMLTooltipBox.GetPreferredSize(new Size(base.Width, 0));
            this.HTMLTooltipBox.Location = new Point(toPixel, toPixel);
            // The form is the box size plus 5 px on every side, so a 200x40 box gives a 210x50
            // form.
            base.Size = new Size(preferredSize.Width + toPixel * 2, preferredSize.Height + toPixel * 2);
            this.HTMLTooltipBox.Size = preferredSize;
            // Runs after the text is loaded, so the read-only box shows no blinking caret.
            TooltipForm.HideCaret(this.HTMLTooltipBox.Handle);
        }
[MethodImpl(MethodImplOptions.NoInlining)]
        private void fadeTimer_Tick(object sender, EventArgs e)
        {
            // Stops the fade from changing the opacity of a form that has already been disposed.
            if (this.IsDisposed)
            {
                return;
            }
            // At 0.04 per tick, opacity passes 0.99 on the 25th tick, about 250 ms at the nominal
            // interval.
            base.Opacity += 0.04;
            if (base.Opacity >= 0.99)
            {
                this.fadeTimer.Enabled = false;
            }
        }
[MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
[MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TooltipForm));
            this.HTMLTooltipBox = new OwnHtmlTextBox();
            this.panel1 = new TooltipPanel();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.HTMLTooltipBox.BackColor = SystemColors.Window;
            this.HTMLTooltipBox.BorderStyle = BorderStyle.None;
            componentResourceManager.ApplyResources(this.HTMLTooltipBox, "HTMLTooltipBox");
            this.HTMLTooltipBox.Name = "HTMLTooltipBox";
            this.HTMLTooltipBox.ReadOnly = true;
            this.HTMLTooltipBox.TextHtml = null;
            componentResourceManager.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = SystemColors.Window;
            this.panel1.Controls.Add(this.HTMLTooltipBox);
            this.panel1.Name = "panel1";
            componentResourceManager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "TooltipForm";
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.TopMost = true;
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
