using System.Windows.Forms;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
    /// <summary>
    /// Asks where results go: the active workbook (OK), a new workbook (Yes) or, when the caller
    /// has one, the workbook searched (Retry); Cancel writes nothing.
    /// </summary>
    public class ChooseWorkbookForm : BaseForm
    {
        private Button activeWorkbookButton;
        private Button newWorkbookButton;
        private Button currentWorkbookButton;
        private Button cancelButton;

        public ChooseWorkbookForm()
        {
            activeWorkbookButton = new Button { Text = "Active workbook", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(200, 23) };
            newWorkbookButton = new Button { Text = "New workbook", DialogResult = DialogResult.Yes, Location = new System.Drawing.Point(12, 41), Size = new System.Drawing.Size(200, 23) };
            currentWorkbookButton = new Button { Text = "Current workbook", DialogResult = DialogResult.Retry, Location = new System.Drawing.Point(12, 70), Size = new System.Drawing.Size(200, 23) };
            cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(12, 99), Size = new System.Drawing.Size(200, 23) };
            Controls.AddRange(new Control[] { activeWorkbookButton, newWorkbookButton, currentWorkbookButton, cancelButton });
            AcceptButton = activeWorkbookButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(224, 134);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        /// <summary>
        /// The current-workbook choice is offered only when there is such a workbook.
        /// </summary>
        public void InitButtons(bool hasCurrentWorkbook)
        {
            currentWorkbookButton.Enabled = hasCurrentWorkbook;
        }
    }
}
