using System.ComponentModel;
using System.Windows.Forms;

namespace TeamMateVSTO.Forms.ImportWizard
{
    partial class OrderTestForm
    {
        private IContainer components;
        private Button okButton;
        private Button cancelButton;
        private Button moveUpButton;
        private Button moveDownButton;
        private Controls.OwnRadioButton disableRadio;
        private Controls.OwnRadioButton orderRadio;
        private Panel panel1;
        private Controls.OwnDataGridView fieldGridView;
        private DataGridViewTextBoxColumn statusColumn;
        private Button resetButton;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrderTestForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            okButton = new System.Windows.Forms.Button();
            cancelButton = new System.Windows.Forms.Button();
            moveDownButton = new System.Windows.Forms.Button();
            moveUpButton = new System.Windows.Forms.Button();
            disableRadio = new TeamMateVSTO.Controls.OwnRadioButton();
            orderRadio = new TeamMateVSTO.Controls.OwnRadioButton();
            panel1 = new System.Windows.Forms.Panel();
            resetButton = new System.Windows.Forms.Button();
            fieldGridView = new TeamMateVSTO.Controls.OwnDataGridView();
            statusColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(fieldGridView)).BeginInit();
            SuspendLayout();
            // 
            // okButton
            // 
            okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(okButton, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(19652));
            okButton.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(19652);
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new System.EventHandler(okButton__Click);
            // 
            // cancelButton
            // 
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(cancelButton, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(88));
            cancelButton.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(88);
            cancelButton.UseVisualStyleBackColor = true;
            // 
            // moveDownButton
            // 
            resources.ApplyResources(moveDownButton, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(28828));
            moveDownButton.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(28828);
            moveDownButton.UseVisualStyleBackColor = true;
            moveDownButton.Click += new System.EventHandler(moveDownButton__Click_1);
            // 
            // moveUpButton
            // 
            resources.ApplyResources(moveUpButton, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(28832));
            moveUpButton.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(28832);
            moveUpButton.UseVisualStyleBackColor = true;
            moveUpButton.Click += new System.EventHandler(moveUpButton__Click_1);
            // 
            // disableRadio
            // 
            disableRadio.EnableOnForm = true;
            disableRadio.Checked = true;
            resources.ApplyResources(disableRadio, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(28836));
            disableRadio.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(28836);
            disableRadio.TabStop = true;
            disableRadio.UseVisualStyleBackColor = true;
            disableRadio.VisibleOnForm = true;
            disableRadio.CheckedChanged += new System.EventHandler(orderRadio_CheckedChanged);
            // 
            // orderRadio
            // 
            orderRadio.EnableOnForm = true;
            resources.ApplyResources(orderRadio, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(28840));
            orderRadio.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(28840);
            orderRadio.UseVisualStyleBackColor = true;
            orderRadio.VisibleOnForm = true;
            orderRadio.CheckedChanged += new System.EventHandler(orderRadio_CheckedChanged);
            // 
            // panel1
            // 
            panel1.Controls.Add(resetButton);
            panel1.Controls.Add(fieldGridView);
            panel1.Controls.Add(moveUpButton);
            panel1.Controls.Add(moveDownButton);
            resources.ApplyResources(panel1, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(860));
            panel1.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(860);
            // 
            // resetButton
            // 
            resources.ApplyResources(resetButton, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(28844));
            resetButton.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(28844);
            resetButton.UseVisualStyleBackColor = true;
            resetButton.Click += new System.EventHandler(resetButton_Click);
            // 
            // fieldGridView
            // 
            resources.ApplyResources(fieldGridView, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(28848));
            fieldGridView.AllowDrop = true;
            fieldGridView.AllowUserToAddRows = false;
            fieldGridView.AllowUserToDeleteRows = false;
            fieldGridView.AllowUserToResizeColumns = false;
            fieldGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            fieldGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            fieldGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            fieldGridView.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            fieldGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            fieldGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            fieldGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { statusColumn });
            fieldGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            fieldGridView.GridColor = System.Drawing.SystemColors.ControlLightLight;
            fieldGridView.MultiSelect = false;
            fieldGridView.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(28848);
            fieldGridView.ReadOnly = true;
            fieldGridView.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            fieldGridView.RowHeadersVisible = false;
            fieldGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            fieldGridView.EnabledChanged += new System.EventHandler(fieldGridView_EnabledChanged);
            // 
            // statusColumn
            // 
            statusColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            statusColumn.DataPropertyName = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(1200);
            resources.ApplyResources(statusColumn, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(22556));
            statusColumn.Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(22556);
            statusColumn.ReadOnly = true;
            // 
            // OrderTestForm
            // 
            resources.ApplyResources(this, dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(120));
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(panel1);
            Controls.Add(orderRadio);
            Controls.Add(disableRadio);
            Controls.Add(cancelButton);
            Controls.Add(okButton);
            Name = dl4pTOyHsMQbSo8Rxd.bymALRf1lpiBkvXQPs.HlXZRyMja(28852);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(fieldGridView)).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
