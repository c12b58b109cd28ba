using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TeamMateVSTO.Forms.Common
{
    /// <summary>
    /// A message box whose buttons the caller names: it shows the message with one button per
    /// name and tells which one was pressed.
    /// </summary>
    public class CustomButtonsDialogForm : Form
    {
        private int result = -1;

        private CustomButtonsDialogForm(string message, string caption, List<string> buttons)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);
            var layout = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true };
            layout.Controls.Add(new Label { Text = message, AutoSize = true, MaximumSize = new Size(400, 0), Margin = new Padding(0, 0, 0, 12) });
            var buttonPanel = new FlowLayoutPanel { AutoSize = true };
            for (int i = 0; i < buttons.Count; i++)
            {
                int index = i;
                var button = new Button { Text = buttons[i], AutoSize = true, MinimumSize = new Size(75, 23) };
                button.Click += (sender, e) => { result = index; Close(); };
                buttonPanel.Controls.Add(button);
            }
            layout.Controls.Add(buttonPanel);
            Controls.Add(layout);
        }

        /// <summary>
        /// Shows the dialog and returns the index of the pressed button in buttons, or -1 when the
        /// dialog was closed without one.
        /// </summary>
        public static int ShowCustomButtonsDialog(string message, string caption, List<string> buttons, Control owner = null)
        {
            using (var form = new CustomButtonsDialogForm(message, caption, buttons))
            {
                Form ownerForm = owner == null ? null : owner.FindForm();
                if (ownerForm != null)
                    form.ShowDialog(ownerForm);
                else
                    form.ShowDialog();
                return form.result;
            }
        }
    }
}
