#pragma warning disable 0109
namespace TeamMateVSTO.Forms.CustomModules.TestLibrary {
    using System;
    
    using TeamMateVSTO.Properties;
    using TeamMateVSTO.Localization;
    
    using System.Windows.Forms;
    
    using System.Globalization;
    using TeamMateVSTO.Model;
    using TeamMateVSTO.Controls;
    using System.Drawing;
    


    public partial class BetweenDatesTest
    {
        public BetweenDatesTest()
        {
            InitializeComponent();
            // The code reads the control by the name below; the designer created it under another.
            DateFieldComboBox_T = DateFieldComboBox;
        }

        public TeamMateVSTO.Controls.OwnComboBox DateFieldComboBox_T { get; set; }
        public TeamMateVSTO.Controls.OwnDatePicker StartDatePicker_T { get; set; }
        public TeamMateVSTO.Controls.OwnDatePicker EndDatePicker_T { get; set; }
        public System.Windows.Forms.RadioButton PivotRadioButton_T { get; set; }
        public System.Windows.Forms.RadioButton ReportRadioButton_T { get; set; }
        public System.Windows.Forms.RadioButton NoneRadioButton_T { get; set; }

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BetweenDatesTest));
            this.DateFieldLabel_T = new TeamMateVSTO.Controls.OwnLabel();
            this.EndDateLabel_T = new TeamMateVSTO.Controls.OwnLabel();
            this.StartDateLabel_T = new TeamMateVSTO.Controls.OwnLabel();
            this.DateFieldPictureBox_T = new TeamMateVSTO.Controls.OwnPictureBox();
            this.StartPictureBox_T = new TeamMateVSTO.Controls.OwnPictureBox();
            this.EndPictureBox_T = new TeamMateVSTO.Controls.OwnPictureBox();
            this.CalculatedFieldLabel_T = new TeamMateVSTO.Controls.OwnLabel();
            this.InRangeRecordsLabel_T = new TeamMateVSTO.Controls.OwnLabel();
            this.OutOfRangeRecords_T = new TeamMateVSTO.Controls.OwnLabel();
            this.InvalidDateRecords_T = new TeamMateVSTO.Controls.OwnLabel();
            this.ResultSheetLabel_T = new TeamMateVSTO.Controls.OwnLabel();
            this.EndDatePicker = new TeamMateVSTO.Controls.OwnDatePicker();
            this.StartDatePicker = new TeamMateVSTO.Controls.OwnDatePicker();
            this.DateFieldComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PivotTableOwnButton = new TeamMateVSTO.Controls.OwnButton();
            this.NoPictureBox_T = new TeamMateVSTO.Controls.OwnPictureBox();
            this.ReportRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            this.PivotRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            this.NoneRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            this.YesPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.DateFieldPictureBox_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartPictureBox_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndPictureBox_T)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NoPictureBox_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.YesPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // DateFieldLabel_T
            // 
            this.DateFieldLabel_T.EnableOnForm = false;
            this.DateFieldLabel_T.Location = new System.Drawing.Point(23, 16);
            this.DateFieldLabel_T.Name = "DateFieldLabel_T";
            this.DateFieldLabel_T.Size = new System.Drawing.Size(143, 14);
            this.DateFieldLabel_T.TabIndex = 0;
            this.DateFieldLabel_T.Tag = "Date Cast";
            this.DateFieldLabel_T.Text = "Date Field or Validation:";
            this.DateFieldLabel_T.VisibleOnForm = false;
            // 
            // EndDateLabel_T
            // 
            this.EndDateLabel_T.EnableOnForm = false;
            this.EndDateLabel_T.Location = new System.Drawing.Point(321, 16);
            this.EndDateLabel_T.Name = "EndDateLabel_T";
            this.EndDateLabel_T.Size = new System.Drawing.Size(175, 14);
            this.EndDateLabel_T.TabIndex = 4;
            this.EndDateLabel_T.Tag = "WorkPaperText";
            this.EndDateLabel_T.Text = "Paste New Pivot Table In Sheet:";
            this.EndDateLabel_T.VisibleOnForm = false;
            // 
            // StartDateLabel_T
            // 
            this.StartDateLabel_T.EnableOnForm = false;
            this.StartDateLabel_T.Location = new System.Drawing.Point(172, 16);
            this.StartDateLabel_T.Name = "StartDateLabel_T";
            this.StartDateLabel_T.Size = new System.Drawing.Size(147, 14);
            this.StartDateLabel_T.TabIndex = 2;
            this.StartDateLabel_T.Tag = "Format";
            this.StartDateLabel_T.Text = "Standard Format";
            this.StartDateLabel_T.VisibleOnForm = false;
            // 
            // DateFieldPictureBox_T
            // 
            this.DateFieldPictureBox_T.EnableOnForm = false;
            this.DateFieldPictureBox_T.Location = new System.Drawing.Point(12, 38);
            this.DateFieldPictureBox_T.Name = "DateFieldPictureBox_T";
            this.DateFieldPictureBox_T.Size = new System.Drawing.Size(16, 16);
            this.DateFieldPictureBox_T.TabIndex = 8;
            this.DateFieldPictureBox_T.TabStop = false;
            this.DateFieldPictureBox_T.Tag = "StartPictureBox1";
            this.DateFieldPictureBox_T.VisibleOnForm = false;
            // 
            // StartPictureBox_T
            // 
            this.StartPictureBox_T.EnableOnForm = false;
            this.StartPictureBox_T.Location = new System.Drawing.Point(161, 38);
            this.StartPictureBox_T.Name = "StartPictureBox_T";
            this.StartPictureBox_T.Size = new System.Drawing.Size(16, 16);
            this.StartPictureBox_T.TabIndex = 9;
            this.StartPictureBox_T.TabStop = false;
            this.StartPictureBox_T.Tag = "StartPictureBox1";
            this.StartPictureBox_T.VisibleOnForm = false;
            // 
            // EndPictureBox_T
            // 
            this.EndPictureBox_T.EnableOnForm = false;
            this.EndPictureBox_T.Location = new System.Drawing.Point(310, 38);
            this.EndPictureBox_T.Name = "EndPictureBox_T";
            this.EndPictureBox_T.Size = new System.Drawing.Size(16, 16);
            this.EndPictureBox_T.TabIndex = 10;
            this.EndPictureBox_T.TabStop = false;
            this.EndPictureBox_T.Tag = "EndPictureBox1";
            this.EndPictureBox_T.VisibleOnForm = false;
            // 
            // CalculatedFieldLabel_T
            // 
            this.CalculatedFieldLabel_T.AutoSize = true;
            this.CalculatedFieldLabel_T.Enabled = false;
            this.CalculatedFieldLabel_T.EnableOnForm = false;
            this.CalculatedFieldLabel_T.Location = new System.Drawing.Point(16, 80);
            this.CalculatedFieldLabel_T.Name = "CalculatedFieldLabel_T";
            this.CalculatedFieldLabel_T.Size = new System.Drawing.Size(94, 13);
            this.CalculatedFieldLabel_T.TabIndex = 11;
            this.CalculatedFieldLabel_T.Tag = "CalculatedField";
            this.CalculatedFieldLabel_T.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.CalculatedField;
            this.CalculatedFieldLabel_T.Text = "Date Range Result";
            this.CalculatedFieldLabel_T.Visible = false;
            this.CalculatedFieldLabel_T.VisibleOnForm = false;
            // 
            // InRangeRecordsLabel_T
            // 
            this.InRangeRecordsLabel_T.AutoSize = true;
            this.InRangeRecordsLabel_T.Enabled = false;
            this.InRangeRecordsLabel_T.EnableOnForm = false;
            this.InRangeRecordsLabel_T.Location = new System.Drawing.Point(120, 80);
            this.InRangeRecordsLabel_T.Name = "InRangeRecordsLabel_T";
            this.InRangeRecordsLabel_T.Size = new System.Drawing.Size(102, 13);
            this.InRangeRecordsLabel_T.TabIndex = 12;
            this.InRangeRecordsLabel_T.Tag = "Valid";
            this.InRangeRecordsLabel_T.Text = "In-Range Date Records";
            this.InRangeRecordsLabel_T.Visible = false;
            this.InRangeRecordsLabel_T.VisibleOnForm = false;
            // 
            // OutOfRangeRecords_T
            // 
            this.OutOfRangeRecords_T.AutoSize = true;
            this.OutOfRangeRecords_T.Enabled = false;
            this.OutOfRangeRecords_T.EnableOnForm = false;
            this.OutOfRangeRecords_T.Location = new System.Drawing.Point(241, 80);
            this.OutOfRangeRecords_T.Name = "OutOfRangeRecords_T";
            this.OutOfRangeRecords_T.Size = new System.Drawing.Size(112, 13);
            this.OutOfRangeRecords_T.TabIndex = 13;
            this.OutOfRangeRecords_T.Tag = "Out";
            this.OutOfRangeRecords_T.Text = "Out of Range Records";
            this.OutOfRangeRecords_T.Visible = false;
            this.OutOfRangeRecords_T.VisibleOnForm = false;
            // 
            // InvalidDateRecords_T
            // 
            this.InvalidDateRecords_T.AutoSize = true;
            this.InvalidDateRecords_T.Enabled = false;
            this.InvalidDateRecords_T.EnableOnForm = false;
            this.InvalidDateRecords_T.Location = new System.Drawing.Point(357, 80);
            this.InvalidDateRecords_T.Name = "InvalidDateRecords_T";
            this.InvalidDateRecords_T.Size = new System.Drawing.Size(115, 13);
            this.InvalidDateRecords_T.TabIndex = 14;
            this.InvalidDateRecords_T.Tag = "Invalid";
            this.InvalidDateRecords_T.Text = "Invalid Date Records";
            this.InvalidDateRecords_T.Visible = false;
            this.InvalidDateRecords_T.VisibleOnForm = false;
            // 
            // ResultSheetLabel_T
            // 
            this.ResultSheetLabel_T.AutoSize = true;
            this.ResultSheetLabel_T.Enabled = false;
            this.ResultSheetLabel_T.EnableOnForm = false;
            this.ResultSheetLabel_T.Location = new System.Drawing.Point(461, 80);
            this.ResultSheetLabel_T.Name = "ResultSheetLabel_T";
            this.ResultSheetLabel_T.Size = new System.Drawing.Size(120, 13);
            this.ResultSheetLabel_T.TabIndex = 15;
            this.ResultSheetLabel_T.Tag = "ResultSheet";
            this.ResultSheetLabel_T.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.OutputSheet;
            this.ResultSheetLabel_T.Text = "Detailed Test Results Sheet:";
            this.ResultSheetLabel_T.Visible = false;
            this.ResultSheetLabel_T.VisibleOnForm = false;
            // 
            // EndDatePicker
            // 
            this.EndDatePicker.Calendar = ((System.Globalization.Calendar)(resources.GetObject("EndDatePicker.Calendar")));
            this.EndDatePicker.Culture = new CultureInfo("en-US");
            this.EndDatePicker.CustomFormat = "";
            this.EndDatePicker.EnableOnForm = true;
            this.EndDatePicker.IsValueRequired = true;
            this.EndDatePicker.Location = new System.Drawing.Point(324, 33);
            this.EndDatePicker.Margin = new System.Windows.Forms.Padding(0);
            this.EndDatePicker.Name = "EndDatePicker";
            this.EndDatePicker.SelectedWildCard = 0;
            this.EndDatePicker.Size = new System.Drawing.Size(121, 23);
            this.EndDatePicker.TabIndex = 5;
            this.EndDatePicker.Tag = "EndPictureBox1";
            this.EndDatePicker.Value = new System.DateTime(((long)(0)));
            this.EndDatePicker.VisibleOnForm = true;
            // 
            // StartDatePicker
            // 
            this.StartDatePicker.Calendar = ((System.Globalization.Calendar)(resources.GetObject("StartDatePicker.Calendar")));
            this.StartDatePicker.Culture = new CultureInfo("en-US");
            this.StartDatePicker.CustomFormat = "";
            this.StartDatePicker.EnableOnForm = true;
            this.StartDatePicker.IsValueRequired = true;
            this.StartDatePicker.Location = new System.Drawing.Point(175, 33);
            this.StartDatePicker.Margin = new System.Windows.Forms.Padding(0);
            this.StartDatePicker.Name = "StartDatePicker";
            this.StartDatePicker.SelectedWildCard = 0;
            this.StartDatePicker.Size = new System.Drawing.Size(121, 23);
            this.StartDatePicker.TabIndex = 3;
            this.StartDatePicker.Tag = "1";
            this.StartDatePicker.Value = new System.DateTime(((long)(0)));
            this.StartDatePicker.VisibleOnForm = true;
            // 
            // DateFieldComboBox
            // 
            this.DateFieldComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.DateFieldComboBox.CheckEnableStatus = true;
            this.DateFieldComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DateFieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DateFieldComboBox.EnableOnForm = true;
            this.DateFieldComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.DateFieldComboBox.FormattingEnabled = true;
            this.DateFieldComboBox.Location = new System.Drawing.Point(26, 33);
            this.DateFieldComboBox.Name = "DateFieldComboBox";
            this.DateFieldComboBox.NeedApplyFilter = false;
            this.DateFieldComboBox.Size = new System.Drawing.Size(121, 21);
            this.DateFieldComboBox.TabIndex = 1;
            this.DateFieldComboBox.Tag = "1";
            this.DateFieldComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.DateFieldComboBox.VisibleOnForm = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.PivotTableOwnButton);
            this.panel1.Controls.Add(this.NoPictureBox_T);
            this.panel1.Controls.Add(this.ReportRadioButton);
            this.panel1.Controls.Add(this.PivotRadioButton);
            this.panel1.Controls.Add(this.NoneRadioButton);
            this.panel1.Controls.Add(this.YesPictureBox);
            this.panel1.Location = new System.Drawing.Point(692, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(145, 65);
            this.panel1.TabIndex = 6;
            this.panel1.Tag = "Horizontal";
            // 
            // PivotTableOwnButton
            // 
            this.PivotTableOwnButton.BackColor = System.Drawing.SystemColors.Control;
            this.PivotTableOwnButton.CustomBackColor = System.Drawing.SystemColors.Control;
            this.PivotTableOwnButton.EnableOnForm = false;
            this.PivotTableOwnButton.Image = Properties.Resources.PivotTable;
            this.PivotTableOwnButton.Location = new System.Drawing.Point(111, 15);
            this.PivotTableOwnButton.Name = "PivotTableOwnButton";
            this.PivotTableOwnButton.Size = new System.Drawing.Size(32, 32);
            this.PivotTableOwnButton.TabIndex = 70;
            this.PivotTableOwnButton.Tag = "PivotTableIcon1";
            this.PivotTableOwnButton.UseVisualStyleBackColor = true;
            this.PivotTableOwnButton.VisibleOnForm = true;
            // 
            // NoPictureBox_T
            // 
            this.NoPictureBox_T.EnableOnForm = false;
            this.NoPictureBox_T.Location = new System.Drawing.Point(99, 25);
            this.NoPictureBox_T.Name = "NoPictureBox_T";
            this.NoPictureBox_T.Size = new System.Drawing.Size(16, 16);
            this.NoPictureBox_T.TabIndex = 69;
            this.NoPictureBox_T.TabStop = false;
            this.NoPictureBox_T.Tag = "NoIconDr";
            this.NoPictureBox_T.VisibleOnForm = false;
            // 
            // ReportRadioButton
            // 
            this.ReportRadioButton.EnableOnForm = true;
            this.ReportRadioButton.Location = new System.Drawing.Point(16, 22);
            this.ReportRadioButton.Name = "ReportRadioButton";
            this.ReportRadioButton.Size = new System.Drawing.Size(83, 17);
            this.ReportRadioButton.TabIndex = 6;
            this.ReportRadioButton.Tag = "1";
            this.ReportRadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.ReportRadioButton.Text = "Create Report";
            this.ReportRadioButton.UseVisualStyleBackColor = true;
            this.ReportRadioButton.VisibleOnForm = true;
            // 
            // PivotRadioButton
            // 
            this.PivotRadioButton.Checked = true;
            this.PivotRadioButton.EnableOnForm = true;
            this.PivotRadioButton.Location = new System.Drawing.Point(16, 1);
            this.PivotRadioButton.Name = "PivotRadioButton";
            this.PivotRadioButton.Size = new System.Drawing.Size(118, 17);
            this.PivotRadioButton.TabIndex = 5;
            this.PivotRadioButton.TabStop = true;
            this.PivotRadioButton.Tag = "1";
            this.PivotRadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.PivotRadioButton.Text = "Pivot Table";
            this.PivotRadioButton.UseVisualStyleBackColor = true;
            this.PivotRadioButton.VisibleOnForm = true;
            // 
            // NoneRadioButton
            // 
            this.NoneRadioButton.EnableOnForm = true;
            this.NoneRadioButton.Location = new System.Drawing.Point(16, 43);
            this.NoneRadioButton.Name = "NoneRadioButton";
            this.NoneRadioButton.Size = new System.Drawing.Size(119, 17);
            this.NoneRadioButton.TabIndex = 7;
            this.NoneRadioButton.Tag = "1";
            this.NoneRadioButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.NoneRadioButton.Text = "None";
            this.NoneRadioButton.UseVisualStyleBackColor = true;
            this.NoneRadioButton.VisibleOnForm = true;
            // 
            // YesPictureBox
            // 
            this.YesPictureBox.EnableOnForm = false;
            this.YesPictureBox.Location = new System.Drawing.Point(2, 25);
            this.YesPictureBox.Name = "YesPictureBox";
            this.YesPictureBox.Size = new System.Drawing.Size(16, 16);
            this.YesPictureBox.TabIndex = 34;
            this.YesPictureBox.TabStop = false;
            this.YesPictureBox.Tag = "DynmicReportIco1";
            this.YesPictureBox.VisibleOnForm = false;
            // 
            // BetweenDatesTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 96);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.EndDatePicker);
            this.Controls.Add(this.StartDatePicker);
            this.Controls.Add(this.DateFieldComboBox);
            this.Controls.Add(this.ResultSheetLabel_T);
            this.Controls.Add(this.InvalidDateRecords_T);
            this.Controls.Add(this.OutOfRangeRecords_T);
            this.Controls.Add(this.InRangeRecordsLabel_T);
            this.Controls.Add(this.CalculatedFieldLabel_T);
            this.Controls.Add(this.EndPictureBox_T);
            this.Controls.Add(this.StartPictureBox_T);
            this.Controls.Add(this.DateFieldPictureBox_T);
            this.Controls.Add(this.StartDateLabel_T);
            this.Controls.Add(this.EndDateLabel_T);
            this.Controls.Add(this.DateFieldLabel_T);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BetweenDatesTest";
            this.Text = "Transactions Between Two Dates";
            this.Load += new System.EventHandler(this.BetweenDatesTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DateFieldPictureBox_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartPictureBox_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndPictureBox_T)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NoPictureBox_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.YesPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TeamMateVSTO.Controls.OwnLabel DateFieldLabel_T;
        private TeamMateVSTO.Controls.OwnComboBox DateFieldComboBox;
        private TeamMateVSTO.Controls.OwnLabel StartDateLabel_T;
        private TeamMateVSTO.Controls.OwnLabel EndDateLabel_T;
        private TeamMateVSTO.Controls.OwnLabel InvalidDateRecords_T;
        private TeamMateVSTO.Controls.OwnPictureBox DateFieldPictureBox_T;
        private TeamMateVSTO.Controls.OwnDatePicker StartDatePicker;
        private TeamMateVSTO.Controls.OwnDatePicker EndDatePicker;
        private TeamMateVSTO.Controls.OwnLabel CalculatedFieldLabel_T;
        private TeamMateVSTO.Controls.OwnLabel InRangeRecordsLabel_T;
        private TeamMateVSTO.Controls.OwnPictureBox StartPictureBox_T;
        private TeamMateVSTO.Controls.OwnPictureBox EndPictureBox_T;
        private TeamMateVSTO.Controls.OwnLabel OutOfRangeRecords_T;
        private System.Windows.Forms.Panel panel1;
        private TeamMateVSTO.Controls.OwnPictureBox YesPictureBox;
        private TeamMateVSTO.Controls.OwnRadioButton PivotRadioButton;
        private TeamMateVSTO.Controls.OwnPictureBox NoPictureBox_T;
        private TeamMateVSTO.Controls.OwnRadioButton NoneRadioButton;
        private TeamMateVSTO.Controls.OwnRadioButton ReportRadioButton;
        private TeamMateVSTO.Controls.OwnLabel ResultSheetLabel_T;
        private TeamMateVSTO.Controls.OwnButton PivotTableOwnButton;

    }
}
#pragma warning restore 0109
