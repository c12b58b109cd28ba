/*
 * Collects a feedback message and sends it through EventLogHelper.CountlyActvity under the form's
 * name. The Send button acts only when the text has non-blank content, shows a wait note and then
 * a thanks note, and then disables itself.
 */
using System;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms
{
    /// <summary>
    /// The Help Support/Feedback window: the user's message is sent with the usage statistics.
    /// </summary>
    public class FeedbackForm : BaseForm
    {
        private TextBox feedbackTextBox_;
        private Label statusLabel_;
        private Button sendButton_;
        private Button cancelButton_;

        public FeedbackForm()
        {
            InitializeComponent();
        }

        public override bool ValidateRun()
        {
            // Trim makes a message of only spaces or line breaks count as empty, so Send does
            // nothing for it.
            return !string.IsNullOrEmpty(feedbackTextBox_.Text.Trim());
        }

        public override void Run()
        {
            statusLabel_.Text = MessagesRes.FeedbackForm_Please_wait;
            // Refresh repaints the label at once, so the wait text is visible while the next call
            // runs on the UI thread.
            statusLabel_.Refresh();
            EventLogHelper.CountlyActvity(Name, feedbackTextBox_.Text);
            statusLabel_.Text = MessagesRes.FeedbackForm_Thank_you;
        }

        private void OnSendButtonClick(object sender, EventArgs e)
        {
            if (!ValidateRun())
                return;
            Run();
            // Disabling Send after the message goes out keeps a second click from sending it
            // again; Close still works.
            sendButton_.Enabled = false;
        }

        private void InitializeComponent()
        {
            feedbackTextBox_ = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(360, 150) };
            statusLabel_ = new Label { Location = new System.Drawing.Point(12, 172), Size = new System.Drawing.Size(190, 20) };
            sendButton_ = new Button { Text = "Send", Location = new System.Drawing.Point(216, 170), Size = new System.Drawing.Size(75, 25) };
            sendButton_.Click += OnSendButtonClick;
            cancelButton_ = new Button { Text = "Close", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(297, 170), Size = new System.Drawing.Size(75, 25) };
            CancelButton = cancelButton_;
            ClientSize = new System.Drawing.Size(384, 207);
            Controls.AddRange(new Control[] { feedbackTextBox_, statusLabel_, sendButton_, cancelButton_ });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FeedbackForm";
            Text = "Support / Feedback";
        }
    }
}
