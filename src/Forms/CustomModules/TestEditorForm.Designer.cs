namespace TeamMateVSTO.Forms.CustomModules
{
    partial class TestEditorForm
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestEditorForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton__ = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.overviewPage = new System.Windows.Forms.TabPage();
            this.exampleTextBox = new TeamMateVSTO.Controls.Panel.OwnHtmlTextBox();
            this.exampleLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.userCategoryEdit_ = new TeamMateVSTO.Controls.OwnLabel();
            this.defineCatButton_ = new TeamMateVSTO.Controls.OwnButton();
            this.categoriesLabel_ = new TeamMateVSTO.Controls.OwnLabel();
            this.whenWhyTextBox = new TeamMateVSTO.Controls.Panel.OwnHtmlTextBox();
            this.whenWhyLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.methodologyRichTextBox = new TeamMateVSTO.Controls.Panel.OwnHtmlTextBox();
            this.methodologyLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.nameTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.titleLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.dataPage = new System.Windows.Forms.TabPage();
            this.addReportButton_ = new System.Windows.Forms.Button();
            this.showReportCheckBox_ = new System.Windows.Forms.CheckBox();
            this.reportParametrs_ = new System.Windows.Forms.Panel();
            this.fieldsGridView_ = new TeamMateVSTO.Controls.OwnDataGridView();
            this.fieldName_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.requiredCheckBox_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.desiredCheckBox_ = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.addButton = new System.Windows.Forms.Button();
            this.periodCoveredEdit_ = new TeamMateVSTO.Controls.OwnTextBox();
            this.reportIdLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.reportIDTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.periodCoveredLabel_ = new TeamMateVSTO.Controls.OwnLabel();
            this.reportListBoxLabel_ = new TeamMateVSTO.Controls.OwnLabel();
            this.checkedListBox_ = new System.Windows.Forms.CheckedListBox();
            this.testEditorTab_ = new System.Windows.Forms.TabPage();
            this.deleteButton_ = new System.Windows.Forms.Button();
            this.moduleEdit_ = new TeamMateVSTO.Controls.OwnLabel();
            this.howToTextBox = new TeamMateVSTO.Controls.Panel.OwnHtmlTextBox();
            this.howToStandaloneTextBox = new TeamMateVSTO.Controls.Panel.OwnHtmlTextBox();
            this.attachCustomModuleButton = new TeamMateVSTO.Controls.OwnButton();
            this.howToLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.howToModuleLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.resultPage = new System.Windows.Forms.TabPage();
            this.assertionRichTextBox = new TeamMateVSTO.Controls.Panel.OwnHtmlTextBox();
            this.assertionLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.tipsTextBox = new TeamMateVSTO.Controls.Panel.OwnHtmlTextBox();
            this.tipsLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.whatTextBox = new TeamMateVSTO.Controls.Panel.OwnHtmlTextBox();
            this.whatLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.keyWords_ = new TeamMateVSTO.Controls.OwnTextBox();
            this.keywordsLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.tabControl.SuspendLayout();
            this.overviewPage.SuspendLayout();
            this.dataPage.SuspendLayout();
            this.reportParametrs_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldsGridView_)).BeginInit();
            this.testEditorTab_.SuspendLayout();
            this.resultPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton__
            // 
            resources.ApplyResources(this.okButton__, "okButton__");
            this.okButton__.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton__.Name = "okButton__";
            this.okButton__.UseVisualStyleBackColor = true;
            this.okButton__.Click += new System.EventHandler(this.okButton__Click);
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.overviewPage);
            this.tabControl.Controls.Add(this.dataPage);
            this.tabControl.Controls.Add(this.testEditorTab_);
            this.tabControl.Controls.Add(this.resultPage);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // overviewPage
            // 
            this.overviewPage.Controls.Add(this.exampleTextBox);
            this.overviewPage.Controls.Add(this.exampleLabel);
            this.overviewPage.Controls.Add(this.userCategoryEdit_);
            this.overviewPage.Controls.Add(this.defineCatButton_);
            this.overviewPage.Controls.Add(this.categoriesLabel_);
            this.overviewPage.Controls.Add(this.whenWhyTextBox);
            this.overviewPage.Controls.Add(this.whenWhyLabel);
            this.overviewPage.Controls.Add(this.methodologyRichTextBox);
            this.overviewPage.Controls.Add(this.methodologyLabel);
            this.overviewPage.Controls.Add(this.nameTextBox);
            this.overviewPage.Controls.Add(this.titleLabel);
            resources.ApplyResources(this.overviewPage, "overviewPage");
            this.overviewPage.Name = "overviewPage";
            this.overviewPage.UseVisualStyleBackColor = true;
            // 
            // exampleTextBox
            // 
            resources.ApplyResources(this.exampleTextBox, "exampleTextBox");
            this.exampleTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.exampleTextBox.EnableCursor = true;
            this.exampleTextBox.Name = "exampleTextBox";
            this.exampleTextBox.TextHtml = null;
            // 
            // exampleLabel
            // 
            resources.ApplyResources(this.exampleLabel, "exampleLabel");
            this.exampleLabel.EnableOnForm = false;
            this.exampleLabel.Name = "exampleLabel";
            this.exampleLabel.VisibleOnForm = false;
            // 
            // userCategoryEdit_
            // 
            resources.ApplyResources(this.userCategoryEdit_, "userCategoryEdit_");
            this.userCategoryEdit_.EnableOnForm = false;
            this.userCategoryEdit_.Name = "userCategoryEdit_";
            this.userCategoryEdit_.UseMnemonic = false;
            this.userCategoryEdit_.VisibleOnForm = false;
            // 
            // defineCatButton_
            // 
            this.defineCatButton_.BackColor = System.Drawing.Color.Transparent;
            this.defineCatButton_.CustomBackColor = System.Drawing.Color.Transparent;
            this.defineCatButton_.EnableOnForm = false;
            resources.ApplyResources(this.defineCatButton_, "defineCatButton_");
            this.defineCatButton_.Name = "defineCatButton_";
            this.defineCatButton_.UseVisualStyleBackColor = false;
            this.defineCatButton_.VisibleOnForm = false;
            this.defineCatButton_.Click += new System.EventHandler(this.defineCatButton__Click);
            // 
            // categoriesLabel_
            // 
            resources.ApplyResources(this.categoriesLabel_, "categoriesLabel_");
            this.categoriesLabel_.EnableOnForm = false;
            this.categoriesLabel_.Name = "categoriesLabel_";
            this.categoriesLabel_.VisibleOnForm = false;
            // 
            // whenWhyTextBox
            // 
            resources.ApplyResources(this.whenWhyTextBox, "whenWhyTextBox");
            this.whenWhyTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.whenWhyTextBox.EnableCursor = true;
            this.whenWhyTextBox.Name = "whenWhyTextBox";
            this.whenWhyTextBox.TextHtml = null;
            // 
            // whenWhyLabel
            // 
            resources.ApplyResources(this.whenWhyLabel, "whenWhyLabel");
            this.whenWhyLabel.EnableOnForm = false;
            this.whenWhyLabel.Name = "whenWhyLabel";
            this.whenWhyLabel.VisibleOnForm = false;
            // 
            // methodologyRichTextBox
            // 
            resources.ApplyResources(this.methodologyRichTextBox, "methodologyRichTextBox");
            this.methodologyRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.methodologyRichTextBox.EnableCursor = true;
            this.methodologyRichTextBox.Name = "methodologyRichTextBox";
            this.methodologyRichTextBox.TextHtml = null;
            this.methodologyRichTextBox.TextChanged += new System.EventHandler(this.descriptionTextBox__TextChanged);
            // 
            // methodologyLabel
            // 
            resources.ApplyResources(this.methodologyLabel, "methodologyLabel");
            this.methodologyLabel.EnableOnForm = false;
            this.methodologyLabel.Name = "methodologyLabel";
            this.methodologyLabel.VisibleOnForm = false;
            // 
            // nameTextBox
            // 
            resources.ApplyResources(this.nameTextBox, "nameTextBox");
            this.nameTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.nameTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nameTextBox.EnableOnForm = true;
            this.nameTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.nameTextBox.UseErrorProvider = true;
            this.nameTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
            this.nameTextBox.VisibleOnForm = true;
            // 
            // titleLabel
            // 
            resources.ApplyResources(this.titleLabel, "titleLabel");
            this.titleLabel.EnableOnForm = false;
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.VisibleOnForm = false;
            // 
            // dataPage
            // 
            this.dataPage.Controls.Add(this.addReportButton_);
            this.dataPage.Controls.Add(this.showReportCheckBox_);
            this.dataPage.Controls.Add(this.reportParametrs_);
            this.dataPage.Controls.Add(this.reportListBoxLabel_);
            this.dataPage.Controls.Add(this.checkedListBox_);
            resources.ApplyResources(this.dataPage, "dataPage");
            this.dataPage.Name = "dataPage";
            this.dataPage.UseVisualStyleBackColor = true;
            // 
            // addReportButton_
            // 
            resources.ApplyResources(this.addReportButton_, "addReportButton_");
            this.addReportButton_.Image = Resources.AddIcon;
            this.addReportButton_.Name = "addReportButton_";
            this.addReportButton_.UseVisualStyleBackColor = true;
            this.addReportButton_.Click += new System.EventHandler(this.addReportButton__Click);
            // 
            // showReportCheckBox_
            // 
            resources.ApplyResources(this.showReportCheckBox_, "showReportCheckBox_");
            this.showReportCheckBox_.Checked = true;
            this.showReportCheckBox_.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showReportCheckBox_.Name = "showReportCheckBox_";
            this.showReportCheckBox_.UseVisualStyleBackColor = true;
            this.showReportCheckBox_.CheckedChanged += new System.EventHandler(this.showReportCheckBox__CheckedChanged);
            // 
            // reportParametrs_
            // 
            resources.ApplyResources(this.reportParametrs_, "reportParametrs_");
            this.reportParametrs_.Controls.Add(this.fieldsGridView_);
            this.reportParametrs_.Controls.Add(this.addButton);
            this.reportParametrs_.Controls.Add(this.periodCoveredEdit_);
            this.reportParametrs_.Controls.Add(this.reportIdLabel);
            this.reportParametrs_.Controls.Add(this.reportIDTextBox);
            this.reportParametrs_.Controls.Add(this.periodCoveredLabel_);
            this.reportParametrs_.Name = "reportParametrs_";
            // 
            // fieldsGridView_
            // 
            resources.ApplyResources(this.fieldsGridView_, "fieldsGridView_");
            this.fieldsGridView_.AllowUserToAddRows = false;
            this.fieldsGridView_.AllowUserToDeleteRows = false;
            this.fieldsGridView_.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            this.fieldsGridView_.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.fieldsGridView_.BackgroundColor = System.Drawing.SystemColors.Window;
            this.fieldsGridView_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.fieldsGridView_.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.fieldsGridView_.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.fieldsGridView_.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.fieldName_,
            this.requiredCheckBox_,
            this.desiredCheckBox_});
            this.fieldsGridView_.GridColor = System.Drawing.SystemColors.ControlLightLight;
            this.fieldsGridView_.MultiSelect = false;
            this.fieldsGridView_.Name = "fieldsGridView_";
            this.fieldsGridView_.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.fieldsGridView_.RowHeadersVisible = false;
            this.fieldsGridView_.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.fieldsGridView_.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.fieldsGridView__CellClick);
            this.fieldsGridView_.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.fieldsGridView__CellValueChanged);
            this.fieldsGridView_.CurrentCellDirtyStateChanged += new System.EventHandler(this.fieldsGridView__CurrentCellDirtyStateChanged);
            // 
            // fieldName_
            // 
            this.fieldName_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fieldName_.DataPropertyName = "Header";
            this.fieldName_.FillWeight = 3F;
            resources.ApplyResources(this.fieldName_, "fieldName_");
            this.fieldName_.Name = "fieldName_";
            this.fieldName_.ReadOnly = true;
            // 
            // requiredCheckBox_
            // 
            this.requiredCheckBox_.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.requiredCheckBox_.DataPropertyName = "requiredCheckBox_";
            this.requiredCheckBox_.FillWeight = 1F;
            resources.ApplyResources(this.requiredCheckBox_, "requiredCheckBox_");
            this.requiredCheckBox_.Name = "requiredCheckBox_";
            this.requiredCheckBox_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.requiredCheckBox_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // desiredCheckBox_
            // 
            this.desiredCheckBox_.DataPropertyName = "Desired";
            this.desiredCheckBox_.FillWeight = 1F;
            resources.ApplyResources(this.desiredCheckBox_, "desiredCheckBox_");
            this.desiredCheckBox_.Name = "desiredCheckBox_";
            this.desiredCheckBox_.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.desiredCheckBox_.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // addButton
            // 
            resources.ApplyResources(this.addButton, "addButton");
            this.addButton.Image = Resources.AddIcon;
            this.addButton.Name = "addButton";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.ownButton2_Click);
            // 
            // periodCoveredEdit_
            // 
            resources.ApplyResources(this.periodCoveredEdit_, "periodCoveredEdit_");
            this.periodCoveredEdit_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.periodCoveredEdit_.EnableOnForm = true;
            this.periodCoveredEdit_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.periodCoveredEdit_.Name = "periodCoveredEdit_";
            this.periodCoveredEdit_.ReadOnly = true;
            this.periodCoveredEdit_.Type = TeamMateVSTO.Model.DataType.Text;
            this.periodCoveredEdit_.UseErrorProvider = true;
            this.periodCoveredEdit_.VisibleOnForm = true;
            // 
            // reportIdLabel
            // 
            this.reportIdLabel.EnableOnForm = false;
            resources.ApplyResources(this.reportIdLabel, "reportIdLabel");
            this.reportIdLabel.Name = "reportIdLabel";
            this.reportIdLabel.VisibleOnForm = false;
            // 
            // reportIDTextBox
            // 
            resources.ApplyResources(this.reportIDTextBox, "reportIDTextBox");
            this.reportIDTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.reportIDTextBox.EnableOnForm = true;
            this.reportIDTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.reportIDTextBox.Name = "reportIDTextBox";
            this.reportIDTextBox.ReadOnly = true;
            this.reportIDTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.reportIDTextBox.UseErrorProvider = true;
            this.reportIDTextBox.VisibleOnForm = true;
            // 
            // periodCoveredLabel_
            // 
            this.periodCoveredLabel_.EnableOnForm = false;
            resources.ApplyResources(this.periodCoveredLabel_, "periodCoveredLabel_");
            this.periodCoveredLabel_.Name = "periodCoveredLabel_";
            this.periodCoveredLabel_.VisibleOnForm = false;
            // 
            // reportListBoxLabel_
            // 
            this.reportListBoxLabel_.EnableOnForm = false;
            resources.ApplyResources(this.reportListBoxLabel_, "reportListBoxLabel_");
            this.reportListBoxLabel_.Name = "reportListBoxLabel_";
            this.reportListBoxLabel_.VisibleOnForm = false;
            // 
            // checkedListBox_
            // 
            resources.ApplyResources(this.checkedListBox_, "reportListBox_");
            this.checkedListBox_.FormattingEnabled = true;
            this.checkedListBox_.Name = "reportListBox_";
            this.checkedListBox_.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.reportListBox_ItemCheck);
            this.checkedListBox_.SelectedValueChanged += new System.EventHandler(this.reportListBox_SelectedValueChanged);
            // 
            // testEditorTab_
            // 
            this.testEditorTab_.Controls.Add(this.deleteButton_);
            this.testEditorTab_.Controls.Add(this.moduleEdit_);
            this.testEditorTab_.Controls.Add(this.howToTextBox);
            this.testEditorTab_.Controls.Add(this.howToStandaloneTextBox);
            this.testEditorTab_.Controls.Add(this.attachCustomModuleButton);
            this.testEditorTab_.Controls.Add(this.howToLabel);
            this.testEditorTab_.Controls.Add(this.howToModuleLabel);
            resources.ApplyResources(this.testEditorTab_, "testEditorTab_");
            this.testEditorTab_.Name = "testEditorTab_";
            this.testEditorTab_.UseVisualStyleBackColor = true;
            // 
            // deleteButton_
            // 
            resources.ApplyResources(this.deleteButton_, "deleteButton_");
            this.deleteButton_.Name = "deleteButton_";
            this.deleteButton_.Tag = "Delete";
            this.deleteButton_.UseVisualStyleBackColor = true;
            this.deleteButton_.Click += new System.EventHandler(this.deleteButton__Click);
            // 
            // moduleEdit_
            // 
            resources.ApplyResources(this.moduleEdit_, "moduleEdit_");
            this.moduleEdit_.EnableOnForm = false;
            this.moduleEdit_.Name = "moduleEdit_";
            this.moduleEdit_.VisibleOnForm = false;
            // 
            // howToTextBox
            // 
            resources.ApplyResources(this.howToTextBox, "howToTextBox");
            this.howToTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.howToTextBox.EnableCursor = true;
            this.howToTextBox.Name = "howToTextBox";
            this.howToTextBox.TextHtml = null;
            // 
            // howToStandaloneTextBox
            // 
            resources.ApplyResources(this.howToStandaloneTextBox, "howToStandaloneTextBox");
            this.howToStandaloneTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.howToStandaloneTextBox.EnableCursor = true;
            this.howToStandaloneTextBox.Name = "howToStandaloneTextBox";
            this.howToStandaloneTextBox.TextHtml = null;
            // 
            // attachCustomModuleButton
            // 
            resources.ApplyResources(this.attachCustomModuleButton, "attachCustomModuleButton");
            this.attachCustomModuleButton.BackColor = System.Drawing.Color.Transparent;
            this.attachCustomModuleButton.CustomBackColor = System.Drawing.Color.Transparent;
            this.attachCustomModuleButton.EnableOnForm = false;
            this.attachCustomModuleButton.Name = "attachCustomModuleButton";
            this.attachCustomModuleButton.UseVisualStyleBackColor = true;
            this.attachCustomModuleButton.VisibleOnForm = false;
            this.attachCustomModuleButton.Click += new System.EventHandler(this.attachCustomModuleButton__Click);
            // 
            // howToLabel
            // 
            resources.ApplyResources(this.howToLabel, "howToLabel");
            this.howToLabel.EnableOnForm = false;
            this.howToLabel.Name = "howToLabel";
            this.howToLabel.VisibleOnForm = false;
            // 
            // howToModuleLabel
            // 
            resources.ApplyResources(this.howToModuleLabel, "howToModuleLabel");
            this.howToModuleLabel.EnableOnForm = false;
            this.howToModuleLabel.Name = "howToModuleLabel";
            this.howToModuleLabel.VisibleOnForm = false;
            // 
            // resultPage
            // 
            this.resultPage.Controls.Add(this.assertionRichTextBox);
            this.resultPage.Controls.Add(this.assertionLabel);
            this.resultPage.Controls.Add(this.tipsTextBox);
            this.resultPage.Controls.Add(this.tipsLabel);
            this.resultPage.Controls.Add(this.whatTextBox);
            this.resultPage.Controls.Add(this.whatLabel);
            this.resultPage.Controls.Add(this.keyWords_);
            this.resultPage.Controls.Add(this.keywordsLabel);
            resources.ApplyResources(this.resultPage, "resultPage");
            this.resultPage.Name = "resultPage";
            this.resultPage.UseVisualStyleBackColor = true;
            this.resultPage.Click += new System.EventHandler(this.resultPage__Click);
            // 
            // assertionRichTextBox
            // 
            resources.ApplyResources(this.assertionRichTextBox, "assertionRichTextBox");
            this.assertionRichTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.assertionRichTextBox.EnableCursor = true;
            this.assertionRichTextBox.Name = "assertionRichTextBox";
            this.assertionRichTextBox.TextHtml = null;
            // 
            // assertionLabel
            // 
            resources.ApplyResources(this.assertionLabel, "assertionLabel");
            this.assertionLabel.EnableOnForm = false;
            this.assertionLabel.Name = "assertionLabel";
            this.assertionLabel.VisibleOnForm = false;
            // 
            // tipsTextBox
            // 
            resources.ApplyResources(this.tipsTextBox, "tipsTextBox");
            this.tipsTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tipsTextBox.EnableCursor = true;
            this.tipsTextBox.Name = "tipsTextBox";
            this.tipsTextBox.TextHtml = null;
            // 
            // tipsLabel
            // 
            resources.ApplyResources(this.tipsLabel, "tipsLabel");
            this.tipsLabel.EnableOnForm = false;
            this.tipsLabel.Name = "tipsLabel";
            this.tipsLabel.VisibleOnForm = false;
            // 
            // whatTextBox
            // 
            resources.ApplyResources(this.whatTextBox, "whatTextBox");
            this.whatTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.whatTextBox.EnableCursor = true;
            this.whatTextBox.Name = "whatTextBox";
            this.whatTextBox.TextHtml = null;
            // 
            // whatLabel
            // 
            resources.ApplyResources(this.whatLabel, "whatLabel");
            this.whatLabel.EnableOnForm = false;
            this.whatLabel.Name = "whatLabel";
            this.whatLabel.VisibleOnForm = false;
            // 
            // keyWords_
            // 
            resources.ApplyResources(this.keyWords_, "keyWords_");
            this.keyWords_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.keyWords_.EnableOnForm = true;
            this.keyWords_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.keyWords_.Name = "keyWords_";
            this.keyWords_.Type = TeamMateVSTO.Model.DataType.Text;
            this.keyWords_.UseErrorProvider = true;
            this.keyWords_.VisibleOnForm = true;
            // 
            // keywordsLabel
            // 
            resources.ApplyResources(this.keywordsLabel, "keywordsLabel");
            this.keywordsLabel.EnableOnForm = false;
            this.keywordsLabel.Name = "keywordsLabel";
            this.keywordsLabel.VisibleOnForm = false;
            // 
            // TestEditorForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton__);
            this.Name = "TestEditorForm";
            this.Load += new System.EventHandler(this.TestEditorForm_Load);
            this.tabControl.ResumeLayout(false);
            this.overviewPage.ResumeLayout(false);
            this.overviewPage.PerformLayout();
            this.dataPage.ResumeLayout(false);
            this.reportParametrs_.ResumeLayout(false);
            this.reportParametrs_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fieldsGridView_)).EndInit();
            this.testEditorTab_.ResumeLayout(false);
            this.resultPage.ResumeLayout(false);
            this.resultPage.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton__;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage overviewPage;
        private TeamMateVSTO.Controls.OwnTextBox nameTextBox;
        private TeamMateVSTO.Controls.OwnLabel titleLabel;
        private System.Windows.Forms.TabPage dataPage;
        private System.Windows.Forms.TabPage testEditorTab_;
        private System.Windows.Forms.TabPage resultPage;
        private TeamMateVSTO.Controls.Panel.OwnHtmlTextBox methodologyRichTextBox;
        private TeamMateVSTO.Controls.OwnLabel methodologyLabel;
        private TeamMateVSTO.Controls.Panel.OwnHtmlTextBox whenWhyTextBox;
        private TeamMateVSTO.Controls.OwnLabel whenWhyLabel;
        private TeamMateVSTO.Controls.OwnButton attachCustomModuleButton;
        private TeamMateVSTO.Controls.OwnLabel howToLabel;
        private TeamMateVSTO.Controls.OwnLabel howToModuleLabel;
        private TeamMateVSTO.Controls.Panel.OwnHtmlTextBox tipsTextBox;
        private TeamMateVSTO.Controls.OwnLabel tipsLabel;
        private TeamMateVSTO.Controls.Panel.OwnHtmlTextBox whatTextBox;
        private TeamMateVSTO.Controls.OwnLabel whatLabel;
        private TeamMateVSTO.Controls.OwnTextBox keyWords_;
        private TeamMateVSTO.Controls.OwnLabel keywordsLabel;
        private TeamMateVSTO.Controls.OwnLabel categoriesLabel_;
        private TeamMateVSTO.Controls.Panel.OwnHtmlTextBox howToTextBox;
        private TeamMateVSTO.Controls.Panel.OwnHtmlTextBox howToStandaloneTextBox;
        private TeamMateVSTO.Controls.OwnLabel moduleEdit_;
        private TeamMateVSTO.Controls.OwnButton defineCatButton_;
        private TeamMateVSTO.Controls.OwnLabel userCategoryEdit_;
        private TeamMateVSTO.Controls.Panel.OwnHtmlTextBox exampleTextBox;
        private TeamMateVSTO.Controls.OwnLabel exampleLabel;
        private TeamMateVSTO.Controls.OwnTextBox reportIDTextBox;
        private TeamMateVSTO.Controls.OwnLabel reportIdLabel;
        private TeamMateVSTO.Controls.OwnLabel reportListBoxLabel_;
        private System.Windows.Forms.CheckedListBox checkedListBox_;
        private System.Windows.Forms.Panel reportParametrs_;
        private TeamMateVSTO.Controls.OwnTextBox periodCoveredEdit_;
        private TeamMateVSTO.Controls.OwnLabel periodCoveredLabel_;
        private System.Windows.Forms.CheckBox showReportCheckBox_;
        private System.Windows.Forms.Button addReportButton_;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button deleteButton_;
        private TeamMateVSTO.Controls.OwnDataGridView fieldsGridView_;
        private System.Windows.Forms.DataGridViewTextBoxColumn fieldName_;
        private System.Windows.Forms.DataGridViewCheckBoxColumn requiredCheckBox_;
        private System.Windows.Forms.DataGridViewCheckBoxColumn desiredCheckBox_;
        private TeamMateVSTO.Controls.Panel.OwnHtmlTextBox assertionRichTextBox;
        private TeamMateVSTO.Controls.OwnLabel assertionLabel;
    }
}
