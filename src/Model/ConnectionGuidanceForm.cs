using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Shows the guide to the database connection a step's result workbook is about to ask for
    /// (TestForm.CreateCredentials, when Settings.ShowDatabaseConnectionGuideHelp is on).
    /// </summary>
    public class ConnectionGuidanceForm : BaseForm
    {
        public ConnectionGuidanceForm()
        {
            PictureBox guidePictureBox = new PictureBox { Image = TeamMateVSTO.Resources.ConnectionGuideImage, SizeMode = PictureBoxSizeMode.Zoom, Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(480, 320) };
            Button closeButton = new Button { Text = MessagesRes.Buttons_Close, DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(417, 344), Size = new System.Drawing.Size(75, 23) };
            Controls.Add(guidePictureBox);
            Controls.Add(closeButton);
            CancelButton = closeButton;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new System.Drawing.Size(504, 379);
        }
    }
}
