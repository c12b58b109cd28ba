/*
 * Collects license text that the user types, loads from a file or pastes from the clipboard, and
 * shows the caller's email and hardware ID in read-only boxes. Callers set Email and HardwareId,
 * show the dialog and then read LicenseText. Load and paste errors go to ErrorForm.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.Common
{
    public partial class ManualLicenseForm : BaseForm
    {
        /// <summary>
        /// {0} and {1} take the localized file-type captions, and each caption is followed by its
        /// wildcard pattern, as the file dialog's filter syntax requires.
        /// </summary>
        private const string LicenseFileFilterFormat = "{0}|*.lic|{1}|*.*";
        private const string SupportMailTo = "mailto:support@example.com";

        public string LicenseText { get { return licenseTextBox.Text; } }
        public string Email { set { emailTextBox.Text = value; } }
        public string HardwareId { set { hardwareIdTextBox.Text = value; } }

        public ManualLicenseForm()
        {
            InitializeComponent();
        }

        private void OnLoadFromFileButtonClick(object sender, EventArgs e)
        {
            try
            {
                var dialog = new OpenFileDialog { Filter = String.Format(LicenseFileFilterFormat, MessagesRes.Files_License_file, MessagesRes.Files_All_files) };
                if(dialog.ShowDialog() == DialogResult.OK)
                {
                    // This replaces any existing text. A cancelled dialog leaves the text as it
                    // was, and read errors reach the catch block.
                    licenseTextBox.Text = File.ReadAllText(dialog.FileName);
                }
            }
            catch (Exception exception)
            {
                new ErrorForm(this, model_).Execute(exception);
            }
        }

        private void OnPastFromClipboardButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Clipboard.GetText returns an empty string when the clipboard holds no text, so
                // pasting then clears the box.
                licenseTextBox.Text = Clipboard.GetText();
            }
            catch (Exception exception)
            {
                new ErrorForm(this, model_).Execute(exception);
            }
        }

        private void OnInfoLabelLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(SupportMailTo);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
