/*
 * Builds a fixed dialog in code with two labels, a tall one at the top and a short one below it,
 * and OK and Cancel buttons. The caller fills the labels through SetDescription and
 * SetDescription2 and reads the answer from ShowDialog's result.
 */
using System.Windows.Forms;

namespace TeamMateVSTO.Forms.GeneralToolbar.InputForms
{
    /// <summary>
    /// Shows a text and a question about it; OK answers yes.
    /// </summary>
    public class EnterStringValueInputForm : BaseForm
    {
        private Label descriptionLabel;
        private Label description2Label;
        private Button okButton;
        private Button cancelButton;

        public EnterStringValueInputForm()
        {
            // The first label is 150 pixels high to hold a long text. It does not scroll, so text
            // beyond that height is cut off.
            descriptionLabel = new Label { Location = new System.Drawing.Point(12, 9), Size = new System.Drawing.Size(400, 150) };
            description2Label = new Label { Location = new System.Drawing.Point(12, 162), Size = new System.Drawing.Size(400, 40) };
            // Both buttons carry a DialogResult, so either one closes the dialog without a
            // handler. Through AcceptButton and CancelButton, Enter acts as OK and Escape as
            // Cancel.
            okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(256, 210), Size = new System.Drawing.Size(75, 23) };
            cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(337, 210), Size = new System.Drawing.Size(75, 23) };
            Controls.AddRange(new Control[] { descriptionLabel, description2Label, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(424, 245);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        public void SetDescription(string description)
        {
            descriptionLabel.Text = description;
        }

        public void SetDescription2(string description)
        {
            description2Label.Text = description;
        }
    }
}
