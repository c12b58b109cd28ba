namespace TeamMateVSTO.Forms.ImportWizard
{
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class PreviewCM2Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
        private System.Windows.Forms.DataGridView previewGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnName;
        private System.Windows.Forms.ToolStripMenuItem NumericFormatMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ShortFormDateFormatMenuItem;
        private System.Windows.Forms.ToolStripMenuItem LongFormDateFormatMenuItem;
        private System.Windows.Forms.ContextMenuStrip degreeOfFreedomContextMenu;
        private System.Windows.Forms.Button okButton;
        private BackgroundWorker backgroundWorker1;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreviewCM2Form));
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.okButton = new System.Windows.Forms.Button();
            this.previewGridView = new System.Windows.Forms.DataGridView();
            this.ColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ShortFormDateFormatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LongFormDateFormatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.NumericFormatMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.degreeOfFreedomContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.previewGridView)).BeginInit();
            this.degreeOfFreedomContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton__Click);
            // 
            // previewGridView
            // 
            resources.ApplyResources(this.previewGridView, "previewGridView");
            this.previewGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.previewGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.previewGridView.Name = "previewGridView";
            this.previewGridView.ReadOnly = true;
            this.previewGridView.ShowCellToolTips = false;
            this.previewGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.previewGridView_CellFormatting);
            this.previewGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.previewGridView_ColumnHeaderMouseClick);
            this.previewGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.previewGridView_DataBindingComplete);
            this.previewGridView.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.previewGridView_SortCompare);
            // 
            // ColumnName
            // 
            this.ColumnName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.ColumnName, "ColumnName");
            this.ColumnName.Name = "ColumnName";
            // 
            // ShortFormDateFormatMenuItem
            // 
            resources.ApplyResources(this.ShortFormDateFormatMenuItem, "ShortFormDateFormatMenuItem");
            this.ShortFormDateFormatMenuItem.Name = "ShortFormDateFormatMenuItem";
            this.ShortFormDateFormatMenuItem.Tag = "prefix:prefix1";
            // 
            // LongFormDateFormatMenuItem
            // 
            resources.ApplyResources(this.LongFormDateFormatMenuItem, "LongFormDateFormatMenuItem");
            this.LongFormDateFormatMenuItem.Name = "LongFormDateFormatMenuItem";
            this.LongFormDateFormatMenuItem.Tag = "prefix2";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // NumericFormatMenuItem
            // 
            this.NumericFormatMenuItem.Name = "NumericFormatMenuItem";
            resources.ApplyResources(this.NumericFormatMenuItem, "NumericFormatMenuItem");
            this.NumericFormatMenuItem.Tag = "prefix3";
            // 
            // degreeOfFreedomContextMenu
            // 
            this.degreeOfFreedomContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShortFormDateFormatMenuItem,
            this.LongFormDateFormatMenuItem,
            this.toolStripSeparator1,
            this.NumericFormatMenuItem});
            this.degreeOfFreedomContextMenu.Name = "degreeOfFreedomContextMenu";
            resources.ApplyResources(this.degreeOfFreedomContextMenu, "degreeOfFreedomContextMenu");
            // 
            // PreviewCM2Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.previewGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "PreviewCM2Form";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            ((System.ComponentModel.ISupportInitialize)(this.previewGridView)).EndInit();
            this.degreeOfFreedomContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
