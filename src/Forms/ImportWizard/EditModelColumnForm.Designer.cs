namespace TeamMateVSTO.Forms.ImportWizard
{
    partial class EditModelColumnForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ContextMenuStrip cmMark;
        private System.Windows.Forms.ToolStripMenuItem markerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem asSelectedMarkerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem maskMarkerToolStripMenuItem;
        private System.Windows.Forms.GroupBox sourceGroupBox;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private TeamMateVSTO.Controls.OwnButton saveButton;
        private System.Windows.Forms.GroupBox markersGroupBox;
        private TeamMateVSTO.Controls.OwnButton settingsButton;
        private System.Windows.Forms.TreeView treeView;
        private TeamMateVSTO.Controls.OwnButton deleteButton;
        private TeamMateVSTO.Controls.OwnButton addFieldsButton;
        private TeamMateVSTO.Controls.OwnButton copyButton;
        private TeamMateVSTO.Controls.OwnButton addMarkerButton;
        private TeamMateVSTO.Controls.OwnButton previewButton;
        private System.Windows.Forms.TextBox FilterTextBox;
        private System.Windows.Forms.Label columnLabel;
        private System.Windows.Forms.NumericUpDown ColumnMarkerUpDown;
        private TeamMateVSTO.Controls.OwnButton defButton;
        private TeamMateVSTO.Controls.OwnButton autoGenButton;
        private TeamMateVSTO.Controls.OwnButton orderFieldButton;
        private TeamMateVSTO.Controls.OwnDataGridView dataGridView;
        private TeamMateVSTO.Controls.OwnButton cancelButton;
        private System.Windows.Forms.PictureBox helpPictureBox;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditModelColumnForm));
            this.cmMark = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.markerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maskMarkerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.asSelectedMarkerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpPictureBox = new System.Windows.Forms.PictureBox();
            this.saveButton = new TeamMateVSTO.Controls.OwnButton();
            this.markersGroupBox = new System.Windows.Forms.GroupBox();
            this.orderFieldButton = new TeamMateVSTO.Controls.OwnButton();
            this.autoGenButton = new TeamMateVSTO.Controls.OwnButton();
            this.defButton = new TeamMateVSTO.Controls.OwnButton();
            this.settingsButton = new TeamMateVSTO.Controls.OwnButton();
            this.treeView = new System.Windows.Forms.TreeView();
            this.deleteButton = new TeamMateVSTO.Controls.OwnButton();
            this.addFieldsButton = new TeamMateVSTO.Controls.OwnButton();
            this.copyButton = new TeamMateVSTO.Controls.OwnButton();
            this.addMarkerButton = new TeamMateVSTO.Controls.OwnButton();
            this.previewButton = new TeamMateVSTO.Controls.OwnButton();
            this.sourceGroupBox = new System.Windows.Forms.GroupBox();
            this.ColumnMarkerUpDown = new System.Windows.Forms.NumericUpDown();
            this.columnLabel = new System.Windows.Forms.Label();
            this.FilterTextBox = new System.Windows.Forms.TextBox();
            this.dataGridView = new TeamMateVSTO.Controls.OwnDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cancelButton = new TeamMateVSTO.Controls.OwnButton();
            this.cmMark.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.helpPictureBox)).BeginInit();
            this.markersGroupBox.SuspendLayout();
            this.sourceGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnMarkerUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();

            this.cmMark.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.markerToolStripMenuItem,
            this.maskMarkerToolStripMenuItem,
            this.toolStripSeparator1,
            this.asSelectedMarkerToolStripMenuItem});
            this.cmMark.Name = "cmMark";
            resources.ApplyResources(this.cmMark, "cmMark");
            this.cmMark.Opening += new System.ComponentModel.CancelEventHandler(this.cmMark_Opening);

            this.markerToolStripMenuItem.Name = "markerToolStripMenuItem";
            resources.ApplyResources(this.markerToolStripMenuItem, "markerToolStripMenuItem");
            this.markerToolStripMenuItem.Tag = "mkmrk";
            this.markerToolStripMenuItem.Click += new System.EventHandler(this.markFieldsMenuItem_Click);

            this.maskMarkerToolStripMenuItem.Name = "maskMarkerToolStripMenuItem";
            resources.ApplyResources(this.maskMarkerToolStripMenuItem, "maskMarkerToolStripMenuItem");
            this.maskMarkerToolStripMenuItem.Tag = "mkcte";
            this.maskMarkerToolStripMenuItem.Click += new System.EventHandler(this.markFieldsMenuItem_Click);

            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");

            this.asSelectedMarkerToolStripMenuItem.Name = "asSelectedMarkerToolStripMenuItem";
            resources.ApplyResources(this.asSelectedMarkerToolStripMenuItem, "asSelectedMarkerToolStripMenuItem");
            this.asSelectedMarkerToolStripMenuItem.Tag = "mkfie";
            this.asSelectedMarkerToolStripMenuItem.Click += new System.EventHandler(this.markFieldsMenuItem_Click);

            resources.ApplyResources(this.helpPictureBox, "pictureBox1");
            this.helpPictureBox.Cursor = System.Windows.Forms.Cursors.Help;
            this.helpPictureBox.Name = "pictureBox1";
            this.helpPictureBox.TabStop = false;
            this.helpPictureBox.Click += new System.EventHandler(this.helpPictureBox_Click);

            resources.ApplyResources(this.saveButton, "saveButton");
            this.saveButton.EnableOnForm = false;
            this.saveButton.Name = "saveButton";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.VisibleOnForm = false;
            this.saveButton.Click += new System.EventHandler(this.SaveClick);

            resources.ApplyResources(this.markersGroupBox, "markersGroupBox");
            this.markersGroupBox.Controls.Add(this.orderFieldButton);
            this.markersGroupBox.Controls.Add(this.helpPictureBox);
            this.markersGroupBox.Controls.Add(this.autoGenButton);
            this.markersGroupBox.Controls.Add(this.defButton);
            this.markersGroupBox.Controls.Add(this.settingsButton);
            this.markersGroupBox.Controls.Add(this.treeView);
            this.markersGroupBox.Controls.Add(this.deleteButton);
            this.markersGroupBox.Controls.Add(this.addFieldsButton);
            this.markersGroupBox.Controls.Add(this.copyButton);
            this.markersGroupBox.Controls.Add(this.addMarkerButton);
            this.markersGroupBox.Name = "markersGroupBox";
            this.markersGroupBox.TabStop = false;

            resources.ApplyResources(this.orderFieldButton, "orderFieldButton");
            this.orderFieldButton.EnableOnForm = false;
            this.orderFieldButton.Name = "orderFieldButton";
            this.orderFieldButton.UseVisualStyleBackColor = true;
            this.orderFieldButton.VisibleOnForm = false;
            this.orderFieldButton.Click += new System.EventHandler(this.OrderFieldButton__Click);

            resources.ApplyResources(this.autoGenButton, "autoGenButton");
            this.autoGenButton.EnableOnForm = false;
            this.autoGenButton.Name = "autoGenButton";
            this.autoGenButton.UseVisualStyleBackColor = true;
            this.autoGenButton.VisibleOnForm = false;
            this.autoGenButton.Click += new System.EventHandler(this.autoGenButton_Click);

            resources.ApplyResources(this.defButton, "defButton");
            this.defButton.EnableOnForm = false;
            this.defButton.Name = "defButton";
            this.defButton.UseVisualStyleBackColor = true;
            this.defButton.VisibleOnForm = false;
            this.defButton.Click += new System.EventHandler(this.defButton_Click);

            resources.ApplyResources(this.settingsButton, "settingsButton");
            this.settingsButton.EnableOnForm = false;
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.UseVisualStyleBackColor = true;
            this.settingsButton.VisibleOnForm = false;
            this.settingsButton.Click += new System.EventHandler(this.SettingsButton__Click);

            resources.ApplyResources(this.treeView, "treeView");
            this.treeView.HideSelection = false;
            this.treeView.Name = "treeView";
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            this.treeView.BackColorChanged += new System.EventHandler(this.treeView_BackColorChanged);
            this.treeView.DoubleClick += new System.EventHandler(this.treeView_DoubleClick);

            this.deleteButton.EnableOnForm = false;
            resources.ApplyResources(this.deleteButton, "deleteButton");
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.VisibleOnForm = false;
            this.deleteButton.Click += new System.EventHandler(this.deleteButton__Click_1);

            this.addFieldsButton.EnableOnForm = false;
            resources.ApplyResources(this.addFieldsButton, "addFieldsButton");
            this.addFieldsButton.Name = "addFieldsButton";
            this.addFieldsButton.UseVisualStyleBackColor = true;
            this.addFieldsButton.VisibleOnForm = false;
            this.addFieldsButton.Click += new System.EventHandler(this.addFieldsButton__Click_1);

            this.copyButton.EnableOnForm = false;
            resources.ApplyResources(this.copyButton, "copyButton");
            this.copyButton.Name = "copyButton";
            this.copyButton.UseVisualStyleBackColor = true;
            this.copyButton.VisibleOnForm = false;
            this.copyButton.Click += new System.EventHandler(this.copyButton__Click_1);

            this.addMarkerButton.EnableOnForm = false;
            resources.ApplyResources(this.addMarkerButton, "addMarkerButton");
            this.addMarkerButton.Name = "addMarkerButton";
            this.addMarkerButton.UseVisualStyleBackColor = true;
            this.addMarkerButton.VisibleOnForm = false;
            this.addMarkerButton.Click += new System.EventHandler(this.addMarkerButton__Click_1);

            resources.ApplyResources(this.previewButton, "previewButton");
            this.previewButton.EnableOnForm = false;
            this.previewButton.Name = "previewButton";
            this.previewButton.UseVisualStyleBackColor = true;
            this.previewButton.VisibleOnForm = false;
            this.previewButton.Click += new System.EventHandler(this.previewButton_Click_1);

            resources.ApplyResources(this.sourceGroupBox, "sourceGroupBox");
            this.sourceGroupBox.Controls.Add(this.ColumnMarkerUpDown);
            this.sourceGroupBox.Controls.Add(this.columnLabel);
            this.sourceGroupBox.Controls.Add(this.FilterTextBox);
            this.sourceGroupBox.Controls.Add(this.dataGridView);
            this.sourceGroupBox.Name = "sourceGroupBox";
            this.sourceGroupBox.TabStop = false;

            resources.ApplyResources(this.ColumnMarkerUpDown, "ColumnMarkerUpDown");
            this.ColumnMarkerUpDown.Name = "ColumnMarkerUpDown";
            this.ColumnMarkerUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ColumnMarkerUpDown.ValueChanged += new System.EventHandler(this.ColumnMarkerUpDown_ValueChanged);

            resources.ApplyResources(this.columnLabel, "columnLabel");
            this.columnLabel.Name = "columnLabel";

            resources.ApplyResources(this.FilterTextBox, "FilterTextBox");
            this.FilterTextBox.Name = "FilterTextBox";
            this.FilterTextBox.TextChanged += new System.EventHandler(this.FilterTextBox_TextChanged_1);

            resources.ApplyResources(this.dataGridView, "dataGridView");
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView_CellMouseDown);
            this.dataGridView.TabIndexChanged += new System.EventHandler(this.dataGridView_TabIndexChanged);
            this.dataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView_KeyDown);

            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";

            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.EnableOnForm = false;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.VisibleOnForm = false;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton__Click);

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.markersGroupBox);
            this.Controls.Add(this.sourceGroupBox);
            this.Controls.Add(this.previewButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "EditModelColumnForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditModelColumnForm_FormClosing);
            this.cmMark.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.helpPictureBox)).EndInit();
            this.markersGroupBox.ResumeLayout(false);
            this.sourceGroupBox.ResumeLayout(false);
            this.sourceGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ColumnMarkerUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
