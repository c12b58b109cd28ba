using System.Windows.Forms;
using System;
using System.ComponentModel;
using TeamMateVSTO.Model;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.CustomModules
{
    partial class PrepareSheetsRunForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrepareSheetsRunForm));
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.PSLbl = new System.Windows.Forms.Label();
            this.PSComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.PanelMain = new System.Windows.Forms.Panel();
            this.PanelMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.AutoEllipsis = true;
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton__Click);
            // 
            // PSLbl
            // 
            resources.ApplyResources(this.PSLbl, "PSLbl");
            this.PSLbl.Name = "PSLbl";
            // 
            // PSComboBox
            // 
            resources.ApplyResources(this.PSComboBox, "uM9Z0OyQD2S");
            this.PSComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.PSComboBox.CheckEnableStatus = true;
            this.PSComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.PSComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PSComboBox.EnableOnForm = true;
            this.PSComboBox.FormattingEnabled = true;
            this.PSComboBox.Name = "uM9Z0OyQD2S";
            this.PSComboBox.NeedApplyFilter = false;
            this.PSComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.PSComboBox.VisibleOnForm = true;
            // 
            // PanelMain
            // 
            resources.ApplyResources(this.PanelMain, "PanelMain");
            this.PanelMain.Controls.Add(this.PSComboBox);
            this.PanelMain.Controls.Add(this.PSLbl);
            this.PanelMain.Name = "PanelMain";
            // 
            // PrepareSheetsRunForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelMain);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Name = "PrepareSheetsRunForm";
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("helpProvider.ShowHelp"))));
            this.PanelMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private global::System.Windows.Forms.HelpProvider helpProvider;
        private Label PSLbl;
        private OwnComboBox PSComboBox;
        private Button cancelButton;
        private Button okButton;
        private Panel PanelMain;
    }
}
