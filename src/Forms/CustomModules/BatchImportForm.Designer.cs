using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.CustomModules
{
    partial class BatchImportForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button deleteButton;
        private System.Windows.Forms.Label fileLabel;
        private System.Windows.Forms.ListBox fileListBox;
        private System.Windows.Forms.Button addbutton;
        private System.Windows.Forms.Button okButton;
        private OwnRadioButton separateRadioButton;
        private OwnRadioButton appendRadioButton;
        private System.Windows.Forms.CheckBox addSourceNamecheckBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button ExportCSVButton;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BatchImportForm));
            this.cancelButton = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.fileLabel = new System.Windows.Forms.Label();
            this.fileListBox = new System.Windows.Forms.ListBox();
            this.addbutton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.separateRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            this.appendRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            this.addSourceNamecheckBox = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ExportCSVButton = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // deleteButton
            // 
            resources.ApplyResources(this.deleteButton, "deleteButton");
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.ExportButton__Click);
            // 
            // fileLabel
            // 
            resources.ApplyResources(this.fileLabel, "fileLabel");
            this.fileLabel.Name = "fileLabel";
            // 
            // fileListBox
            // 
            this.fileListBox.FormattingEnabled = true;
            resources.ApplyResources(this.fileListBox, "fileListBox");
            this.fileListBox.Name = "fileListBox";
            this.fileListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            // 
            // addbutton
            // 
            resources.ApplyResources(this.addbutton, "addbutton");
            this.addbutton.Name = "addbutton";
            this.addbutton.UseVisualStyleBackColor = true;
            this.addbutton.Click += new System.EventHandler(this.addbutton__Click);
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.button1_Click);
            // 
            // separateRadioButton
            // 
            this.separateRadioButton.EnableOnForm = true;
            resources.ApplyResources(this.separateRadioButton, "separateRadioButton");
            this.separateRadioButton.Name = "separateRadioButton";
            this.separateRadioButton.UseVisualStyleBackColor = true;
            this.separateRadioButton.VisibleOnForm = true;
            this.separateRadioButton.CheckedChanged += new System.EventHandler(this.separateRadioButton__CheckedChanged);
            // 
            // appendRadioButton
            // 
            this.appendRadioButton.Checked = true;
            this.appendRadioButton.EnableOnForm = true;
            resources.ApplyResources(this.appendRadioButton, "appendRadioButton");
            this.appendRadioButton.Name = "appendRadioButton";
            this.appendRadioButton.TabStop = true;
            this.appendRadioButton.UseVisualStyleBackColor = true;
            this.appendRadioButton.VisibleOnForm = true;
            this.appendRadioButton.CheckedChanged += new System.EventHandler(this.appendRadioButton__CheckedChanged);
            // 
            // addSourceNamecheckBox
            // 
            this.addSourceNamecheckBox.Checked = true;
            this.addSourceNamecheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.addSourceNamecheckBox, "addSourceNamecheckBox");
            this.addSourceNamecheckBox.Name = "addSourceNamecheckBox";
            this.addSourceNamecheckBox.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.separateRadioButton);
            this.panel1.Controls.Add(this.appendRadioButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // ExportCSVButton
            // 
            resources.ApplyResources(this.ExportCSVButton, "ExportCSVButton");
            this.ExportCSVButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ExportCSVButton.Name = "ExportCSVButton";
            this.ExportCSVButton.UseVisualStyleBackColor = true;
            this.ExportCSVButton.Click += new System.EventHandler(this.ExportCSVButton__Click);
            // 
            // BatchImportForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ExportCSVButton);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.addSourceNamecheckBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.addbutton);
            this.Controls.Add(this.fileListBox);
            this.Controls.Add(this.fileLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.deleteButton);
            this.Name = "BatchImportForm";
            this.Load += new System.EventHandler(this.ImportStatisticsForm_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
