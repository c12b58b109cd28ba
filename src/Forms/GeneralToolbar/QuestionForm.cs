/*
 * Builds a fixed two-button question dialog in code; the caller reads the answer from ShowDialog's
 * result.
 */
using System.Windows.Forms;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
    /// <summary>
    /// Asks how cells holding formulas are copied to the new sheet: Yes copies everything
    /// (formulas and formats), No copies the values only.
    /// </summary>
    public class QuestionForm : BaseForm
    {
        private Label questionLabel;
        private Button yesButton;
        private Button noButton;

        public QuestionForm()
        {
            questionLabel = new Label { Text = "The cells hold formulas. Copy formulas and formats (Yes) or values only (No)?", Location = new System.Drawing.Point(12, 9), Size = new System.Drawing.Size(300, 40) };
            // Both buttons carry a DialogResult, so either one closes the dialog: Yes stands for
            // formulas and formats, No for values only.
            yesButton = new Button { Text = "Yes", DialogResult = DialogResult.Yes, Location = new System.Drawing.Point(156, 56), Size = new System.Drawing.Size(75, 23) };
            noButton = new Button { Text = "No", DialogResult = DialogResult.No, Location = new System.Drawing.Point(237, 56), Size = new System.Drawing.Size(75, 23) };
            Controls.AddRange(new Control[] { questionLabel, yesButton, noButton });
            AcceptButton = yesButton;
            // Escape answers No and Enter answers Yes. Closing the dialog through the title bar
            // gives Cancel, which is neither of the two answers.
            CancelButton = noButton;
            ClientSize = new System.Drawing.Size(324, 91);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }
    }
}
