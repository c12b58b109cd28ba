/*
 * Modal dialog that takes a numeric code, typed or pasted, and returns it through VerificationCode
 * with DialogResult OK once it parses as a long; Cancel returns DialogResult.Cancel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using TeamMateVSTO.Forms;

namespace TeamMateVSTO.XERO
{
	public class XEROAuthCodeOTP : BaseForm
	{
		private string verificationCode;

		private IContainer components;

		private Button btnPaste;

		private Label lblSessionID;

		private TextBox txtSessionID;

		private Button btnAuthorize;

		private Label lblMessage;

		private Button btnCancel;

		public string VerificationCode
		{
			get
			{
				return verificationCode;
			}
			set
			{
				verificationCode = value;
			}
		}

		private void btnAuthorize_Click(object sender, EventArgs e)
		{
			long result;
			// Default integer parsing accepts digits with optional sign and surrounding
			// whitespace; empty or "12a" keeps the dialog open.
			if (!long.TryParse(txtSessionID.Text, out result))
			{
				MessageBox.Show("กรุณาระบุ ID session ให้ถูกต้อง");
				txtSessionID.Focus();
				return;
			}
			// Stores the raw text, so leading zeros survive.
			VerificationCode = txtSessionID.Text;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void btnPaste_Click(object sender, EventArgs e)
		{
			// Unvalidated until Authorize.
			txtSessionID.Text = Clipboard.GetText();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(XEROAuthCodeOTP));
			btnPaste = new Button();
			lblSessionID = new Label();
			txtSessionID = new TextBox();
			btnAuthorize = new Button();
			lblMessage = new Label();
			btnCancel = new Button();
			SuspendLayout();
			componentResourceManager.ApplyResources(btnPaste, "btnPaste");
			btnPaste.Name = "btnPaste";
			btnPaste.UseVisualStyleBackColor = true;
			btnPaste.Click += btnPaste_Click;
			componentResourceManager.ApplyResources(lblSessionID, "label1");
			lblSessionID.Name = "label1";
			componentResourceManager.ApplyResources(txtSessionID, "txtSessionID");
			txtSessionID.Name = "txtSessionID";
			componentResourceManager.ApplyResources(btnAuthorize, "btnAuthorize");
			btnAuthorize.Name = "btnAuthorize";
			btnAuthorize.UseVisualStyleBackColor = true;
			btnAuthorize.Click += btnAuthorize_Click;
			componentResourceManager.ApplyResources(lblMessage, "lblMessage");
			lblMessage.Name = "lblMessage";
			componentResourceManager.ApplyResources(btnCancel, "btnCancel");
			btnCancel.Name = "btnCancel";
			btnCancel.UseVisualStyleBackColor = true;
			btnCancel.Click += btnCancel_Click;
			componentResourceManager.ApplyResources(this, "$this");
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(btnCancel);
			Controls.Add(lblMessage);
			Controls.Add(btnAuthorize);
			Controls.Add(txtSessionID);
			Controls.Add(lblSessionID);
			Controls.Add(btnPaste);
			Name = "XEROAuthCodeOTP";
			ResumeLayout(performLayout: false);
			PerformLayout();
		}

		private void SendConnectMessage(string str)
		{
		}
	}
}
