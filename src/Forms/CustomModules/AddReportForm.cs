using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace TeamMateVSTO.Forms.CustomModules
{
    /// <summary>
    /// Asks for a new data-requirement report: its name, description and the period it covers
    /// (one of the periods already used, or a new one). OK needs a name.
    /// </summary>
    public class AddReportForm : BaseForm
    {
        private TextBox reportNameTextBox;
        private TextBox descriptionTextBox;
        private ComboBox periodCoveredComboBox;
        private Button okButton;
        private Button cancelButton;

        public AddReportForm(BindingList<string> periodCovered)
        {
            var nameLabel = new Label { Text = "Report name", Location = new System.Drawing.Point(12, 15), Size = new System.Drawing.Size(100, 20) };
            reportNameTextBox = new TextBox { Location = new System.Drawing.Point(118, 12), Size = new System.Drawing.Size(194, 20) };
            var descriptionLabel = new Label { Text = "Description", Location = new System.Drawing.Point(12, 41), Size = new System.Drawing.Size(100, 20) };
            descriptionTextBox = new TextBox { Location = new System.Drawing.Point(118, 38), Size = new System.Drawing.Size(194, 20) };
            var periodLabel = new Label { Text = "Period covered", Location = new System.Drawing.Point(12, 67), Size = new System.Drawing.Size(100, 20) };
            periodCoveredComboBox = new ComboBox { Location = new System.Drawing.Point(118, 64), Size = new System.Drawing.Size(194, 21) };
            foreach (string period in periodCovered)
                periodCoveredComboBox.Items.Add(period);
            okButton = new Button { Text = "OK", Location = new System.Drawing.Point(156, 98), Size = new System.Drawing.Size(75, 23) };
            cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(237, 98), Size = new System.Drawing.Size(75, 23) };
            okButton.Click += OkButton_Click;
            Controls.AddRange(new Control[] { nameLabel, reportNameTextBox, descriptionLabel, descriptionTextBox, periodLabel, periodCoveredComboBox, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new System.Drawing.Size(324, 133);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
        }

        public string ReportName => reportNameTextBox.Text;

        public string Description => descriptionTextBox.Text;

        public string PeriodCovered => periodCoveredComboBox.Text;

        private void OkButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(reportNameTextBox.Text))
            {
                reportNameTextBox.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
