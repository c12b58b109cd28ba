/*
 * Builds a small fixed dialog in code with a description, one text box and OK and Cancel buttons.
 * The text box checks its text with the validation type passed in, and callers add their own
 * checks through CustomValidation, which hands its handlers straight to the text box. Cancel
 * closes the dialog at once. OK checks the text box again and closes the dialog only if the value
 * passes.
 */
using System;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.GeneralToolbar.InputForms
{
    /// <summary>
    /// Asks for one value, checked by the text box's validation type and the caller's
    /// CustomValidation handlers; OK closes the dialog only while the value is valid.
    /// </summary>
    public class EnterPositiveIntValueInputForm : BaseForm
    {
        private Label descriptionLabel;
        private OwnTextBox valueTextBox;
        private Button okButton;
        private Button cancelButton;

        /// <summary>
        /// Adding and removing both go to valueTextBox itself, so the caller's checks run as part
        /// of the text box's own validation, and removing a handler must also go through this
        /// event.
        /// </summary>
        public event EventHandler CustomValidation
        {
            add { valueTextBox.CustomValidation += value; }
            remove { valueTextBox.CustomValidation -= value; }
        }

        public EnterPositiveIntValueInputForm(AddInModel model, OwnTextBoxValidationType validationType)
        {
            model_ = model;
            descriptionLabel = new Label { Location = new System.Drawing.Point(12, 9), Size = new System.Drawing.Size(300, 40) };
            valueTextBox = new OwnTextBox { Location = new System.Drawing.Point(12, 52), Size = new System.Drawing.Size(300, 20) };
            valueTextBox.ValidationType = validationType;
            // Each change of the text refreshes the box's status, so the box reflects the current
            // text even before OK is pressed.
            valueTextBox.TextChanged += (s, e) => valueTextBox.UpdateStatus(true);
            okButton = new Button { Text = "OK", Location = new System.Drawing.Point(156, 84), Size = new System.Drawing.Size(75, 23) };
            // OK has no DialogResult of its own, unlike Cancel, so a click or Enter (through
            // AcceptButton) closes the dialog only when this handler sets one.
            okButton.Click += OkButton_Click;
            cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(237, 84), Size = new System.Drawing.Size(75, 23) };
            Controls.AddRange(new Control[] { descriptionLabel, valueTextBox, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(324, 119);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        public string ValueString
        {
            get { return valueTextBox.Text; }
            set { valueTextBox.Text = value; }
        }

        public void SetDescription(string description)
        {
            descriptionLabel.Text = description;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            valueTextBox.UpdateStatus(true);
            // Both tests must pass: IsValid must be true and the background must not be the
            // invalid colour. If either fails, the dialog stays open with the focus on the value.
            if (!valueTextBox.IsValid || valueTextBox.BackColor == OwnColors.InvalidValue)
            {
                valueTextBox.Focus();
                return;
            }
            // Setting DialogResult on a form shown modally closes it, and the caller sees OK.
            DialogResult = DialogResult.OK;
        }
    }
}
