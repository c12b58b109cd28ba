namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
	partial class SplitTransactionsTest
	{
		public SplitTransactionsTest()
		{
			InitializeComponent();
			// The code reads the controls by the names below; the designer created them under others.
			PurchaserFieldComboBox_T = purchaserComboBox;
			TransactionDateFieldComboBox_T = transactionDateComboBox;
			TransactionLimitComboBox_T = transactionLimitComboBox;
			MerchantFieldComboBox_T = merchantComboBox;
			AmountFieldComboBox_T = amountComboBox;
		}

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SplitTransactionsTest));
			this.invalidLabel = new TeamMateVSTO.Controls.OwnLabel();
			this.amountComboBox = new TeamMateVSTO.Controls.OwnComboBox();
			this.amountPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
			this.amountLabel = new TeamMateVSTO.Controls.OwnLabel();
			this.merchantComboBox = new TeamMateVSTO.Controls.OwnComboBox();
			this.merchantPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
			this.merchantLabel = new TeamMateVSTO.Controls.OwnLabel();
			this.transactionLimitComboBox = new TeamMateVSTO.Controls.OwnComboBox();
			this.transactionLimitPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
			this.transactionLimitLabel = new TeamMateVSTO.Controls.OwnLabel();
			this.notPotentialSplitLabel = new TeamMateVSTO.Controls.OwnLabel();
			this.potentialSplitLabel = new TeamMateVSTO.Controls.OwnLabel();
			this.purchaserComboBox = new TeamMateVSTO.Controls.OwnComboBox();
			this.purchaserPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
			this.transactionDateComboBox = new TeamMateVSTO.Controls.OwnComboBox();
			this.outputSheetLabel = new TeamMateVSTO.Controls.OwnLabel();
			this.resultColumnLabel = new TeamMateVSTO.Controls.OwnLabel();
			this.transactionDatePictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
			this.purchaserLabel = new TeamMateVSTO.Controls.OwnLabel();
			this.transactionDateLabel = new TeamMateVSTO.Controls.OwnLabel();
			this.outputPanel = new System.Windows.Forms.Panel();
			this.pivotTableButton = new TeamMateVSTO.Controls.OwnButton();
			this.pivotTablePictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
			this.pivotRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
			this.noneRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
			this.reportRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
			this.reportPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
			((System.ComponentModel.ISupportInitialize)(this.amountPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.merchantPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.transactionLimitPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.purchaserPictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.transactionDatePictureBox)).BeginInit();
			this.outputPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pivotTablePictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportPictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// invalidLabel
			// 
			this.invalidLabel.AutoSize = true;
			this.invalidLabel.Enabled = false;
			this.invalidLabel.EnableOnForm = false;
			this.invalidLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.invalidLabel.Location = new System.Drawing.Point(617, 76);
			this.invalidLabel.Name = "invalidLabel";
			this.invalidLabel.Size = new System.Drawing.Size(69, 13);
			this.invalidLabel.TabIndex = 163;
			this.invalidLabel.Tag = "Merchant";
			this.invalidLabel.Text = "10";
			this.invalidLabel.Visible = false;
			this.invalidLabel.VisibleOnForm = false;
			// 
			// amountComboBox
			// 
			this.amountComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.amountComboBox.CheckEnableStatus = true;
			this.amountComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.amountComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.amountComboBox.EnableOnForm = true;
			this.amountComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.amountComboBox.FormattingEnabled = true;
			this.amountComboBox.Location = new System.Drawing.Point(580, 33);
			this.amountComboBox.Name = "amountComboBox";
			this.amountComboBox.NeedApplyFilter = false;
			this.amountComboBox.Size = new System.Drawing.Size(99, 21);
			this.amountComboBox.TabIndex = 9;
			this.amountComboBox.Tag = "Amount";
			this.amountComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
			this.amountComboBox.VisibleOnForm = true;
			// 
			// amountPictureBox
			// 
			this.amountPictureBox.EnableOnForm = false;
			this.amountPictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.amountPictureBox.Location = new System.Drawing.Point(567, 38);
			this.amountPictureBox.Name = "amountPictureBox";
			this.amountPictureBox.Size = new System.Drawing.Size(16, 16);
			this.amountPictureBox.TabIndex = 162;
			this.amountPictureBox.TabStop = false;
			this.amountPictureBox.Tag = "Amount";
			this.amountPictureBox.VisibleOnForm = false;
			// 
			// amountLabel
			// 
			this.amountLabel.EnableOnForm = false;
			this.amountLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.amountLabel.Location = new System.Drawing.Point(577, 16);
			this.amountLabel.Name = "amountLabel";
			this.amountLabel.Size = new System.Drawing.Size(106, 14);
			this.amountLabel.TabIndex = 8;
			this.amountLabel.Tag = "Amount";
			this.amountLabel.Text = "0";
			this.amountLabel.VisibleOnForm = false;
			// 
			// merchantComboBox
			// 
			this.merchantComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.merchantComboBox.CheckEnableStatus = true;
			this.merchantComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.merchantComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.merchantComboBox.EnableOnForm = true;
			this.merchantComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.merchantComboBox.FormattingEnabled = true;
			this.merchantComboBox.Location = new System.Drawing.Point(442, 33);
			this.merchantComboBox.Name = "merchantComboBox";
			this.merchantComboBox.NeedApplyFilter = false;
			this.merchantComboBox.Size = new System.Drawing.Size(111, 21);
			this.merchantComboBox.TabIndex = 7;
			this.merchantComboBox.Tag = "Merchant";
			this.merchantComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
			this.merchantComboBox.VisibleOnForm = true;
			// 
			// merchantPictureBox
			// 
			this.merchantPictureBox.EnableOnForm = false;
			this.merchantPictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.merchantPictureBox.Location = new System.Drawing.Point(429, 38);
			this.merchantPictureBox.Name = "merchantPictureBox";
			this.merchantPictureBox.Size = new System.Drawing.Size(16, 16);
			this.merchantPictureBox.TabIndex = 159;
			this.merchantPictureBox.TabStop = false;
			this.merchantPictureBox.Tag = "Merchant";
			this.merchantPictureBox.VisibleOnForm = false;
			// 
			// merchantLabel
			// 
			this.merchantLabel.EnableOnForm = false;
			this.merchantLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.merchantLabel.Location = new System.Drawing.Point(439, 16);
			this.merchantLabel.Name = "merchantLabel";
			this.merchantLabel.Size = new System.Drawing.Size(132, 14);
			this.merchantLabel.TabIndex = 6;
			this.merchantLabel.Tag = "Merchant";
			this.merchantLabel.Text = "0";
			this.merchantLabel.VisibleOnForm = false;
			// 
			// transactionLimitComboBox
			// 
			this.transactionLimitComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
			this.transactionLimitComboBox.CheckEnableStatus = true;
			this.transactionLimitComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.transactionLimitComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.transactionLimitComboBox.EnableOnForm = true;
			this.transactionLimitComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.transactionLimitComboBox.FormattingEnabled = true;
			this.transactionLimitComboBox.Location = new System.Drawing.Point(304, 33);
			this.transactionLimitComboBox.Name = "transactionLimitComboBox";
			this.transactionLimitComboBox.NeedApplyFilter = false;
			this.transactionLimitComboBox.Size = new System.Drawing.Size(111, 21);
			this.transactionLimitComboBox.TabIndex = 5;
			this.transactionLimitComboBox.Tag = "TransactionLimit";
			this.transactionLimitComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
			this.transactionLimitComboBox.VisibleOnForm = true;
			// 
			// transactionLimitPictureBox
			// 
			this.transactionLimitPictureBox.EnableOnForm = false;
			this.transactionLimitPictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.transactionLimitPictureBox.Location = new System.Drawing.Point(290, 38);
			this.transactionLimitPictureBox.Name = "transactionLimitPictureBox";
			this.transactionLimitPictureBox.Size = new System.Drawing.Size(16, 16);
			this.transactionLimitPictureBox.TabIndex = 156;
			this.transactionLimitPictureBox.TabStop = false;
			this.transactionLimitPictureBox.Tag = "TransactionLimit";
			this.transactionLimitPictureBox.VisibleOnForm = false;
			// 
			// transactionLimitLabel
			// 
			this.transactionLimitLabel.EnableOnForm = false;
			this.transactionLimitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.transactionLimitLabel.Location = new System.Drawing.Point(301, 16);
			this.transactionLimitLabel.Name = "transactionLimitLabel";
			this.transactionLimitLabel.Size = new System.Drawing.Size(133, 14);
			this.transactionLimitLabel.TabIndex = 4;
			this.transactionLimitLabel.Tag = "TransactionLimit";
			this.transactionLimitLabel.Text = "0";
			this.transactionLimitLabel.VisibleOnForm = false;
			// 
			// notPotentialSplitLabel
			// 
			this.notPotentialSplitLabel.AutoSize = true;
			this.notPotentialSplitLabel.Enabled = false;
			this.notPotentialSplitLabel.EnableOnForm = false;
			this.notPotentialSplitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.notPotentialSplitLabel.Location = new System.Drawing.Point(325, 76);
			this.notPotentialSplitLabel.Name = "notPotentialSplitLabel";
			this.notPotentialSplitLabel.Size = new System.Drawing.Size(101, 13);
			this.notPotentialSplitLabel.TabIndex = 153;
			this.notPotentialSplitLabel.Tag = "Merchant";
			this.notPotentialSplitLabel.Text = "CoolCool";
			this.notPotentialSplitLabel.Visible = false;
			this.notPotentialSplitLabel.VisibleOnForm = false;
			// 
			// potentialSplitLabel
			// 
			this.potentialSplitLabel.AutoSize = true;
			this.potentialSplitLabel.Enabled = false;
			this.potentialSplitLabel.EnableOnForm = false;
			this.potentialSplitLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.potentialSplitLabel.Location = new System.Drawing.Point(191, 76);
			this.potentialSplitLabel.Name = "potentialSplitLabel";
			this.potentialSplitLabel.Size = new System.Drawing.Size(120, 13);
			this.potentialSplitLabel.TabIndex = 152;
			this.potentialSplitLabel.Tag = "Merchant";
			this.potentialSplitLabel.Text = "85_Purch_Exceeds_850";
			this.potentialSplitLabel.Visible = false;
			this.potentialSplitLabel.VisibleOnForm = false;
			// 
			// purchaserComboBox
			// 
			this.purchaserComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.purchaserComboBox.CheckEnableStatus = true;
			this.purchaserComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.purchaserComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.purchaserComboBox.EnableOnForm = true;
			this.purchaserComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.purchaserComboBox.FormattingEnabled = true;
			this.purchaserComboBox.Location = new System.Drawing.Point(165, 33);
			this.purchaserComboBox.Name = "purchaserComboBox";
			this.purchaserComboBox.NeedApplyFilter = false;
			this.purchaserComboBox.Size = new System.Drawing.Size(111, 21);
			this.purchaserComboBox.TabIndex = 3;
			this.purchaserComboBox.Tag = "Purchaser";
			this.purchaserComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
			this.purchaserComboBox.VisibleOnForm = true;
			// 
			// purchaserPictureBox
			// 
			this.purchaserPictureBox.EnableOnForm = false;
			this.purchaserPictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.purchaserPictureBox.Location = new System.Drawing.Point(151, 38);
			this.purchaserPictureBox.Name = "purchaserPictureBox";
			this.purchaserPictureBox.Size = new System.Drawing.Size(16, 16);
			this.purchaserPictureBox.TabIndex = 151;
			this.purchaserPictureBox.TabStop = false;
			this.purchaserPictureBox.Tag = "Purchaser";
			this.purchaserPictureBox.VisibleOnForm = false;
			// 
			// transactionDateComboBox
			// 
			this.transactionDateComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
			this.transactionDateComboBox.CheckEnableStatus = true;
			this.transactionDateComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.transactionDateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.transactionDateComboBox.EnableOnForm = true;
			this.transactionDateComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.transactionDateComboBox.FormattingEnabled = true;
			this.transactionDateComboBox.Location = new System.Drawing.Point(26, 33);
			this.transactionDateComboBox.Name = "transactionDateComboBox";
			this.transactionDateComboBox.NeedApplyFilter = false;
			this.transactionDateComboBox.Size = new System.Drawing.Size(111, 21);
			this.transactionDateComboBox.TabIndex = 1;
			this.transactionDateComboBox.Tag = "TransactionDate";
			this.transactionDateComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
			this.transactionDateComboBox.VisibleOnForm = true;
			// 
			// outputSheetLabel
			// 
			this.outputSheetLabel.AutoSize = true;
			this.outputSheetLabel.Enabled = false;
			this.outputSheetLabel.EnableOnForm = false;
			this.outputSheetLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.outputSheetLabel.Location = new System.Drawing.Point(466, 76);
			this.outputSheetLabel.Name = "outputSheetLabel";
			this.outputSheetLabel.Size = new System.Drawing.Size(120, 13);
			this.outputSheetLabel.TabIndex = 148;
			this.outputSheetLabel.Tag = "";
			this.outputSheetLabel.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.OutputSheet;
			this.outputSheetLabel.Text = "Purchaser_transactions";
			this.outputSheetLabel.Visible = false;
			this.outputSheetLabel.VisibleOnForm = false;
			// 
			// resultColumnLabel
			// 
			this.resultColumnLabel.AutoSize = true;
			this.resultColumnLabel.Enabled = false;
			this.resultColumnLabel.EnableOnForm = false;
			this.resultColumnLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.resultColumnLabel.Location = new System.Drawing.Point(21, 76);
			this.resultColumnLabel.Name = "resultColumnLabel";
			this.resultColumnLabel.Size = new System.Drawing.Size(94, 13);
			this.resultColumnLabel.TabIndex = 147;
			this.resultColumnLabel.Tag = "Purchaser";
			this.resultColumnLabel.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.CalculatedField;
			this.resultColumnLabel.Text = "Purchaser";
			this.resultColumnLabel.Visible = false;
			this.resultColumnLabel.VisibleOnForm = false;
			// 
			// transactionDatePictureBox
			// 
			this.transactionDatePictureBox.EnableOnForm = false;
			this.transactionDatePictureBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.transactionDatePictureBox.Location = new System.Drawing.Point(12, 38);
			this.transactionDatePictureBox.Name = "transactionDatePictureBox";
			this.transactionDatePictureBox.Size = new System.Drawing.Size(16, 16);
			this.transactionDatePictureBox.TabIndex = 146;
			this.transactionDatePictureBox.TabStop = false;
			this.transactionDatePictureBox.Tag = "TransactionDate";
			this.transactionDatePictureBox.VisibleOnForm = false;
			// 
			// purchaserLabel
			// 
			this.purchaserLabel.EnableOnForm = false;
			this.purchaserLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.purchaserLabel.Location = new System.Drawing.Point(162, 16);
			this.purchaserLabel.Name = "purchaserLabel";
			this.purchaserLabel.Size = new System.Drawing.Size(133, 14);
			this.purchaserLabel.TabIndex = 2;
			this.purchaserLabel.Tag = "Purchaser";
			this.purchaserLabel.Text = "0";
			this.purchaserLabel.VisibleOnForm = false;
			// 
			// transactionDateLabel
			// 
			this.transactionDateLabel.EnableOnForm = false;
			this.transactionDateLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.transactionDateLabel.Location = new System.Drawing.Point(23, 16);
			this.transactionDateLabel.Name = "transactionDateLabel";
			this.transactionDateLabel.Size = new System.Drawing.Size(114, 14);
			this.transactionDateLabel.TabIndex = 0;
			this.transactionDateLabel.Tag = "TransactionDate";
			this.transactionDateLabel.Text = "Transaction_Date";
			this.transactionDateLabel.VisibleOnForm = false;
			// 
			// outputPanel
			// 
			this.outputPanel.Controls.Add(this.pivotTableButton);
			this.outputPanel.Controls.Add(this.pivotTablePictureBox);
			this.outputPanel.Controls.Add(this.pivotRadioButton);
			this.outputPanel.Controls.Add(this.noneRadioButton);
			this.outputPanel.Controls.Add(this.reportRadioButton);
			this.outputPanel.Controls.Add(this.reportPictureBox);
			this.outputPanel.Location = new System.Drawing.Point(692, 8);
			this.outputPanel.Name = "outputPanel";
			this.outputPanel.Size = new System.Drawing.Size(145, 71);
			this.outputPanel.TabIndex = 10;
			this.outputPanel.Tag = "None";
			// 
			// pivotTableButton
			// 
			this.pivotTableButton.AccessibleName = "PivotTable";
			this.pivotTableButton.BackColor = System.Drawing.SystemColors.Control;
			this.pivotTableButton.CustomBackColor = System.Drawing.SystemColors.Control;
			this.pivotTableButton.EnableOnForm = false;
			this.pivotTableButton.Image = global::TeamMateVSTO.Properties.Resources.PivotTable;
			this.pivotTableButton.Location = new System.Drawing.Point(111, 19);
			this.pivotTableButton.Name = "pivotTableButton";
			this.pivotTableButton.Size = new System.Drawing.Size(32, 32);
			this.pivotTableButton.TabIndex = 165;
			this.pivotTableButton.Tag = "None";
			this.pivotTableButton.UseVisualStyleBackColor = true;
			this.pivotTableButton.VisibleOnForm = true;
			// 
			// pivotTablePictureBox
			// 
			this.pivotTablePictureBox.EnableOnForm = false;
			this.pivotTablePictureBox.Location = new System.Drawing.Point(99, 30);
			this.pivotTablePictureBox.Name = "pivotTablePictureBox";
			this.pivotTablePictureBox.Size = new System.Drawing.Size(16, 16);
			this.pivotTablePictureBox.TabIndex = 164;
			this.pivotTablePictureBox.TabStop = false;
			this.pivotTablePictureBox.Tag = "None";
			this.pivotTablePictureBox.VisibleOnForm = false;
			// 
			// pivotRadioButton
			// 
			this.pivotRadioButton.Checked = true;
			this.pivotRadioButton.EnableOnForm = true;
			this.pivotRadioButton.Location = new System.Drawing.Point(16, 3);
			this.pivotRadioButton.Name = "pivotRadioButton";
			this.pivotRadioButton.Size = new System.Drawing.Size(118, 17);
			this.pivotRadioButton.TabIndex = 5;
			this.pivotRadioButton.TabStop = true;
			this.pivotRadioButton.Tag = "None";
			this.pivotRadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
			this.pivotRadioButton.Text = "Pivot Table";
			this.pivotRadioButton.UseVisualStyleBackColor = true;
			this.pivotRadioButton.VisibleOnForm = true;
			// 
			// noneRadioButton
			// 
			this.noneRadioButton.EnableOnForm = true;
			this.noneRadioButton.Location = new System.Drawing.Point(16, 49);
			this.noneRadioButton.Name = "noneRadioButton";
			this.noneRadioButton.Size = new System.Drawing.Size(119, 17);
			this.noneRadioButton.TabIndex = 7;
			this.noneRadioButton.Tag = "None";
			this.noneRadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
			this.noneRadioButton.Text = "Expectations";
			this.noneRadioButton.UseVisualStyleBackColor = true;
			this.noneRadioButton.VisibleOnForm = true;
			// 
			// reportRadioButton
			// 
			this.reportRadioButton.EnableOnForm = true;
			this.reportRadioButton.Location = new System.Drawing.Point(16, 26);
			this.reportRadioButton.Name = "reportRadioButton";
			this.reportRadioButton.Size = new System.Drawing.Size(83, 17);
			this.reportRadioButton.TabIndex = 6;
			this.reportRadioButton.Tag = "None";
			this.reportRadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
			this.reportRadioButton.Text = "Analysis";
			this.reportRadioButton.UseVisualStyleBackColor = true;
			this.reportRadioButton.VisibleOnForm = true;
			// 
			// reportPictureBox
			// 
			this.reportPictureBox.EnableOnForm = false;
			this.reportPictureBox.Location = new System.Drawing.Point(2, 30);
			this.reportPictureBox.Name = "reportPictureBox";
			this.reportPictureBox.Size = new System.Drawing.Size(16, 16);
			this.reportPictureBox.TabIndex = 34;
			this.reportPictureBox.TabStop = false;
			this.reportPictureBox.Tag = "None";
			this.reportPictureBox.VisibleOnForm = false;
			// 
			// SplitTransactionsTest
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(838, 96);
			this.Controls.Add(this.invalidLabel);
			this.Controls.Add(this.amountComboBox);
			this.Controls.Add(this.amountPictureBox);
			this.Controls.Add(this.amountLabel);
			this.Controls.Add(this.merchantComboBox);
			this.Controls.Add(this.merchantPictureBox);
			this.Controls.Add(this.merchantLabel);
			this.Controls.Add(this.transactionLimitComboBox);
			this.Controls.Add(this.transactionLimitPictureBox);
			this.Controls.Add(this.transactionLimitLabel);
			this.Controls.Add(this.notPotentialSplitLabel);
			this.Controls.Add(this.potentialSplitLabel);
			this.Controls.Add(this.purchaserComboBox);
			this.Controls.Add(this.purchaserPictureBox);
			this.Controls.Add(this.transactionDateComboBox);
			this.Controls.Add(this.outputSheetLabel);
			this.Controls.Add(this.resultColumnLabel);
			this.Controls.Add(this.transactionDatePictureBox);
			this.Controls.Add(this.purchaserLabel);
			this.Controls.Add(this.transactionDateLabel);
			this.Controls.Add(this.outputPanel);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "SplitTransactionsTest";
			this.Text = "Split Transactions";
			((System.ComponentModel.ISupportInitialize)(this.amountPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.merchantPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.transactionLimitPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.purchaserPictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.transactionDatePictureBox)).EndInit();
			this.outputPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pivotTablePictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
        public TeamMateVSTO.Controls.OwnComboBox PurchaserFieldComboBox_T {get;set;}
        public TeamMateVSTO.Controls.OwnComboBox TransactionDateFieldComboBox_T {get;set;}
        public TeamMateVSTO.Controls.OwnComboBox TransactionLimitComboBox_T {get;set;}
        public TeamMateVSTO.Controls.OwnComboBox MerchantFieldComboBox_T {get;set;}
        public TeamMateVSTO.Controls.OwnComboBox AmountFieldComboBox_T {get;set;}
        public System.Windows.Forms.RadioButton PivotRadioButton_T {get;set;}
        public System.Windows.Forms.RadioButton ReportRadioButton_T {get;set;}
        public System.Windows.Forms.RadioButton NoneRadioButton_T {get;set;}
        private TeamMateVSTO.Controls.OwnLabel invalidLabel;
        private TeamMateVSTO.Controls.OwnComboBox amountComboBox;
        private TeamMateVSTO.Controls.OwnPictureBox amountPictureBox;
        private TeamMateVSTO.Controls.OwnLabel amountLabel;
        private TeamMateVSTO.Controls.OwnComboBox merchantComboBox;
        private TeamMateVSTO.Controls.OwnPictureBox merchantPictureBox;
        private TeamMateVSTO.Controls.OwnLabel merchantLabel;
        private TeamMateVSTO.Controls.OwnComboBox transactionLimitComboBox;
        private TeamMateVSTO.Controls.OwnPictureBox transactionLimitPictureBox;
        private TeamMateVSTO.Controls.OwnLabel transactionLimitLabel;
        private TeamMateVSTO.Controls.OwnLabel notPotentialSplitLabel;
        private TeamMateVSTO.Controls.OwnLabel potentialSplitLabel;
        private TeamMateVSTO.Controls.OwnComboBox purchaserComboBox;
        private TeamMateVSTO.Controls.OwnPictureBox purchaserPictureBox;
        private TeamMateVSTO.Controls.OwnComboBox transactionDateComboBox;
        private TeamMateVSTO.Controls.OwnLabel outputSheetLabel;
        private TeamMateVSTO.Controls.OwnLabel resultColumnLabel;
        private TeamMateVSTO.Controls.OwnPictureBox transactionDatePictureBox;
        private TeamMateVSTO.Controls.OwnLabel purchaserLabel;
        private TeamMateVSTO.Controls.OwnLabel transactionDateLabel;
        private System.Windows.Forms.Panel outputPanel;
        private TeamMateVSTO.Controls.OwnRadioButton pivotRadioButton;
        private TeamMateVSTO.Controls.OwnRadioButton noneRadioButton;
        private TeamMateVSTO.Controls.OwnPictureBox reportPictureBox;
        private TeamMateVSTO.Controls.OwnRadioButton reportRadioButton;
        private TeamMateVSTO.Controls.OwnButton pivotTableButton;
        private TeamMateVSTO.Controls.OwnPictureBox pivotTablePictureBox;
        #endregion
	}
}
