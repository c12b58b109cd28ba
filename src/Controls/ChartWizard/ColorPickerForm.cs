/*
 * Opens a topmost window, kept off the taskbar, at a point and with a border the caller chooses,
 * and lays colour swatch panels in it, ten per row. Every swatch shares one click handler, which
 * raises ColorSelected with that swatch's back colour and then runs ActionAfterColorSelected;
 * losing focus runs ActionOnDeactivate instead. Both actions are read only when they run, so a
 * caller may change them after construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TeamMateVSTO.Controls.ChartWizard
{
    /// <summary>
    /// A small window of colour swatches opened under a ColorComboBox: a click on a swatch raises
    /// ColorSelected with its colour; the window then hides or closes as told, and does the same
    /// when it loses focus.
    /// </summary>
    public class ColorPickerForm : Form
    {
        public enum Action
        {
            HideWindow,
            CloseWindow
        }

        /// <summary>
        /// Twenty colours, placed row by row, so the grid is two rows of ten.
        /// </summary>
        private static readonly Color[] Colors =
        {
            Color.White, Color.Black, Color.FromArgb(238, 236, 225), Color.FromArgb(31, 73, 125),
            Color.FromArgb(79, 129, 189), Color.FromArgb(192, 80, 77), Color.FromArgb(155, 187, 89), Color.FromArgb(128, 100, 162),
            Color.FromArgb(75, 172, 198), Color.FromArgb(247, 150, 70), Color.FromArgb(192, 0, 0), Color.Red,
            Color.FromArgb(255, 192, 0), Color.Yellow, Color.FromArgb(146, 208, 80), Color.FromArgb(0, 176, 80),
            Color.FromArgb(0, 176, 240), Color.FromArgb(0, 112, 192), Color.FromArgb(0, 32, 96), Color.FromArgb(112, 48, 160)
        };

        private const int SwatchSize = 18;
        private const int Columns = 10;

        public event ColorComboBox.colorSelected ColorSelected;

        public Action ActionAfterColorSelected { get; set; }

        public Action ActionOnDeactivate { get; set; }

        public ColorPickerForm(Point location, FormBorderStyle borderStyle, Action actionAfterColorSelected, Action actionOnDeactivate)
        {
            StartPosition = FormStartPosition.Manual;
            Location = location;
            FormBorderStyle = borderStyle;
            ShowInTaskbar = false;
            TopMost = true;
            ActionAfterColorSelected = actionAfterColorSelected;
            ActionOnDeactivate = actionOnDeactivate;
            // The row count rounds up: (20 + 9) / 10 = 2, so the client area is 10 × 18 + 2 = 182
            // by 2 × 18 + 2 = 38 pixels, the extra 2 leaving a 1-pixel edge on each side.
            ClientSize = new Size(Columns * SwatchSize + 2, (Colors.Length + Columns - 1) / Columns * SwatchSize + 2);
            for (int i = 0; i < Colors.Length; i++)
            {
                // Swatch i sits at column i % 10 and row i / 10; for i = 13 that is column 3, row
                // 1, with its corner at (55, 19).
                var swatch = new System.Windows.Forms.Panel
                {
                    BackColor = Colors[i],
                    BorderStyle = BorderStyle.FixedSingle,
                    Bounds = new Rectangle(1 + i % Columns * SwatchSize, 1 + i / Columns * SwatchSize, SwatchSize, SwatchSize),
                    Cursor = Cursors.Hand
                };
                swatch.Click += Swatch_Click;
                Controls.Add(swatch);
            }
        }

        private void Swatch_Click(object sender, EventArgs e)
        {
            // The colour is reported before the window hides or closes, and only when someone has
            // subscribed.
            if (ColorSelected != null)
                ColorSelected(this, new ColorSelectedArg(((Control)sender).BackColor));
            DoAction(ActionAfterColorSelected);
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            // A form that is already disposed gets no further Hide or Close.
            if (!IsDisposed)
                DoAction(ActionOnDeactivate);
        }

        private void DoAction(Action action)
        {
            // Any value other than CloseWindow hides the window, so it can be shown again later.
            if (action == Action.CloseWindow)
                Close();
            else
                Hide();
        }
    }
}
