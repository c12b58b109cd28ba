/*
 * Builds the dialog's controls, applies their localized text and layout from the form's resources,
 * and wires the load, paste and link handlers. The OK and Cancel buttons close the dialog only
 * through their DialogResult values.
 */
using TeamMateVSTO.Controls;
using System;
using System.Windows.Forms;
using TeamMateVSTO.Localization;
using System.Drawing;

namespace TeamMateVSTO.Forms.Common
{
    public partial class ManualLicenseForm 
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(ManualLicenseForm));
            this.licenseLabel = new System.Windows.Forms.Label();
            this.licenseTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.loadFromFileButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.infoLinkLabel = new System.Windows.Forms.LinkLabel();
            this.pasteFromClipboardButton = new System.Windows.Forms.Button();
            this.emailLabel = new System.Windows.Forms.Label();
            this.hardwareIdLabel = new System.Windows.Forms.Label();
            this.emailTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.hardwareIdTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.infoGroupBox = new System.Windows.Forms.GroupBox();
            this.infoGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // licenseLabel
            // 
            resources.ApplyResources(this.licenseLabel, "VD1cYZ1WoM");
            this.licenseLabel.Name = "VD1cYZ1WoM";
            // 
            // licenseTextBox
            // 
            resources.ApplyResources(this.licenseTextBox, "ExEcuFmjPE");
            this.licenseTextBox.EnableOnForm = true;
            this.licenseTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.licenseTextBox.Name = "ExEcuFmjPE";
            this.licenseTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.licenseTextBox.UseErrorProvider = true;
            this.licenseTextBox.VisibleOnForm = true;
            // 
            // loadFromFileButton
            // 
            resources.ApplyResources(this.loadFromFileButton, "c02c8b03kH");
            this.loadFromFileButton.Name = "c02c8b03kH";
            this.loadFromFileButton.UseVisualStyleBackColor = true;
            this.loadFromFileButton.Click += new System.EventHandler(this.OnLoadFromFileButtonClick);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.cancelButton, "vGRcHIrVmn");
            this.cancelButton.Name = "vGRcHIrVmn";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.okButton, "D5tcIjSyrV");
            this.okButton.Name = "D5tcIjSyrV";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // infoLinkLabel
            // 
            resources.ApplyResources(this.infoLinkLabel, "NXucEopEj4");
            this.infoLinkLabel.Name = "NXucEopEj4";
            this.infoLinkLabel.TabStop = true;
            this.infoLinkLabel.UseCompatibleTextRendering = true;
            this.infoLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OnInfoLabelLinkClicked);
            // 
            // pasteFromClipboardButton
            // 
            resources.ApplyResources(this.pasteFromClipboardButton, "cDPc192Ldv");
            this.pasteFromClipboardButton.Name = "cDPc192Ldv";
            this.pasteFromClipboardButton.UseVisualStyleBackColor = true;
            this.pasteFromClipboardButton.Click += new System.EventHandler(this.OnPastFromClipboardButtonClick);
            // 
            // emailLabel
            // 
            resources.ApplyResources(this.emailLabel, "eqrcKmbo5J");
            this.emailLabel.Name = "eqrcKmbo5J";
            // 
            // hardwareIdLabel
            // 
            resources.ApplyResources(this.hardwareIdLabel, "PHLcnbryZ5");
            this.hardwareIdLabel.Name = "PHLcnbryZ5";
            // 
            // emailTextBox
            // 
            resources.ApplyResources(this.emailTextBox, "Wj9cLYBxgq");
            this.emailTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.emailTextBox.EnableOnForm = true;
            this.emailTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.emailTextBox.Name = "Wj9cLYBxgq";
            this.emailTextBox.ReadOnly = true;
            this.emailTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.emailTextBox.UseErrorProvider = true;
            this.emailTextBox.VisibleOnForm = true;
            // 
            // hardwareIdTextBox
            // 
            resources.ApplyResources(this.hardwareIdTextBox, "sBdcSCZ4jn");
            this.hardwareIdTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.hardwareIdTextBox.EnableOnForm = true;
            this.hardwareIdTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.hardwareIdTextBox.Name = "sBdcSCZ4jn";
            this.hardwareIdTextBox.ReadOnly = true;
            this.hardwareIdTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.hardwareIdTextBox.UseErrorProvider = true;
            this.hardwareIdTextBox.VisibleOnForm = true;
            // 
            // infoGroupBox
            // 
            this.infoGroupBox.Controls.Add(this.emailTextBox);
            this.infoGroupBox.Controls.Add(this.hardwareIdTextBox);
            this.infoGroupBox.Controls.Add(this.emailLabel);
            this.infoGroupBox.Controls.Add(this.hardwareIdLabel);
            resources.ApplyResources(this.infoGroupBox, "B67cBAdvuw");
            this.infoGroupBox.Name = "B67cBAdvuw";
            this.infoGroupBox.TabStop = false;
            // 
            // ManualLicenseForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.infoGroupBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.pasteFromClipboardButton);
            this.Controls.Add(this.loadFromFileButton);
            this.Controls.Add(this.licenseTextBox);
            this.Controls.Add(this.infoLinkLabel);
            this.Controls.Add(this.licenseLabel);
            this.HelpButton = false;
            this.Name = "ManualLicenseForm";
            this.infoGroupBox.ResumeLayout(false);
            this.infoGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components;
        private Label licenseLabel;
        private OwnTextBox licenseTextBox;
        private Button loadFromFileButton;
        private Button cancelButton;
        private Button okButton;
        private LinkLabel infoLinkLabel;
        private Button pasteFromClipboardButton;
        private Label emailLabel;
        private Label hardwareIdLabel;
        private OwnTextBox emailTextBox;
        private OwnTextBox hardwareIdTextBox;
        private GroupBox infoGroupBox;
    }
}
