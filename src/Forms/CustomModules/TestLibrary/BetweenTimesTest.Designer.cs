using System;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    partial class BetweenTimesTest
    {
        public BetweenTimesTest()
        {
            InitializeComponent();
            // The code reads the controls by the names below; the designer created them under others.
            DateFieldComboBox_T = DateFieldComboBox;
            StartDateTimePicker_T = StartTimeDateTimePicker;
            EndDateTimePicker_T = EndTimeDateTimePicker;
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BetweenTimesTest));
            PivotTableTabNameTxt = new OwnLabel();
            InvalidsOutputTxt = new OwnLabel();
            FalseOutputTxt = new OwnLabel();
            TrueOutputTxt = new OwnLabel();
            CalculatedFieldTxt = new OwnLabel();
            EndTimePictureBx = new OwnPictureBox();
            StartTimePictureBx = new OwnPictureBox();
            DateFieldPictureBx = new OwnPictureBox();
            DateFieldComboBox = new OwnComboBox();
            BDateFieldsLbl = new OwnLabel();
            AEndTimeLbl = new OwnLabel();
            AStartTimeLbl = new OwnLabel();
            StartTimeDateTimePicker = new OwnDateTimePicker();
            EndTimeDateTimePicker = new OwnDateTimePicker();
            ProcessDatePictureBox = new OwnPictureBox();
            PropertiesBt = new OwnButton();
            panel1 = new System.Windows.Forms.Panel();
            ReportRadioButton = new OwnRadioButton();
            PivotRadioButton = new OwnRadioButton();
            NoneRadioButton = new OwnRadioButton();
            NumericCharactersPictureBox = new OwnPictureBox();
            ((System.ComponentModel.ISupportInitialize)EndTimePictureBx).BeginInit();
            ((System.ComponentModel.ISupportInitialize)StartTimePictureBx).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DateFieldPictureBx).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ProcessDatePictureBox).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NumericCharactersPictureBox).BeginInit();
            SuspendLayout();
            // 
            // PivotTableTabNameTxt
            // 
            PivotTableTabNameTxt.AutoSize = true;
            PivotTableTabNameTxt.Enabled = false;
            PivotTableTabNameTxt.EnableOnForm = false;
            PivotTableTabNameTxt.Location = new System.Drawing.Point(494, 79);
            PivotTableTabNameTxt.Name = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(30304)";
            PivotTableTabNameTxt.Size = new System.Drawing.Size(120, 13);
            PivotTableTabNameTxt.TabIndex = 33;
            PivotTableTabNameTxt.Tag = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(30308)";
            PivotTableTabNameTxt.TestTypeControl = OwnControlTestType.OutputSheet;
            PivotTableTabNameTxt.Text = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(31400)";
            PivotTableTabNameTxt.Visible = false;
            PivotTableTabNameTxt.VisibleOnForm = false;
            // 
            // InvalidsOutputTxt
            // 
            InvalidsOutputTxt.AutoSize = true;
            InvalidsOutputTxt.Enabled = false;
            InvalidsOutputTxt.EnableOnForm = false;
            InvalidsOutputTxt.Location = new System.Drawing.Point(390, 79);
            InvalidsOutputTxt.Name = "ReportPropertiesOutput_OutputOfFalseTxt";
            InvalidsOutputTxt.Size = new System.Drawing.Size(115, 13);
            InvalidsOutputTxt.TabIndex = 32;
            InvalidsOutputTxt.Tag = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(20576)";
            InvalidsOutputTxt.Text = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(32032)";
            InvalidsOutputTxt.Visible = false;
            InvalidsOutputTxt.VisibleOnForm = false;
            // 
            // FalseOutputTxt
            // 
            FalseOutputTxt.AutoSize = true;
            FalseOutputTxt.Enabled = false;
            FalseOutputTxt.EnableOnForm = false;
            FalseOutputTxt.Location = new System.Drawing.Point(274, 79);
            FalseOutputTxt.Name = "ReportProperties_OutputTrueTxt";
            FalseOutputTxt.Size = new System.Drawing.Size(112, 13);
            FalseOutputTxt.TabIndex = 31;
            FalseOutputTxt.Tag = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(20596)";
            FalseOutputTxt.Text = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(32028)";
            FalseOutputTxt.Visible = false;
            FalseOutputTxt.VisibleOnForm = false;
            // 
            // TrueOutputTxt
            // 
            TrueOutputTxt.AutoSize = true;
            TrueOutputTxt.Enabled = false;
            TrueOutputTxt.EnableOnForm = false;
            TrueOutputTxt.Location = new System.Drawing.Point(153, 79);
            TrueOutputTxt.Name = "ReportPropertiesOutput_OutputInvalidTxt";
            TrueOutputTxt.Size = new System.Drawing.Size(102, 13);
            TrueOutputTxt.TabIndex = 30;
            TrueOutputTxt.Tag = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(20608)";
            TrueOutputTxt.Text = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(32024)";
            TrueOutputTxt.Visible = false;
            TrueOutputTxt.VisibleOnForm = false;
            // 
            // CalculatedFieldTxt
            // 
            CalculatedFieldTxt.AutoSize = true;
            CalculatedFieldTxt.Enabled = false;
            CalculatedFieldTxt.EnableOnForm = false;
            CalculatedFieldTxt.Location = new System.Drawing.Point(49, 79);
            CalculatedFieldTxt.Name = "txt_OutputTxt";
            CalculatedFieldTxt.Size = new System.Drawing.Size(94, 13);
            CalculatedFieldTxt.TabIndex = 29;
            CalculatedFieldTxt.Tag = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(30296)";
            CalculatedFieldTxt.TestTypeControl = OwnControlTestType.CalculatedField;
            CalculatedFieldTxt.Text = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(31880)";
            CalculatedFieldTxt.Visible = false;
            CalculatedFieldTxt.VisibleOnForm = false;
            // 
            // EndTimePictureBx
            // 
            EndTimePictureBx.EnableOnForm = false;
            EndTimePictureBx.Location = new System.Drawing.Point(310, 38);
            EndTimePictureBx.Name = "NotOrganisationPictureBox";
            EndTimePictureBx.Size = new System.Drawing.Size(16, 16);
            EndTimePictureBx.TabIndex = 28;
            EndTimePictureBx.TabStop = false;
            EndTimePictureBx.Tag = "0";
            EndTimePictureBx.VisibleOnForm = false;
            // 
            // StartTimePictureBx
            // 
            StartTimePictureBx.EnableOnForm = false;
            StartTimePictureBx.Location = new System.Drawing.Point(161, 38);
            StartTimePictureBx.Name = "pictureBox3";
            StartTimePictureBx.Size = new System.Drawing.Size(16, 16);
            StartTimePictureBx.TabIndex = 27;
            StartTimePictureBx.TabStop = false;
            StartTimePictureBx.Tag = "1032";
            StartTimePictureBx.VisibleOnForm = false;
            // 
            // DateFieldPictureBx
            // 
            DateFieldPictureBx.EnableOnForm = false;
            DateFieldPictureBx.Location = new System.Drawing.Point(12, 38);
            DateFieldPictureBx.Name = "Pic_BetweenTimesTest_OutputPictureBx";
            DateFieldPictureBx.Size = new System.Drawing.Size(16, 16);
            DateFieldPictureBx.TabIndex = 26;
            DateFieldPictureBx.TabStop = false;
            DateFieldPictureBx.Tag = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(1028)";
            DateFieldPictureBx.VisibleOnForm = false;
            // 
            // DateFieldComboBox
            // 
            DateFieldComboBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            DateFieldComboBox.CheckEnableStatus = true;
            DateFieldComboBox.DrawMode = DrawMode.OwnerDrawFixed;
            DateFieldComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            DateFieldComboBox.EnableOnForm = true;
            DateFieldComboBox.FlatStyle = FlatStyle.System;
            DateFieldComboBox.FormattingEnabled = true;
            DateFieldComboBox.Location = new System.Drawing.Point(26, 33);
            DateFieldComboBox.Name = "Combo_BetweenTimesTest_DateFieldComboBox_T";
            DateFieldComboBox.NeedApplyFilter = false;
            DateFieldComboBox.Size = new System.Drawing.Size(121, 21);
            DateFieldComboBox.TabIndex = 1;
            DateFieldComboBox.Tag = "1028";
            DateFieldComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            DateFieldComboBox.VisibleOnForm = true;
            // 
            // BDateFieldsLbl
            // 
            BDateFieldsLbl.EnableOnForm = false;
            BDateFieldsLbl.Location = new System.Drawing.Point(23, 16);
            BDateFieldsLbl.Name = "BDateFieldsLbl";
            BDateFieldsLbl.Size = new System.Drawing.Size(143, 14);
            BDateFieldsLbl.TabIndex = 0;
            BDateFieldsLbl.Tag = "1028";
            BDateFieldsLbl.Text = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(31952)";
            BDateFieldsLbl.VisibleOnForm = false;
            // 
            // AEndTimeLbl
            // 
            AEndTimeLbl.EnableOnForm = false;
            AEndTimeLbl.ImeMode = ImeMode.NoControl;
            AEndTimeLbl.Location = new System.Drawing.Point(321, 17);
            AEndTimeLbl.Name = "EndTimeLbl";
            AEndTimeLbl.Size = new System.Drawing.Size(148, 14);
            AEndTimeLbl.TabIndex = 4;
            AEndTimeLbl.Tag = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(1036)";
            AEndTimeLbl.Text = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(31740)";
            AEndTimeLbl.VisibleOnForm = false;
            // 
            // AStartTimeLbl
            // 
            AStartTimeLbl.EnableOnForm = false;
            AStartTimeLbl.ImeMode = ImeMode.NoControl;
            AStartTimeLbl.Location = new System.Drawing.Point(172, 17);
            AStartTimeLbl.Name = "StartTimeLbl";
            AStartTimeLbl.Size = new System.Drawing.Size(126, 14);
            AStartTimeLbl.TabIndex = 2;
            AStartTimeLbl.Tag = "0";
            AStartTimeLbl.Text = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(32092)";
            AStartTimeLbl.VisibleOnForm = false;
            // 
            // StartTimeDateTimePicker
            // 
            StartTimeDateTimePicker.CustomFormat = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(32136)";
            StartTimeDateTimePicker.EnableOnForm = false;
            StartTimeDateTimePicker.Format = DateTimePickerFormat.Time;
            StartTimeDateTimePicker.Location = new System.Drawing.Point(175, 34);
            StartTimeDateTimePicker.Name = "StartDateTimePicker_T";
            StartTimeDateTimePicker.ShowUpDown = true;
            StartTimeDateTimePicker.Size = new System.Drawing.Size(121, 20);
            StartTimeDateTimePicker.TabIndex = 3;
            StartTimeDateTimePicker.Tag = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(20528)";
            StartTimeDateTimePicker.Value = new DateTime(2015, 9, 22, 0, 0, 0, 0);
            StartTimeDateTimePicker.VisibleOnForm = false;
            // 
            // EndTimeDateTimePicker
            // 
            EndTimeDateTimePicker.Checked = false;
            EndTimeDateTimePicker.CustomFormat = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(32136)";
            EndTimeDateTimePicker.EnableOnForm = false;
            EndTimeDateTimePicker.Format = DateTimePickerFormat.Time;
            EndTimeDateTimePicker.Location = new System.Drawing.Point(324, 34);
            EndTimeDateTimePicker.Name = "EndDateTimePicker_T";
            EndTimeDateTimePicker.ShowUpDown = true;
            EndTimeDateTimePicker.Size = new System.Drawing.Size(121, 20);
            EndTimeDateTimePicker.TabIndex = 5;
            EndTimeDateTimePicker.Tag = "1036";
            EndTimeDateTimePicker.Value = new DateTime(2015, 9, 22, 0, 0, 0, 0);
            EndTimeDateTimePicker.VisibleOnForm = false;
            // 
            // ProcessDatePictureBox
            // 
            ProcessDatePictureBox.EnableOnForm = false;
            ProcessDatePictureBox.Location = new System.Drawing.Point(99, 25);
            ProcessDatePictureBox.Name = "Pic_FormatConvert_ProcessDatePictureBox";
            ProcessDatePictureBox.Size = new System.Drawing.Size(16, 16);
            ProcessDatePictureBox.TabIndex = 72;
            ProcessDatePictureBox.TabStop = false;
            ProcessDatePictureBox.Tag = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(30392)";
            ProcessDatePictureBox.VisibleOnForm = false;
            // 
            // PropertiesBt
            // 
            PropertiesBt.AccessibleName = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(30396)";
            PropertiesBt.BackColor = System.Drawing.SystemColors.Control;
            PropertiesBt.CustomBackColor = System.Drawing.SystemColors.Control;
            PropertiesBt.EnableOnForm = false;
            PropertiesBt.Image = Resources.PivotTable;
            PropertiesBt.Location = new System.Drawing.Point(111, 15);
            PropertiesBt.Name = "PropertiesBt";
            PropertiesBt.Size = new System.Drawing.Size(32, 32);
            PropertiesBt.TabIndex = 73;
            PropertiesBt.Tag = "1036";
            PropertiesBt.UseVisualStyleBackColor = true;
            PropertiesBt.VisibleOnForm = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(PropertiesBt);
            panel1.Controls.Add(ProcessDatePictureBox);
            panel1.Controls.Add(ReportRadioButton);
            panel1.Controls.Add(PivotRadioButton);
            panel1.Controls.Add(NoneRadioButton);
            panel1.Controls.Add(NumericCharactersPictureBox);
            panel1.Location = new System.Drawing.Point(692, 13);
            panel1.Name = "OwnVisibleGroupBox1";
            panel1.Size = new System.Drawing.Size(145, 65);
            panel1.TabIndex = 71;
            panel1.Tag = "";
            // 
            // ReportRadioButton
            // 
            ReportRadioButton.EnableOnForm = true;
            ReportRadioButton.Location = new System.Drawing.Point(16, 22);
            ReportRadioButton.Name = "Radio_BetweenTimesTest_ReportRadioButton_T";
            ReportRadioButton.Size = new System.Drawing.Size(83, 17);
            ReportRadioButton.TabIndex = 6;
            ReportRadioButton.Tag = "1036";
            ReportRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            ReportRadioButton.Text = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(2052)";
            ReportRadioButton.UseVisualStyleBackColor = true;
            ReportRadioButton.VisibleOnForm = true;
            // 
            // PivotRadioButton
            // 
            PivotRadioButton.Checked = true;
            PivotRadioButton.EnableOnForm = true;
            PivotRadioButton.Location = new System.Drawing.Point(16, 1);
            PivotRadioButton.Name = "Radio_BetweenTimesTest_PivotRadioButton_T";
            PivotRadioButton.Size = new System.Drawing.Size(118, 17);
            PivotRadioButton.TabIndex = 5;
            PivotRadioButton.TabStop = true;
            PivotRadioButton.Tag = "1036";
            PivotRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            PivotRadioButton.Text = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(2084)";
            PivotRadioButton.UseVisualStyleBackColor = true;
            PivotRadioButton.VisibleOnForm = true;
            // 
            // NoneRadioButton
            // 
            NoneRadioButton.EnableOnForm = true;
            NoneRadioButton.Location = new System.Drawing.Point(16, 43);
            NoneRadioButton.Name = "Radio_BetweenTimesTest_NoneRadioButton_T";
            NoneRadioButton.Size = new System.Drawing.Size(119, 17);
            NoneRadioButton.TabIndex = 7;
            NoneRadioButton.Tag = "1036";
            NoneRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            NoneRadioButton.Text = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(2032)";
            NoneRadioButton.UseVisualStyleBackColor = true;
            NoneRadioButton.VisibleOnForm = true;
            // 
            // NumericCharactersPictureBox
            // 
            NumericCharactersPictureBox.EnableOnForm = false;
            NumericCharactersPictureBox.Location = new System.Drawing.Point(2, 25);
            NumericCharactersPictureBox.Name = "pictureBox2";
            NumericCharactersPictureBox.Size = new System.Drawing.Size(16, 16);
            NumericCharactersPictureBox.TabIndex = 34;
            NumericCharactersPictureBox.TabStop = false;
            NumericCharactersPictureBox.Tag = "1032";
            NumericCharactersPictureBox.VisibleOnForm = false;
            // 
            // BetweenTimesTest
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(838, 96);
            Controls.Add(panel1);
            Controls.Add(EndTimeDateTimePicker);
            Controls.Add(StartTimeDateTimePicker);
            Controls.Add(DateFieldComboBox);
            Controls.Add(AEndTimeLbl);
            Controls.Add(AStartTimeLbl);
            Controls.Add(PivotTableTabNameTxt);
            Controls.Add(InvalidsOutputTxt);
            Controls.Add(FalseOutputTxt);
            Controls.Add(TrueOutputTxt);
            Controls.Add(CalculatedFieldTxt);
            Controls.Add(EndTimePictureBx);
            Controls.Add(StartTimePictureBx);
            Controls.Add(DateFieldPictureBx);
            Controls.Add(BDateFieldsLbl);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "Form_BetweenTimesTest";
            Text = "dl4pTOyHsMQbSo8Rxd.HlXZRyMja(31788)";
            Load += BetweenTimesTest_Load;
            ((System.ComponentModel.ISupportInitialize)EndTimePictureBx).EndInit();
            ((System.ComponentModel.ISupportInitialize)StartTimePictureBx).EndInit();
            ((System.ComponentModel.ISupportInitialize)DateFieldPictureBx).EndInit();
            ((System.ComponentModel.ISupportInitialize)ProcessDatePictureBox).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)NumericCharactersPictureBox).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private OwnLabel PivotTableTabNameTxt;
        private OwnLabel InvalidsOutputTxt;
        private OwnLabel FalseOutputTxt;
        private OwnLabel TrueOutputTxt;
        private OwnLabel CalculatedFieldTxt;
        private OwnPictureBox EndTimePictureBx;
        private OwnPictureBox StartTimePictureBx;
        private OwnPictureBox DateFieldPictureBx;
        private OwnComboBox DateFieldComboBox;
        private OwnLabel BDateFieldsLbl;
        private OwnLabel AEndTimeLbl;
        private OwnLabel AStartTimeLbl;
        private OwnDateTimePicker StartTimeDateTimePicker;
        private OwnDateTimePicker EndTimeDateTimePicker;
        private OwnPictureBox ProcessDatePictureBox;
        private OwnButton PropertiesBt;
        private System.Windows.Forms.Panel panel1;
        private OwnRadioButton ReportRadioButton;
        private OwnRadioButton PivotRadioButton;
        private OwnRadioButton NoneRadioButton;
        private OwnPictureBox NumericCharactersPictureBox;
    }
}
