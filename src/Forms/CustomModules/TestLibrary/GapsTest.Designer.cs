namespace TeamMateVSTO.Forms.CustomModules.TestLibrary {
	partial class GapsTest {
		public GapsTest()
		{
			InitializeComponent();
			// The code reads the controls by the names below; the designer created them under others.
			// The mask is the text box the run reads (tbAllOnly).
			RefComboBox_T = refComboBox;
			gapsMaskTextBox_T = tbAllOnly;
			ListLabel_T = rbList;
			SummaryLabel_T = rbSummary;
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GapsTest));
            this.labelRep = new TeamMateVSTO.Controls.OwnLabel();
            this.tbAllOnly = new TeamMateVSTO.Controls.OwnTextBox();
            this.pbAllOnly = new TeamMateVSTO.Controls.OwnPictureBox();
            this.refComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.labelAll = new TeamMateVSTO.Controls.OwnLabel();
            this.pbAll = new TeamMateVSTO.Controls.OwnPictureBox();
            this.pbList = new TeamMateVSTO.Controls.OwnPictureBox();
            this.rbList = new TeamMateVSTO.Controls.OwnRadioButton();
            this.rbSummary = new TeamMateVSTO.Controls.OwnRadioButton();
            this.labelOutput = new TeamMateVSTO.Controls.OwnLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pbAllOnly)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbList)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelRep
            // 
            this.labelRep.EnableOnForm = false;
            this.labelRep.Location = new System.Drawing.Point(23, 17);
            this.labelRep.Name = "labelRep";
            this.labelRep.Size = new System.Drawing.Size(143, 14);
            this.labelRep.TabIndex = 0;
            this.labelRep.Tag = "003. Field to analyze";
            this.labelRep.Text = "Reference field";
            this.labelRep.VisibleOnForm = false;
            // 
            // tbAllOnly
            // 
            this.tbAllOnly.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.tbAllOnly.EnableOnForm = true;
            this.tbAllOnly.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbAllOnly.Location = new System.Drawing.Point(175, 33);
            this.tbAllOnly.Name = "tbField3";
            this.tbAllOnly.Size = new System.Drawing.Size(115, 20);
            this.tbAllOnly.TabIndex = 3;
            this.tbAllOnly.Tag = "035";
            this.tbAllOnly.Type = TeamMateVSTO.Model.DataType.Text;
            this.tbAllOnly.UseErrorProvider = true;
            this.tbAllOnly.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
            this.tbAllOnly.VisibleOnForm = true;
            // 
            // pbAllOnly
            // 
            this.pbAllOnly.EnableOnForm = false;
            this.pbAllOnly.Location = new System.Drawing.Point(161, 38);
            this.pbAllOnly.Name = "pbField3";
            this.pbAllOnly.Size = new System.Drawing.Size(16, 16);
            this.pbAllOnly.TabIndex = 33;
            this.pbAllOnly.TabStop = false;
            this.pbAllOnly.Tag = "001";
            this.pbAllOnly.VisibleOnForm = false;
            // 
            // refComboBox
            // 
            this.refComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.refComboBox.CheckEnableStatus = true;
            this.refComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.refComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.refComboBox.EnableOnForm = true;
            this.refComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.refComboBox.FormattingEnabled = true;
            this.refComboBox.Location = new System.Drawing.Point(26, 33);
            this.refComboBox.Name = "refComboBox";
            this.refComboBox.NeedApplyFilter = false;
            this.refComboBox.Size = new System.Drawing.Size(121, 21);
            this.refComboBox.TabIndex = 1;
            this.refComboBox.Tag = "003";
            this.refComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.refComboBox.VisibleOnForm = true;
            // 
            // labelAll
            // 
            this.labelAll.AutoSize = true;
            this.labelAll.Enabled = false;
            this.labelAll.EnableOnForm = false;
            this.labelAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelAll.Location = new System.Drawing.Point(310, 75);
            this.labelAll.Name = "label9";
            this.labelAll.Size = new System.Drawing.Size(101, 13);
            this.labelAll.TabIndex = 118;
            this.labelAll.Tag = "034";
            this.labelAll.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.OutputSheet;
            this.labelAll.Text = "Gaps regular mask";
            this.labelAll.Visible = false;
            this.labelAll.VisibleOnForm = false;
            // 
            // pbAll
            // 
            this.pbAll.EnableOnForm = false;
            this.pbAll.Location = new System.Drawing.Point(1, 25);
            this.pbAll.Name = "pbAll";
            this.pbAll.Size = new System.Drawing.Size(16, 16);
            this.pbAll.TabIndex = 37;
            this.pbAll.TabStop = false;
            this.pbAll.Tag = "037";
            this.pbAll.VisibleOnForm = false;
            // 
            // pbList
            // 
            this.pbList.EnableOnForm = false;
            this.pbList.Location = new System.Drawing.Point(12, 38);
            this.pbList.Name = "pbMethod";
            this.pbList.Size = new System.Drawing.Size(16, 16);
            this.pbList.TabIndex = 32;
            this.pbList.TabStop = false;
            this.pbList.Tag = "003";
            this.pbList.VisibleOnForm = false;
            // 
            // rbList
            // 
            this.rbList.EnableOnForm = true;
            this.rbList.Location = new System.Drawing.Point(16, 32);
            this.rbList.Name = "rbList";
            this.rbList.Size = new System.Drawing.Size(118, 17);
            this.rbList.TabIndex = 5;
            this.rbList.Tag = "037";
            this.rbList.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.rbList.Text = "List of Gaps";
            this.rbList.UseVisualStyleBackColor = true;
            this.rbList.VisibleOnForm = true;
            // 
            // rbSummary
            // 
            this.rbSummary.Checked = true;
            this.rbSummary.EnableOnForm = true;
            this.rbSummary.Location = new System.Drawing.Point(16, 11);
            this.rbSummary.Name = "rbSummary";
            this.rbSummary.Size = new System.Drawing.Size(118, 17);
            this.rbSummary.TabIndex = 4;
            this.rbSummary.TabStop = true;
            this.rbSummary.Tag = "037";
            this.rbSummary.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.rbSummary.Text = "Summary";
            this.rbSummary.UseVisualStyleBackColor = true;
            this.rbSummary.VisibleOnForm = true;
            // 
            // labelOutput
            // 
            this.labelOutput.Tag = "020";
            this.labelOutput.EnableOnForm = false;
            this.labelOutput.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelOutput.Location = new System.Drawing.Point(172, 16);
            this.labelOutput.Name = "label2";
            this.labelOutput.Size = new System.Drawing.Size(157, 14);
            this.labelOutput.TabIndex = 2;
            this.labelOutput.Text = "New sheet for last analysis";
            this.labelOutput.VisibleOnForm = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbSummary);
            this.panel1.Controls.Add(this.rbList);
            this.panel1.Controls.Add(this.pbAll);
            this.panel1.Location = new System.Drawing.Point(692, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(136, 65);
            this.panel1.TabIndex = 4;
            this.panel1.Tag = "1036";
            // 
            // GapsTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 96);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.refComboBox);
            this.Controls.Add(this.tbAllOnly);
            this.Controls.Add(this.labelAll);
            this.Controls.Add(this.pbAllOnly);
            this.Controls.Add(this.pbList);
            this.Controls.Add(this.labelRep);
            this.Controls.Add(this.labelOutput);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GapsForm";
            this.Text = "Gaps";
            ((System.ComponentModel.ISupportInitialize)(this.pbAllOnly)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }


		#endregion

        private TeamMateVSTO.Controls.OwnLabel labelRep;
        public TeamMateVSTO.Controls.OwnComboBox RefComboBox_T { get; set; }
        private TeamMateVSTO.Controls.OwnLabel labelOutput;
        public TeamMateVSTO.Controls.OwnTextBox gapsMaskTextBox_T { get; set; }
        private TeamMateVSTO.Controls.OwnTextBox tbAllOnly;
        private TeamMateVSTO.Controls.OwnPictureBox pbAllOnly;
        private TeamMateVSTO.Controls.OwnPictureBox pbAll;
        private TeamMateVSTO.Controls.OwnPictureBox pbList;
        private TeamMateVSTO.Controls.OwnComboBox refComboBox;
        private TeamMateVSTO.Controls.OwnRadioButton rbList;
        private TeamMateVSTO.Controls.OwnRadioButton rbSummary;
        public System.Windows.Forms.RadioButton ListLabel_T { get; set; }
        public System.Windows.Forms.RadioButton SummaryLabel_T { get; set; }
        private TeamMateVSTO.Controls.OwnLabel labelAll;
        private System.Windows.Forms.Panel panel1;

    }
}
