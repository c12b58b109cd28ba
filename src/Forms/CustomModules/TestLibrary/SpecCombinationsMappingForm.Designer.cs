namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    partial class SpecCombinationsMappingForm
    {
        public SpecCombinationsMappingForm()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button extractButton_;
        private System.Windows.Forms.Button cancelButton_;
        private System.Windows.Forms.ToolTip toolTip_;
        private System.Windows.Forms.Button helpButton_;
        private TeamMateVSTO.Controls.OwnTextBox accountTextBox_;
        private TeamMateVSTO.Controls.OwnLabel accountLabel_;
        private System.Windows.Forms.Button AddStoreListButton_;
        private TeamMateVSTO.Controls.OwnDataGridView MapsDataGrid;
        private System.Windows.Forms.Button clearButton_;
        private System.Windows.Forms.Button savesButton_;
        private System.Windows.Forms.Button deleteMapButton;
        private System.Windows.Forms.DataGridViewTextBoxColumn categoryColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn accountColumn;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpecCombinationsMappingForm));
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.cancelButton_ = new System.Windows.Forms.Button();
            this.extractButton_ = new System.Windows.Forms.Button();
            this.toolTip_ = new System.Windows.Forms.ToolTip(this.components);
            this.helpButton_ = new System.Windows.Forms.Button();
            this.accountTextBox_ = new TeamMateVSTO.Controls.OwnTextBox();
            this.accountLabel_ = new TeamMateVSTO.Controls.OwnLabel();
            this.AddStoreListButton_ = new System.Windows.Forms.Button();
            this.MapsDataGrid = new TeamMateVSTO.Controls.OwnDataGridView();
            this.categoryColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.accountColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clearButton_ = new System.Windows.Forms.Button();
            this.savesButton_ = new System.Windows.Forms.Button();
            this.deleteMapButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.MapsDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // cancelButton_
            // 
            resources.ApplyResources(this.cancelButton_, "cancelButton_");
            this.cancelButton_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton_.Name = "cancelButton_";
            this.cancelButton_.UseVisualStyleBackColor = true;
            // 
            // extractButton_
            // 
            resources.ApplyResources(this.extractButton_, "extractButton_");
            this.extractButton_.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.extractButton_.Name = "extractButton_";
            this.extractButton_.UseVisualStyleBackColor = true;
            this.extractButton_.Click += new System.EventHandler(this.extractButton__Click);
            // 
            // helpButton_
            // 
            resources.ApplyResources(this.helpButton_, "helpButton_");
            this.helpButton_.Name = "helpButton_";
            this.helpButton_.UseVisualStyleBackColor = true;
            // 
            // accountTextBox_
            // 
            resources.ApplyResources(this.accountTextBox_, "accountTextBox_");
            this.accountTextBox_.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.accountTextBox_.EnableOnForm = true;
            this.accountTextBox_.ForeColor = System.Drawing.SystemColors.WindowText;
            this.accountTextBox_.Name = "accountTextBox_";
            this.accountTextBox_.Type = TeamMateVSTO.Model.DataType.Text;
            this.accountTextBox_.UseErrorProvider = true;
            this.accountTextBox_.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextNotRequired;
            this.accountTextBox_.VisibleOnForm = true;
            this.accountTextBox_.CustomValidation += new System.EventHandler(this.accountTextBox__CustomValidation);
            // 
            // accountLabel_
            // 
            resources.ApplyResources(this.accountLabel_, "accountLabel_");
            this.accountLabel_.EnableOnForm = false;
            this.accountLabel_.Name = "accountLabel_";
            this.accountLabel_.VisibleOnForm = false;
            // 
            // AddStoreListButton_
            // 
            resources.ApplyResources(this.AddStoreListButton_, "AddStoreListButton_");
            this.AddStoreListButton_.Name = "AddStoreListButton_";
            this.AddStoreListButton_.UseVisualStyleBackColor = true;
            this.AddStoreListButton_.Click += new System.EventHandler(this.AddStoreListButton__Click);
            // 
            // MapsDataGrid
            // 
            resources.ApplyResources(this.MapsDataGrid, "MapsDataGrid");
            this.MapsDataGrid.AllowDrop = true;
            this.MapsDataGrid.AllowUserToAddRows = false;
            this.MapsDataGrid.AllowUserToDeleteRows = false;
            this.MapsDataGrid.AllowUserToResizeColumns = false;
            this.MapsDataGrid.AllowUserToResizeRows = false;
            alternatingCellStyle.BackColor = System.Drawing.SystemColors.Window;
            this.MapsDataGrid.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.MapsDataGrid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.MapsDataGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MapsDataGrid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.MapsDataGrid.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.MapsDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.MapsDataGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.categoryColumn,
            this.accountColumn});
            this.MapsDataGrid.GridColor = System.Drawing.SystemColors.ControlLightLight;
            this.MapsDataGrid.MultiSelect = false;
            this.MapsDataGrid.Name = "MapsDataGrid";
            this.MapsDataGrid.ReadOnly = true;
            this.MapsDataGrid.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.MapsDataGrid.RowHeadersVisible = false;
            this.MapsDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.MapsDataGrid.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.MapsDataGrid_CellEnter);
            this.MapsDataGrid.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.MapsDataGrid_CellFormatting);
            // 
            // categoryColumn
            // 
            this.categoryColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.categoryColumn.DataPropertyName = "Category";
            resources.ApplyResources(this.categoryColumn, "Category");
            this.categoryColumn.Name = "Category";
            this.categoryColumn.ReadOnly = true;
            // 
            // accountColumn
            // 
            this.accountColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.accountColumn.DataPropertyName = "Account";
            resources.ApplyResources(this.accountColumn, "Account");
            this.accountColumn.Name = "Account";
            this.accountColumn.ReadOnly = true;
            // 
            // clearButton_
            // 
            resources.ApplyResources(this.clearButton_, "clearButton_");
            this.clearButton_.Name = "clearButton_";
            this.clearButton_.UseVisualStyleBackColor = true;
            // 
            // savesButton_
            // 
            resources.ApplyResources(this.savesButton_, "savesButton_");
            this.savesButton_.Name = "savesButton_";
            this.savesButton_.UseVisualStyleBackColor = true;
            this.savesButton_.Click += new System.EventHandler(this.savesButton__Click);
            // 
            // deleteMapButton
            // 
            resources.ApplyResources(this.deleteMapButton, "deleteMapButton");
            this.deleteMapButton.Name = "deleteMapButton";
            this.deleteMapButton.UseVisualStyleBackColor = true;
            this.deleteMapButton.Click += new System.EventHandler(this.deleteMapButton__Click);
            // 
            // SpecCombinationsMappingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton_;
            this.Controls.Add(this.deleteMapButton);
            this.Controls.Add(this.savesButton_);
            this.Controls.Add(this.accountTextBox_);
            this.Controls.Add(this.clearButton_);
            this.Controls.Add(this.MapsDataGrid);
            this.Controls.Add(this.accountLabel_);
            this.Controls.Add(this.AddStoreListButton_);
            this.Controls.Add(this.helpButton_);
            this.Controls.Add(this.cancelButton_);
            this.Controls.Add(this.extractButton_);
            this.Name = "SpecCombinationsMappingForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MusTestForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.MapsDataGrid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
