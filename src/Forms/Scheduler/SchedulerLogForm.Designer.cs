namespace TeamMateVSTO.Forms.Scheduler
{
    partial class SchedulerLogForm
    {
        private System.Windows.Forms.BindingSource taskBindingSource;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamMateVSTO.Forms.Scheduler.SchedulerLogForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.logGridView = new System.Windows.Forms.DataGridView();
            this.schedulerDateTimeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.messageDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.projectTaskDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.projectVersionDataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fileDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.errorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cancelButton_ = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.logGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // logGridView
            // 
            this.logGridView.AllowDrop = true;
            this.logGridView.AllowUserToAddRows = false;
            this.logGridView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            this.logGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.logGridView, "listView1");
            this.logGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.logGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.logGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.logGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.schedulerDateTimeDataGridViewTextBoxColumn,
            this.messageDataGridViewTextBoxColumn,
            this.projectTaskDataGridViewTextBoxColumn3,
            this.projectVersionDataGridViewTextBoxColumn3,
            this.fileDataGridViewTextBoxColumn,
            this.errorDataGridViewTextBoxColumn});
            this.logGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.logGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.logGridView.GridColor = System.Drawing.SystemColors.ControlLightLight;
            this.logGridView.Name = "listView1";
            this.logGridView.ReadOnly = true;
            this.logGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.logGridView.RowHeadersVisible = false;
            this.logGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.logGridView.MultiSelect = false;
            this.logGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.logGridView_CellClick);
            // 
            // schedulerDateTimeDataGridViewTextBoxColumn
            // 
            this.schedulerDateTimeDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.schedulerDateTimeDataGridViewTextBoxColumn.DataPropertyName = "SchedulerDateTime";
            resources.ApplyResources(this.schedulerDateTimeDataGridViewTextBoxColumn, "schedulerDateTimeDataGridViewTextBoxColumn");
            this.schedulerDateTimeDataGridViewTextBoxColumn.Name = "schedulerDateTimeDataGridViewTextBoxColumn";
            this.schedulerDateTimeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // messageDataGridViewTextBoxColumn
            // 
            this.messageDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.messageDataGridViewTextBoxColumn.DataPropertyName = "Message";
            dataGridViewCellStyle2.Format = "d";
            dataGridViewCellStyle2.NullValue = null;
            this.messageDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.messageDataGridViewTextBoxColumn.FillWeight = 50F;
            resources.ApplyResources(this.messageDataGridViewTextBoxColumn, "messageDataGridViewTextBoxColumn");
            this.messageDataGridViewTextBoxColumn.Name = "messageDataGridViewTextBoxColumn";
            this.messageDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // projectTaskDataGridViewTextBoxColumn3
            // 
            this.projectTaskDataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.projectTaskDataGridViewTextBoxColumn3.DataPropertyName = "ProjectTask";
            dataGridViewCellStyle3.Format = "";
            dataGridViewCellStyle3.NullValue = null;
            this.projectTaskDataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle3;
            this.projectTaskDataGridViewTextBoxColumn3.FillWeight = 50F;
            resources.ApplyResources(this.projectTaskDataGridViewTextBoxColumn3, "projectTaskDataGridViewTextBoxColumn3");
            this.projectTaskDataGridViewTextBoxColumn3.Name = "projectTaskDataGridViewTextBoxColumn3";
            this.projectTaskDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // projectVersionDataGridViewTextBoxColumn3
            // 
            this.projectVersionDataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.projectVersionDataGridViewTextBoxColumn3.DataPropertyName = "ProjectVersion";
            this.projectVersionDataGridViewTextBoxColumn3.FillWeight = 60F;
            resources.ApplyResources(this.projectVersionDataGridViewTextBoxColumn3, "projectVersionDataGridViewTextBoxColumn3");
            this.projectVersionDataGridViewTextBoxColumn3.Name = "projectVersionDataGridViewTextBoxColumn3";
            this.projectVersionDataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // fileDataGridViewTextBoxColumn
            // 
            this.fileDataGridViewTextBoxColumn.ReadOnly = true;
            this.fileDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.fileDataGridViewTextBoxColumn.DataPropertyName = "File";
            resources.ApplyResources(this.fileDataGridViewTextBoxColumn, "fileDataGridViewTextBoxColumn");
            this.fileDataGridViewTextBoxColumn.Name = "fileDataGridViewTextBoxColumn";
            this.fileDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fileDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // errorDataGridViewTextBoxColumn
            // 
            this.errorDataGridViewTextBoxColumn.ReadOnly = true;
            this.errorDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.errorDataGridViewTextBoxColumn.DataPropertyName = "Error";
            dataGridViewCellStyle5.Format = "c";
            dataGridViewCellStyle5.NullValue = null;
            this.errorDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.errorDataGridViewTextBoxColumn, "errorDataGridViewTextBoxColumn");
            this.errorDataGridViewTextBoxColumn.Name = "errorDataGridViewTextBoxColumn";
            // 
            // cancelButton_
            // 
            resources.ApplyResources(this.cancelButton_, "cancelButton_");
            this.cancelButton_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton_.Name = "cancelButton_";
            this.cancelButton_.UseVisualStyleBackColor = true;
            this.cancelButton_.Click += new System.EventHandler(this.cancelButton__Click);
            // 
            // SchedulerLogForm
            // 
            this.TopMost = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cancelButton_);
            this.Controls.Add(this.logGridView);
            this.Name = "SchedulerLogForm";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.logGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.DataGridView logGridView;
        private System.Windows.Forms.Button cancelButton_;
        private System.Windows.Forms.DataGridViewTextBoxColumn schedulerDateTimeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn messageDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn projectTaskDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn projectVersionDataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewLinkColumn fileDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn errorDataGridViewTextBoxColumn;
    }
}
