namespace TeamMateVSTO.Forms.ImportWizard
{
    partial class PreviewForm
    {
        /// <summary>
        /// Variable needed for the operation of the composition.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView previewGridView;
        private System.Windows.Forms.Button okButton;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.DataGridViewTextBoxColumn previewColumn;
        private System.Windows.Forms.ToolStripMenuItem lastMenuItem;
        private System.Windows.Forms.ToolStripSeparator menuSeparator;
        private System.Windows.Forms.ToolStripMenuItem secondMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firstMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreviewForm));
            backgroundWorker = new System.ComponentModel.BackgroundWorker();
            okButton = new System.Windows.Forms.Button();
            previewGridView = new System.Windows.Forms.DataGridView();
            previewColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lastMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            menuSeparator = new System.Windows.Forms.ToolStripSeparator();
            secondMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            firstMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(components);
            ((System.ComponentModel.ISupportInitialize)(previewGridView)).BeginInit();
            contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            resources.ApplyResources(okButton, "okButton");
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            okButton.Name = "okButton";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new System.EventHandler(okButton__Click);
            // 
            // previewGridView
            // 
            resources.ApplyResources(previewGridView, "previewGridView");
            previewGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            previewGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            previewGridView.Name = "previewGridView";
            previewGridView.ReadOnly = true;
            previewGridView.ShowCellToolTips = false;
            previewGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(previewGridView_CellFormatting);
            previewGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(previewGridView_DataBindingComplete);
            previewGridView.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(previewGridView_SortCompare);
            previewGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(previewGridView_ColumnHeaderMouseClick);
            // 
            // previewColumn
            // 
            previewColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(previewColumn, "previewColumn");
            previewColumn.Name = "previewColumn";
            // 
            // lastMenuItem
            // 
            lastMenuItem.Name = "lastMenuItem";
            resources.ApplyResources(lastMenuItem, "lastMenuItem");
            lastMenuItem.Tag = "last";
            // 
            // menuSeparator
            // 
            menuSeparator.Name = "menuSeparator";
            resources.ApplyResources(menuSeparator, "menuSeparator");
            // 
            // secondMenuItem
            // 
            secondMenuItem.Name = "secondMenuItem";
            resources.ApplyResources(secondMenuItem, "secondMenuItem");
            secondMenuItem.Tag = "second";
            // 
            // firstMenuItem
            // 
            firstMenuItem.Name = "firstMenuItem";
            resources.ApplyResources(firstMenuItem, "firstMenuItem");
            firstMenuItem.Tag = "first";
            // 
            // contextMenuStrip
            // 
            contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            firstMenuItem,
            secondMenuItem,
            menuSeparator,
            lastMenuItem});
            contextMenuStrip.Name = "contextMenuStrip";
            resources.ApplyResources(contextMenuStrip, "contextMenuStrip");
            // 
            // PreviewForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(okButton);
            this.Controls.Add(previewGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "PreviewForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            ((System.ComponentModel.ISupportInitialize)(previewGridView)).EndInit();
            contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
