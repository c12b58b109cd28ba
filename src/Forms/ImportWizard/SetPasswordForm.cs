/*
 * Asks for a password twice and closes with OK only when both entries match. Typing in either box
 * toggles the OK button. A mismatch shows a message and keeps the form open. On a match both boxes
 * are cleared before the form closes, and callers read the result through AdminPassword.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.ImportWizard
{
    public class SetPasswordForm : BaseForm
    {
        private IContainer components = null;

        public string AdminPassword => passwordTextBox.AdminPassword;

        public SetPasswordForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SetPasswordForm));
            cancelButton = new Button();
            okButton = new Button();
            passwordTextBox = new OwnPasswordTextBox();
            label2 = new Label();
            label1 = new Label();
            passwordConfirmTextBox = new OwnPasswordTextBox();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(cancelButton, "cancelButton");
            cancelButton.Name = "cancelButton";
            cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            resources.ApplyResources(okButton, "okButton");
            okButton.Name = "okButton";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += okButton__Click;
            // 
            // passwordTextBox
            // 
            resources.ApplyResources(passwordTextBox, "passwordTextBox");
            passwordTextBox.BackColor = System.Drawing.SystemColors.Window;
            passwordTextBox.Name = "passwordTextBox";
            passwordTextBox.TextChanged += new System.EventHandler(passwordTextBox_TextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // passwordConfirmTextBox
            // 
            resources.ApplyResources(passwordConfirmTextBox, "passwordConfirmTextBox");
            passwordConfirmTextBox.BackColor = System.Drawing.SystemColors.Window;
            passwordConfirmTextBox.Name = "passwordConfirmTextBox";
            passwordConfirmTextBox.TextChanged += new System.EventHandler(passwordTextBox_TextChanged);
            // 
            // SetPasswordForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(cancelButton);
            this.Controls.Add(okButton);
            this.Controls.Add(passwordTextBox);
            this.Controls.Add(label2);
            this.Controls.Add(label1);
            this.Controls.Add(passwordConfirmTextBox);
            this.HelpButton = false;
            this.Name = "SetPasswordForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void okButton__Click(object sender, System.EventArgs e)
        {
            // The boxes are compared by AdminPassword rather than Text; on a mismatch the form
            // stays open with both entries kept.
            if (passwordConfirmTextBox.AdminPassword != passwordTextBox.AdminPassword)
            {
                ViewsHelper.ShowMessage(MessagesRes.PasswordForm_PasswordDoNotMatch);
                return;
            }

            // Both Text values are emptied before the dialog result is set and the form closes.
            passwordConfirmTextBox.Text = passwordTextBox.Text = string.Empty;
            
            
            DialogResult = DialogResult.OK;
            Close();
        }

        private Button cancelButton;
        private Button okButton;
        private OwnPasswordTextBox passwordTextBox;
        private Label label2;
        private Label label1;
        private OwnPasswordTextBox passwordConfirmTextBox;

        /// <summary>
        /// Both boxes share this handler. OK is enabled when at least one box has a non-empty
        /// AdminPassword, so checking that the two match is left to the click handler.
        /// </summary>
        private void passwordTextBox_TextChanged(object sender, System.EventArgs e)
        {
            okButton.Enabled = !string.IsNullOrEmpty(passwordConfirmTextBox.AdminPassword) || !string.IsNullOrEmpty(passwordTextBox.AdminPassword);
        }
    }
}
