/*
 * A small dialog that shows the task's three notification flags as check boxes and copies them
 * back into the same task object only when OK is clicked. Each box starts from the task's current
 * value. OK both writes the flags in its Click handler and closes the dialog with DialogResult.OK.
 * Cancel has no handler, so it closes the dialog and leaves the task as it was.
 */
using System;
using System.Windows.Forms;

namespace TeamMateVSTO.Forms.Scheduler
{
    /// <summary>
    /// Chooses which outcomes of a scheduled run are reported: exceptions found, success, failure.
    /// OK writes the choices into the task.
    /// </summary>
    public class NotificationPreferencesForm : BaseForm
    {
        /// <summary>
        /// The task passed in is edited in place, so the caller sees the new flags on the object it
        /// already holds.
        /// </summary>
        private readonly SchedulerTask task_;
        private CheckBox exceptionCheckBox;
        private CheckBox successCheckBox;
        private CheckBox failCheckBox;
        private Button okButton;
        private Button cancelButton;

        public NotificationPreferencesForm(SchedulerTask task)
        {
            task_ = task;
            exceptionCheckBox = new CheckBox { Text = "Exceptions", Checked = task.NotificationException, Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(200, 20) };
            successCheckBox = new CheckBox { Text = "Success", Checked = task.NotificationSuccess, Location = new System.Drawing.Point(12, 38), Size = new System.Drawing.Size(200, 20) };
            failCheckBox = new CheckBox { Text = "Fail", Checked = task.NotificationFail, Location = new System.Drawing.Point(12, 64), Size = new System.Drawing.Size(200, 20) };
            okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(56, 96), Size = new System.Drawing.Size(75, 23) };
            cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(137, 96), Size = new System.Drawing.Size(75, 23) };
            // The Click handler writes the flags before ShowDialog returns OK to the caller.
            okButton.Click += OkButton_Click;
            Controls.AddRange(new Control[] { exceptionCheckBox, successCheckBox, failCheckBox, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(224, 131);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            task_.NotificationException = exceptionCheckBox.Checked;
            task_.NotificationSuccess = successCheckBox.Checked;
            task_.NotificationFail = failCheckBox.Checked;
        }
    }
}
