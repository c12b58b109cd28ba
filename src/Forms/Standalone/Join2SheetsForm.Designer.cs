namespace TeamMateVSTO.Forms.Standalone
{
    partial class Join2SheetsForm
    {
        private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Button doneButton;
        private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.Label book2Label;
		private System.Windows.Forms.Label book1Label;
		private System.Windows.Forms.Label sheet2Label;
		private System.Windows.Forms.Label sheet1Label;
		private Controls.OwnComboBox book1ComboBox;
		private Controls.OwnComboBox sheet1ComboBox;
		private Controls.OwnComboBox column1ComboBox;
		private Controls.OwnComboBox book2ComboBox;
		private Controls.OwnComboBox sheet2ComboBox;
        private Controls.OwnComboBox column2ComboBox;
		private System.Windows.Forms.Label resultsLabel;
		private System.Windows.Forms.Label columnLabel;
		private System.Windows.Forms.CheckedListBox columns1CheckedListBox;
		private System.Windows.Forms.CheckedListBox columns2CheckedListBox;

        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.CheckBox deleteSpacesCheckBox;
        private System.Windows.Forms.CheckBox deleteZerosCheckBox;
        private System.Windows.Forms.CheckBox ignoreSecondHeaderCheckBox;
        private System.Windows.Forms.CheckBox includeTrailerRecordCheckBox;
        private System.Windows.Forms.GroupBox formattingOptionsGroupBox;
        private Controls.OwnTextBox withinTextBox;
        private System.Windows.Forms.CheckBox fuzzyMatchCheckBox;
        private Controls.OwnComboBox maxDistanceComboBox;
        private Controls.OwnComboBox minDistanceComboBox;
        private System.Windows.Forms.Label maxLabel;
        private System.Windows.Forms.Label distanceLabel;
        private System.Windows.Forms.Label fuzzyColumnLabel;
        private Controls.OwnComboBox column2ComboBox2;
        private Controls.OwnComboBox column1ComboBox2;
        private System.Windows.Forms.Label book1Label2;
        private Controls.OwnComboBox column2ComboBox3;
        private Controls.OwnComboBox column1ComboBox3;
        private System.Windows.Forms.Label book2Label2;
        private System.Windows.Forms.Panel mainPanel;
        private Controls.OwnHidePanel hidePanel;
        private Controls.OwnTooltipLabel tooltipLabel;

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
			this.components = new System.ComponentModel.Container();
			this.doneButton = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
			this.closeButton = new System.Windows.Forms.Button();
			this.book2Label = new System.Windows.Forms.Label();
			this.book1Label = new System.Windows.Forms.Label();
			this.sheet2Label = new System.Windows.Forms.Label();
			this.sheet1Label = new System.Windows.Forms.Label();
			this.book1ComboBox = new Controls.OwnComboBox();
            this.button3 = new System.Windows.Forms.Button();
			this.sheet1ComboBox = new Controls.OwnComboBox();
			this.column1ComboBox = new Controls.OwnComboBox();
			this.book2ComboBox = new Controls.OwnComboBox();
            this.button2 = new System.Windows.Forms.Button();
			this.sheet2ComboBox = new Controls.OwnComboBox();
			this.column2ComboBox = new Controls.OwnComboBox();
            this.button1 = new System.Windows.Forms.Button();
			this.resultsLabel = new System.Windows.Forms.Label();
			this.columnLabel = new System.Windows.Forms.Label();
			this.columns1CheckedListBox = new System.Windows.Forms.CheckedListBox();
			this.columns2CheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.includeTrailerRecordCheckBox = new System.Windows.Forms.CheckBox();
            this.ignoreSecondHeaderCheckBox = new System.Windows.Forms.CheckBox();
            this.deleteZerosCheckBox = new System.Windows.Forms.CheckBox();
            this.deleteSpacesCheckBox = new System.Windows.Forms.CheckBox();
            this.formattingOptionsGroupBox = new System.Windows.Forms.GroupBox();
            this.book2Label2 = new System.Windows.Forms.Label();
            this.column1ComboBox3 = new Controls.OwnComboBox();
            this.column2ComboBox3 = new Controls.OwnComboBox();
            this.book1Label2 = new System.Windows.Forms.Label();
            this.column1ComboBox2 = new Controls.OwnComboBox();
            this.column2ComboBox2 = new Controls.OwnComboBox();
            this.fuzzyColumnLabel = new System.Windows.Forms.Label();
            this.distanceLabel = new System.Windows.Forms.Label();
            this.maxLabel = new System.Windows.Forms.Label();
            this.maxDistanceComboBox = new Controls.OwnComboBox();
            this.minDistanceComboBox = new Controls.OwnComboBox();
            this.withinTextBox = new Controls.OwnTextBox();
            this.fuzzyMatchCheckBox = new System.Windows.Forms.CheckBox();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.hidePanel = new Controls.OwnHidePanel();
            this.tooltipLabel = new Controls.OwnTooltipLabel();
            this.formattingOptionsGroupBox.SuspendLayout();
            this.mainPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// doneButton
			// 
			this.doneButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.doneButton.Location = new System.Drawing.Point(12, 348);
			this.doneButton.Name = "doneButton";
			this.doneButton.Size = new System.Drawing.Size(75, 23);
			this.doneButton.TabIndex = 7;
			this.doneButton.Text = "Apply";
			this.doneButton.UseVisualStyleBackColor = true;
            this.doneButton.Click += new System.EventHandler(this.OnDoneButtonClick);
			// 
			// closeButton
			// 
			this.closeButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.closeButton.Location = new System.Drawing.Point(110, 348);
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(75, 23);
			this.closeButton.TabIndex = 8;
			this.closeButton.Text = "Close";
			this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.CloseForm);
			// 
			// book2Label
			// 
			this.book2Label.AutoSize = true;
			this.book2Label.Location = new System.Drawing.Point(213, 46);
			this.book2Label.Name = "book2Label";
			this.book2Label.Size = new System.Drawing.Size(76, 13);
			this.book2Label.TabIndex = 12;
            this.book2Label.Text = Localization.MessagesRes.Join2SheetForm_Book2Label;
			// 
			// book1Label
			// 
			this.book1Label.AutoSize = true;
			this.book1Label.Location = new System.Drawing.Point(9, 46);
			this.book1Label.Name = "book1Label";
			this.book1Label.Size = new System.Drawing.Size(76, 13);
            this.book1Label.Text = Localization.MessagesRes.Join2SheetForm_Book1Label;
			// 
			// sheet2Label
			// 
			this.sheet2Label.AutoSize = true;
			this.sheet2Label.Location = new System.Drawing.Point(213, 78);
			this.sheet2Label.Name = "sheet2Label";
			this.sheet2Label.Size = new System.Drawing.Size(89, 13);
			this.sheet2Label.TabIndex = 15;
            this.sheet2Label.Text = Localization.MessagesRes.Join2SheetForm_SheetName2Label;
			// 
			// sheet1Label
			// 
			this.sheet1Label.AutoSize = true;
			this.sheet1Label.Location = new System.Drawing.Point(9, 78);
			this.sheet1Label.Name = "sheet1Label";
			this.sheet1Label.Size = new System.Drawing.Size(89, 13);
            this.sheet1Label.Text = Localization.MessagesRes.Join2SheetForm_SheetName1Label;
			// 
			// book1ComboBox
			// 
			this.book1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.book1ComboBox.Location = new System.Drawing.Point(12, 62);
			this.book1ComboBox.Name = "book1ComboBox";
			this.book1ComboBox.Size = new System.Drawing.Size(195, 21);
			this.book1ComboBox.TabIndex = 13;
            this.book1ComboBox.SelectedIndexChanged += new System.EventHandler(this.OnBook1ComboBoxSelectedIndexChanged);
			// 
			// sheet1ComboBox
			// 
			this.sheet1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sheet1ComboBox.Location = new System.Drawing.Point(12, 94);
			this.sheet1ComboBox.Name = "sheet1ComboBox";
			this.sheet1ComboBox.Size = new System.Drawing.Size(195, 21);
			this.sheet1ComboBox.TabIndex = 16;
            this.sheet1ComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSheet1ComboBoxSelectedIndexChanged);
			// 
			// column1ComboBox
			// 
			this.column1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.column1ComboBox.Location = new System.Drawing.Point(12, 126);
			this.column1ComboBox.Name = "column1ComboBox";
			this.column1ComboBox.Size = new System.Drawing.Size(195, 21);
			this.column1ComboBox.TabIndex = 17;
			// 
			// book2ComboBox
			// 
			this.book2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.book2ComboBox.Location = new System.Drawing.Point(213, 62);
			this.book2ComboBox.Name = "book2ComboBox";
			this.book2ComboBox.Size = new System.Drawing.Size(195, 21);
			this.book2ComboBox.TabIndex = 14;
            this.book2ComboBox.SelectedIndexChanged += new System.EventHandler(this.OnBook2ComboBoxSelectedIndexChanged);
			// 
			// sheet2ComboBox
			// 
			this.sheet2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.sheet2ComboBox.Location = new System.Drawing.Point(213, 94);
			this.sheet2ComboBox.Name = "sheet2ComboBox";
			this.sheet2ComboBox.Size = new System.Drawing.Size(195, 21);
			this.sheet2ComboBox.TabIndex = 18;
            this.sheet2ComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSheet2ComboBoxSelectedIndexChanged);
			// 
			// column2ComboBox
			// 
			this.column2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.column2ComboBox.Location = new System.Drawing.Point(213, 126);
			this.column2ComboBox.Name = "column2ComboBox";
			this.column2ComboBox.Size = new System.Drawing.Size(195, 21);
			this.column2ComboBox.TabIndex = 19;
			// 
			// resultsLabel
			// 
			this.resultsLabel.AutoSize = true;
			this.resultsLabel.Location = new System.Drawing.Point(9, 12);
			this.resultsLabel.Name = "resultsLabel";
			this.resultsLabel.Size = new System.Drawing.Size(37, 13);
			this.resultsLabel.TabIndex = 20;
            this.resultsLabel.Text = Localization.MessagesRes.CreateSheetForm_Label;
			// 
			// columnLabel
			// 
			this.columnLabel.AutoSize = true;
			this.columnLabel.Location = new System.Drawing.Point(9, 110);
			this.columnLabel.Name = "columnLabel";
			this.columnLabel.Size = new System.Drawing.Size(45, 13);
			this.columnLabel.TabIndex = 24;
            this.columnLabel.Text = Localization.MessagesRes.Join2SheetForm_ColumnLabel;
			// 
			// columns1CheckedListBox
			// 
			this.columns1CheckedListBox.CheckOnClick = true;
			this.columns1CheckedListBox.FormattingEnabled = true;
			this.columns1CheckedListBox.Location = new System.Drawing.Point(12, 25);
			this.columns1CheckedListBox.Name = "columns1CheckedListBox";
			this.columns1CheckedListBox.Size = new System.Drawing.Size(93, 79);
			this.columns1CheckedListBox.TabIndex = 25;
			// 
			// columns2CheckedListBox
			// 
			this.columns2CheckedListBox.CheckOnClick = true;
			this.columns2CheckedListBox.FormattingEnabled = true;
			this.columns2CheckedListBox.Location = new System.Drawing.Point(114, 25);
			this.columns2CheckedListBox.Name = "columns2CheckedListBox";
			this.columns2CheckedListBox.Size = new System.Drawing.Size(93, 79);
			this.columns2CheckedListBox.TabIndex = 26;
            // 
            // formattingOptionsGroupBox
            // 
            this.formattingOptionsGroupBox.Controls.Add(this.includeTrailerRecordCheckBox);
            this.formattingOptionsGroupBox.Controls.Add(this.ignoreSecondHeaderCheckBox);
            this.formattingOptionsGroupBox.Controls.Add(this.deleteZerosCheckBox);
            this.formattingOptionsGroupBox.Controls.Add(this.deleteSpacesCheckBox);
            this.formattingOptionsGroupBox.Location = new System.Drawing.Point(9, 244);
            this.formattingOptionsGroupBox.Name = "formattingOptionsGroupBox";
            this.formattingOptionsGroupBox.Size = new System.Drawing.Size(398, 100);
            this.formattingOptionsGroupBox.TabIndex = 33;
            this.formattingOptionsGroupBox.TabStop = false;
            this.formattingOptionsGroupBox.Text = Localization.MessagesRes.OpenExtBookForm_FormattingOptions;
            this.formattingOptionsGroupBox.Visible = false;
            // 
            // includeTrailerRecordCheckBox
            // 
            this.includeTrailerRecordCheckBox.AutoSize = true;
            this.includeTrailerRecordCheckBox.Location = new System.Drawing.Point(100, 20);
            this.includeTrailerRecordCheckBox.Name = "includeTrailerRecordCheckBox";
            this.includeTrailerRecordCheckBox.Size = new System.Drawing.Size(105, 30);
            this.includeTrailerRecordCheckBox.TabIndex = 3;
            this.includeTrailerRecordCheckBox.Text = Localization.MessagesRes.Acl2hubFileSeparator_IncludeTM1TrailerRecord;
            this.includeTrailerRecordCheckBox.UseVisualStyleBackColor = true;
            this.includeTrailerRecordCheckBox.Visible = false;
            // 
            // ignoreSecondHeaderCheckBox
            // 
            this.ignoreSecondHeaderCheckBox.AutoSize = true;
            this.ignoreSecondHeaderCheckBox.Location = new System.Drawing.Point(6, 65);
            this.ignoreSecondHeaderCheckBox.Name = "ignoreSecondHeaderCheckBox";
            this.ignoreSecondHeaderCheckBox.Size = new System.Drawing.Size(136, 17);
            this.ignoreSecondHeaderCheckBox.TabIndex = 2;
            this.ignoreSecondHeaderCheckBox.Text = "Ignore second header";
            this.ignoreSecondHeaderCheckBox.UseVisualStyleBackColor = true;
            this.ignoreSecondHeaderCheckBox.Visible = false;
            // 
            // deleteZerosCheckBox
            // 
            this.deleteZerosCheckBox.AutoSize = true;
            this.deleteZerosCheckBox.Location = new System.Drawing.Point(6, 20);
            this.deleteZerosCheckBox.Name = "deleteZerosCheckBox";
            this.deleteZerosCheckBox.Size = new System.Drawing.Size(88, 17);
            this.deleteZerosCheckBox.TabIndex = 1;
            this.deleteZerosCheckBox.Text = "Delete zeros";
            this.deleteZerosCheckBox.UseVisualStyleBackColor = true;
            this.deleteZerosCheckBox.Visible = false;
            // 
            // deleteSpacesCheckBox
            // 
            this.deleteSpacesCheckBox.AutoSize = true;
            this.deleteSpacesCheckBox.Location = new System.Drawing.Point(6, 42);
            this.deleteSpacesCheckBox.Name = "deleteSpacesCheckBox";
            this.deleteSpacesCheckBox.Size = new System.Drawing.Size(91, 17);
            this.deleteSpacesCheckBox.TabIndex = 0;
            this.deleteSpacesCheckBox.Text = "Delete spaces";
            this.deleteSpacesCheckBox.UseVisualStyleBackColor = true;
            this.deleteSpacesCheckBox.Visible = false;
            // 
            // book2Label2
            // 
            this.book2Label2.AutoSize = true;
            this.book2Label2.Location = new System.Drawing.Point(213, 305);
            this.book2Label2.Name = "book2Label2";
            this.book2Label2.Size = new System.Drawing.Size(76, 13);
            this.book2Label2.TabIndex = 34;
            this.book2Label2.Text = Localization.MessagesRes.Join2SheetForm_Book2Label;
            // 
            // column1ComboBox3
            // 
            this.column1ComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.column1ComboBox3.Location = new System.Drawing.Point(213, 358);
            this.column1ComboBox3.Name = "column1ComboBox3";
            this.column1ComboBox3.Size = new System.Drawing.Size(195, 21);
            this.column1ComboBox3.TabIndex = 37;
            this.column1ComboBox3.Visible = false;
            // 
            // column2ComboBox3
            // 
            this.column2ComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.column2ComboBox3.Location = new System.Drawing.Point(213, 321);
            this.column2ComboBox3.Name = "column2ComboBox3";
            this.column2ComboBox3.Size = new System.Drawing.Size(195, 21);
            this.column2ComboBox3.TabIndex = 36;
            // 
            // book1Label2
            // 
            this.book1Label2.AutoSize = true;
            this.book1Label2.Location = new System.Drawing.Point(9, 305);
            this.book1Label2.Name = "book1Label2";
            this.book1Label2.Size = new System.Drawing.Size(76, 13);
            this.book1Label2.TabIndex = 35;
            this.book1Label2.Text = Localization.MessagesRes.Join2SheetForm_Book1Label;
            // 
            // column1ComboBox2
            // 
            this.column1ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.column1ComboBox2.Location = new System.Drawing.Point(213, 413);
            this.column1ComboBox2.Name = "column1ComboBox2";
            this.column1ComboBox2.Size = new System.Drawing.Size(195, 21);
            this.column1ComboBox2.TabIndex = 39;
            this.column1ComboBox2.Visible = false;
            // 
            // column2ComboBox2
            // 
            this.column2ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.column2ComboBox2.Location = new System.Drawing.Point(12, 380);
            this.column2ComboBox2.Name = "column2ComboBox2";
            this.column2ComboBox2.Size = new System.Drawing.Size(195, 21);
            this.column2ComboBox2.TabIndex = 38;
            this.column2ComboBox2.Visible = false;
            // 
            // fuzzyColumnLabel
            // 
            this.fuzzyColumnLabel.AutoSize = true;
            this.fuzzyColumnLabel.Location = new System.Drawing.Point(9, 397);
            this.fuzzyColumnLabel.Name = "fuzzyColumnLabel";
            this.fuzzyColumnLabel.Size = new System.Drawing.Size(148, 13);
            this.fuzzyColumnLabel.TabIndex = 40;
            this.fuzzyColumnLabel.Text = Localization.MessagesRes.Join2SheetForm_ColumnLabel;
            // 
            // distanceLabel
            // 
            this.distanceLabel.AutoSize = true;
            this.distanceLabel.Enabled = false;
            this.distanceLabel.Location = new System.Drawing.Point(9, 558);
            this.distanceLabel.Name = "distanceLabel";
            this.distanceLabel.Size = new System.Drawing.Size(38, 13);
            this.distanceLabel.TabIndex = 43;
            this.distanceLabel.Text = Localization.MessagesRes.Title_Distance_LBL;
            // 
            // maxLabel
            // 
            this.maxLabel.AutoSize = true;
            this.maxLabel.Enabled = false;
            this.maxLabel.Location = new System.Drawing.Point(156, 433);
            this.maxLabel.Name = "maxLabel";
            this.maxLabel.Size = new System.Drawing.Size(50, 13);
            this.maxLabel.TabIndex = 41;
            this.maxLabel.Text = Localization.MessagesRes.Title_Max_LBL;
            // 
            // maxDistanceComboBox
            // 
            this.maxDistanceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.maxDistanceComboBox.Enabled = false;
            this.maxDistanceComboBox.Location = new System.Drawing.Point(212, 429);
            this.maxDistanceComboBox.Name = "maxDistanceComboBox";
            this.maxDistanceComboBox.Size = new System.Drawing.Size(196, 21);
            this.maxDistanceComboBox.TabIndex = 42;
            // 
            // minDistanceComboBox
            // 
            this.minDistanceComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.minDistanceComboBox.Enabled = false;
            this.minDistanceComboBox.Location = new System.Drawing.Point(212, 553);
            this.minDistanceComboBox.Name = "minDistanceComboBox";
            this.minDistanceComboBox.Size = new System.Drawing.Size(196, 21);
            this.minDistanceComboBox.TabIndex = 44;
            // 
            // withinTextBox
            // 
            this.withinTextBox.Enabled = false;
            this.withinTextBox.Location = new System.Drawing.Point(212, 475);
            this.withinTextBox.Name = "withinTextBox";
            this.withinTextBox.Size = new System.Drawing.Size(196, 20);
            this.withinTextBox.TabIndex = 46;
            this.withinTextBox.Text = "4";
            // 
            // fuzzyMatchCheckBox
            // 
            this.fuzzyMatchCheckBox.AutoSize = true;
            this.fuzzyMatchCheckBox.Location = new System.Drawing.Point(9, 480);
            this.fuzzyMatchCheckBox.Name = "fuzzyMatchCheckBox";
            this.fuzzyMatchCheckBox.Size = new System.Drawing.Size(156, 17);
            this.fuzzyMatchCheckBox.TabIndex = 45;
            this.fuzzyMatchCheckBox.Text = Localization.MessagesRes.Title_MatchWOExact_Enable;
            this.fuzzyMatchCheckBox.UseVisualStyleBackColor = true;
            this.fuzzyMatchCheckBox.Click += new System.EventHandler(this.OnFuzzyMatchCheckBoxClick);
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.hidePanel);
            this.mainPanel.Controls.Add(this.columns1CheckedListBox);
            this.mainPanel.Controls.Add(this.columns2CheckedListBox);
            this.mainPanel.Controls.Add(this.resultsLabel);
            this.mainPanel.Controls.Add(this.columnLabel);
            this.mainPanel.Controls.Add(this.book1Label);
            this.mainPanel.Controls.Add(this.column1ComboBox);
            this.mainPanel.Controls.Add(this.book2ComboBox);
            this.mainPanel.Controls.Add(this.sheet1ComboBox);
            this.mainPanel.Controls.Add(this.column2ComboBox);
            this.mainPanel.Controls.Add(this.sheet2ComboBox);
            this.mainPanel.Controls.Add(this.book1ComboBox);
            this.mainPanel.Controls.Add(this.sheet2Label);
            this.mainPanel.Controls.Add(this.sheet1Label);
            this.mainPanel.Controls.Add(this.book2Label);
            this.mainPanel.Location = new System.Drawing.Point(0, 2);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(434, 280);
            this.mainPanel.TabIndex = 47;
            // 
            // hidePanel
            // 
            this.hidePanel.Init();
            this.hidePanel.Location = new System.Drawing.Point(-12, 157);
            this.hidePanel.Name = "hidePanel";
            this.hidePanel.Size = new System.Drawing.Size(456, 123);
            this.hidePanel.TabIndex = 60;
            //
            // tooltipLabel
            //
            this.tooltipLabel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(231)))));
            this.tooltipLabel.BorderColor = System.Drawing.Color.Black;
            this.tooltipLabel.BorderSize = 1;
            this.tooltipLabel.Cursor = System.Windows.Forms.Cursors.Help;
            this.tooltipLabel.TooltipText = "test";

            this.CancelButton = this.closeButton;
			this.ClientSize = new System.Drawing.Size(434, 376);
			this.Controls.Add(this.doneButton);
			this.Controls.Add(this.closeButton);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.fuzzyMatchCheckBox);
            this.Controls.Add(this.withinTextBox);
            this.Controls.Add(this.minDistanceComboBox);
            this.Controls.Add(this.distanceLabel);
            this.Controls.Add(this.maxDistanceComboBox);
            this.Controls.Add(this.maxLabel);
            this.Controls.Add(this.fuzzyColumnLabel);
            this.Controls.Add(this.column1ComboBox2);
            this.Controls.Add(this.column2ComboBox2);
            this.Controls.Add(this.book1Label2);
            this.Controls.Add(this.column2ComboBox3);
            this.Controls.Add(this.column1ComboBox3);
            this.Controls.Add(this.book2Label2);
            this.Controls.Add(this.tooltipLabel);
            this.Controls.Add(this.formattingOptionsGroupBox);
			this.Name = "Join2SheetsForm";
            this.ShowIcon = false;
			this.ShowInTaskbar = false;
            this.Text = "Join SHEET Columns";
            this.formattingOptionsGroupBox.ResumeLayout(false);
            this.formattingOptionsGroupBox.PerformLayout();
            this.mainPanel.ResumeLayout(false);
            this.mainPanel.PerformLayout();
			this.ResumeLayout(false);

		}

        #endregion
    }
}
