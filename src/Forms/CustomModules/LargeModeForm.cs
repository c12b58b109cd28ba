using System.Windows.Forms;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.CustomModules
{
    /// <summary>
    /// Offered before a module runs on large data: OK runs in large-data mode with the chosen
    /// options (close the other workbooks, close the current one, work on a copy); Cancel stops
    /// the run.
    /// </summary>
    public class LargeModeForm : BaseForm
    {
        private Label messageLabel;
        private CheckBox closeAllCheckBox;
        private CheckBox closeCurrentCheckBox;
        private CheckBox copyCheckBox;
        private Button okButton;
        private Button cancelButton;

        public LargeModeForm()
        {
            Text = MessagesRes.LargeFile_Mode;
            messageLabel = new Label { Text = MessagesRes.LargeFile_ModeMessage_Custom, Location = new System.Drawing.Point(12, 9), Size = new System.Drawing.Size(360, 48) };
            closeAllCheckBox = new CheckBox { Text = MessagesRes.LargeFile_CloseWorkbooks, Location = new System.Drawing.Point(12, 62), Size = new System.Drawing.Size(360, 20) };
            closeCurrentCheckBox = new CheckBox { Text = "Close the current workbook", Location = new System.Drawing.Point(12, 88), Size = new System.Drawing.Size(360, 20) };
            copyCheckBox = new CheckBox { Text = "Work on a copy", Location = new System.Drawing.Point(12, 114), Size = new System.Drawing.Size(360, 20) };
            okButton = new Button { Text = MessagesRes.LargeFile_Continue, DialogResult = DialogResult.OK, Location = new System.Drawing.Point(216, 146), Size = new System.Drawing.Size(75, 23) };
            cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(297, 146), Size = new System.Drawing.Size(75, 23) };
            Controls.AddRange(new Control[] { messageLabel, closeAllCheckBox, closeCurrentCheckBox, copyCheckBox, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(384, 181);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        public bool CheckedCloseAll => closeAllCheckBox.Checked;

        public bool CheckedCloseCurrent => closeCurrentCheckBox.Checked;

        public bool CheckedCopy => copyCheckBox.Checked;
    }
}
