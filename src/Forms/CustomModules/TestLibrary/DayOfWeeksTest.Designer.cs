using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.CustomModules.TestLibrary;
using TeamMateVSTO.Localization;
using TeamMateVSTO.SuperModules.ViewModels.SQLite;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    partial class DayOfWeeksTest
    {
        public DayOfWeeksTest()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private IContainer components = null;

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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DayOfWeeksTest));
            fridayCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            thursdayCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            wednesdayCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            tuesdayCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            mondayCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            sundayCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            saturdayCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            dataFieldPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            dataFieldComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            dataFieldLabel = new TeamMateVSTO.Controls.OwnLabel();
            calculatedColumnLabel = new TeamMateVSTO.Controls.OwnLabel();
            outputSheetLabel = new TeamMateVSTO.Controls.OwnLabel();
            dataFieldStatusPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            mondayLabel = new TeamMateVSTO.Controls.OwnLabel();
            tuesdayLabel = new TeamMateVSTO.Controls.OwnLabel();
            wednesdayLabel = new TeamMateVSTO.Controls.OwnLabel();
            thursdayLabel = new TeamMateVSTO.Controls.OwnLabel();
            fridayLabel = new TeamMateVSTO.Controls.OwnLabel();
            saturdayLabel = new TeamMateVSTO.Controls.OwnLabel();
            sundayLabel = new TeamMateVSTO.Controls.OwnLabel();
            invalidDateLabel = new TeamMateVSTO.Controls.OwnLabel();
            panel1 = new System.Windows.Forms.Panel();
            pivotSettingsButton = new TeamMateVSTO.Controls.OwnButton();
            pivotPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            pivotRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            noneRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            reportRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            outputPictureBox = new TeamMateVSTO.Controls.OwnPictureBox();
            ((System.ComponentModel.ISupportInitialize)(dataFieldPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dataFieldStatusPictureBox)).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pivotPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(outputPictureBox)).BeginInit();
            SuspendLayout();
            // 
            // fridayCheckBox
            // 
            fridayCheckBox.EnableOnForm = false;
            fridayCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            fridayCheckBox.Location = new System.Drawing.Point(576, 22);
            fridayCheckBox.Name = "fridayCheckBox";
            fridayCheckBox.Size = new System.Drawing.Size(116, 17);
            fridayCheckBox.TabIndex = 6;
            fridayCheckBox.Tag = "";
            fridayCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            fridayCheckBox.Text = "Friday Transactions";
            fridayCheckBox.UseVisualStyleBackColor = true;
            fridayCheckBox.VisibleOnForm = false;
            // 
            // thursdayCheckBox
            // 
            thursdayCheckBox.EnableOnForm = false;
            thursdayCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            thursdayCheckBox.Location = new System.Drawing.Point(476, 22);
            thursdayCheckBox.Name = "thursdayCheckBox";
            thursdayCheckBox.Size = new System.Drawing.Size(94, 17);
            thursdayCheckBox.TabIndex = 5;
            thursdayCheckBox.Tag = "";
            thursdayCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            thursdayCheckBox.Text = "Sunday";
            thursdayCheckBox.UseVisualStyleBackColor = true;
            thursdayCheckBox.VisibleOnForm = false;
            // 
            // wednesdayCheckBox
            // 
            wednesdayCheckBox.EnableOnForm = false;
            wednesdayCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            wednesdayCheckBox.Location = new System.Drawing.Point(376, 22);
            wednesdayCheckBox.Name = "wednesdayCheckBox";
            wednesdayCheckBox.Size = new System.Drawing.Size(94, 17);
            wednesdayCheckBox.TabIndex = 4;
            wednesdayCheckBox.Tag = "";
            wednesdayCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            wednesdayCheckBox.Text = "Thursday";
            wednesdayCheckBox.UseVisualStyleBackColor = true;
            wednesdayCheckBox.VisibleOnForm = false;
            // 
            // tuesdayCheckBox
            // 
            tuesdayCheckBox.EnableOnForm = false;
            tuesdayCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            tuesdayCheckBox.Location = new System.Drawing.Point(276, 22);
            tuesdayCheckBox.Name = "tuesdayCheckBox";
            tuesdayCheckBox.Size = new System.Drawing.Size(94, 17);
            tuesdayCheckBox.TabIndex = 3;
            tuesdayCheckBox.Tag = "";
            tuesdayCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            tuesdayCheckBox.Text = "Monday";
            tuesdayCheckBox.UseVisualStyleBackColor = true;
            tuesdayCheckBox.VisibleOnForm = false;
            // 
            // mondayCheckBox
            // 
            mondayCheckBox.EnableOnForm = false;
            mondayCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            mondayCheckBox.Location = new System.Drawing.Point(176, 22);
            mondayCheckBox.Name = "mondayCheckBox";
            mondayCheckBox.Size = new System.Drawing.Size(94, 17);
            mondayCheckBox.TabIndex = 2;
            mondayCheckBox.Tag = "";
            mondayCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            mondayCheckBox.Text = "Saturday";
            mondayCheckBox.UseVisualStyleBackColor = true;
            mondayCheckBox.VisibleOnForm = false;
            // 
            // sundayCheckBox
            // 
            sundayCheckBox.EnableOnForm = false;
            sundayCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            sundayCheckBox.Location = new System.Drawing.Point(276, 45);
            sundayCheckBox.Name = "sundayCheckBox";
            sundayCheckBox.Size = new System.Drawing.Size(94, 17);
            sundayCheckBox.TabIndex = 8;
            sundayCheckBox.Tag = "";
            sundayCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            sundayCheckBox.Text = "Wednesday";
            sundayCheckBox.UseVisualStyleBackColor = true;
            sundayCheckBox.VisibleOnForm = false;
            // 
            // saturdayCheckBox
            // 
            saturdayCheckBox.EnableOnForm = false;
            saturdayCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            saturdayCheckBox.Location = new System.Drawing.Point(176, 45);
            saturdayCheckBox.Name = "saturdayCheckBox";
            saturdayCheckBox.Size = new System.Drawing.Size(94, 17);
            saturdayCheckBox.TabIndex = 7;
            saturdayCheckBox.Tag = "";
            saturdayCheckBox.TestVisibleCaption = OwnControlTestVisible.False;
            saturdayCheckBox.Text = "Tuesday";
            saturdayCheckBox.UseVisualStyleBackColor = true;
            saturdayCheckBox.VisibleOnForm = false;
            // 
            // dataFieldPictureBox
            // 
            dataFieldPictureBox.EnableOnForm = false;
            dataFieldPictureBox.Location = new System.Drawing.Point(12, 38);
            dataFieldPictureBox.Name = "dataFieldPictureBox";
            dataFieldPictureBox.Size = new System.Drawing.Size(16, 16);
            dataFieldPictureBox.TabIndex = 29;
            dataFieldPictureBox.TabStop = false;
            dataFieldPictureBox.Tag = "";
            dataFieldPictureBox.VisibleOnForm = false;
            // 
            // dataFieldComboBox
            // 
            dataFieldComboBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            dataFieldComboBox.CheckEnableStatus = true;
            dataFieldComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            dataFieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            dataFieldComboBox.EnableOnForm = true;
            dataFieldComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            dataFieldComboBox.FormattingEnabled = true;
            dataFieldComboBox.Location = new System.Drawing.Point(26, 33);
            dataFieldComboBox.Name = "dataFieldComboBox";
            dataFieldComboBox.NeedApplyFilter = false;
            dataFieldComboBox.Size = new System.Drawing.Size(121, 21);
            dataFieldComboBox.TabIndex = 1;
            dataFieldComboBox.Tag = "";
            dataFieldComboBox.ValidationType = OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            dataFieldComboBox.VisibleOnForm = true;
            // 
            // dataFieldLabel
            // 
            dataFieldLabel.EnableOnForm = false;
            dataFieldLabel.Location = new System.Drawing.Point(23, 16);
            dataFieldLabel.Name = "dataFieldLabel";
            dataFieldLabel.Size = new System.Drawing.Size(152, 14);
            dataFieldLabel.TabIndex = 0;
            dataFieldLabel.Tag = "";
            dataFieldLabel.Text = "DataFieldComboBox";
            dataFieldLabel.VisibleOnForm = false;
            // 
            // calculatedColumnLabel
            // 
            calculatedColumnLabel.AutoSize = true;
            calculatedColumnLabel.Enabled = false;
            calculatedColumnLabel.EnableOnForm = false;
            calculatedColumnLabel.Location = new System.Drawing.Point(12, 75);
            calculatedColumnLabel.Name = "calculatedColumnLabel";
            calculatedColumnLabel.Size = new System.Drawing.Size(89, 13);
            calculatedColumnLabel.TabIndex = 80;
            calculatedColumnLabel.Tag = "78";
            calculatedColumnLabel.TestTypeControl = OwnControlTestType.CalculatedField;
            calculatedColumnLabel.Text = "CalculatedColumn";
            calculatedColumnLabel.Visible = false;
            calculatedColumnLabel.VisibleOnForm = false;
            // 
            // outputSheetLabel
            // 
            outputSheetLabel.AutoSize = true;
            outputSheetLabel.Enabled = false;
            outputSheetLabel.EnableOnForm = false;
            outputSheetLabel.Location = new System.Drawing.Point(139, 75);
            outputSheetLabel.Name = "outputSheetLabel";
            outputSheetLabel.Size = new System.Drawing.Size(101, 13);
            outputSheetLabel.TabIndex = 65;
            outputSheetLabel.Tag = "80";
            outputSheetLabel.TestTypeControl = OwnControlTestType.OutputSheet;
            outputSheetLabel.Text = "Values in the sheet";
            outputSheetLabel.Visible = false;
            outputSheetLabel.VisibleOnForm = false;
            // 
            // dataFieldStatusPictureBox
            // 
            dataFieldStatusPictureBox.EnableOnForm = false;
            dataFieldStatusPictureBox.Location = new System.Drawing.Point(161, 38);
            dataFieldStatusPictureBox.Name = "dataFieldStatusPictureBox";
            dataFieldStatusPictureBox.Size = new System.Drawing.Size(16, 16);
            dataFieldStatusPictureBox.TabIndex = 66;
            dataFieldStatusPictureBox.TabStop = false;
            dataFieldStatusPictureBox.Tag = "";
            dataFieldStatusPictureBox.VisibleOnForm = false;
            // 
            // mondayLabel
            // 
            mondayLabel.AutoSize = true;
            mondayLabel.Enabled = false;
            mondayLabel.EnableOnForm = false;
            mondayLabel.Location = new System.Drawing.Point(313, 75);
            mondayLabel.Name = "Day for Monday";
            mondayLabel.Size = new System.Drawing.Size(76, 13);
            mondayLabel.TabIndex = 11;
            mondayLabel.Tag = "72";
            mondayLabel.Text = "Day for Monday";
            mondayLabel.Visible = false;
            mondayLabel.VisibleOnForm = false;
            // 
            // tuesdayLabel
            // 
            tuesdayLabel.AutoSize = true;
            tuesdayLabel.Enabled = false;
            tuesdayLabel.EnableOnForm = false;
            tuesdayLabel.Location = new System.Drawing.Point(403, 75);
            tuesdayLabel.Name = "Day for Tuesday";
            tuesdayLabel.Size = new System.Drawing.Size(74, 13);
            tuesdayLabel.TabIndex = 12;
            tuesdayLabel.Tag = "73";
            tuesdayLabel.Text = "Day for Tuesday";
            tuesdayLabel.Visible = false;
            tuesdayLabel.VisibleOnForm = false;
            // 
            // wednesdayLabel
            // 
            wednesdayLabel.AutoSize = true;
            wednesdayLabel.Enabled = false;
            wednesdayLabel.EnableOnForm = false;
            wednesdayLabel.Location = new System.Drawing.Point(483, 75);
            wednesdayLabel.Name = "Wednesday";
            wednesdayLabel.Size = new System.Drawing.Size(78, 13);
            wednesdayLabel.TabIndex = 14;
            wednesdayLabel.Tag = "";
            wednesdayLabel.Text = "Wednesday";
            wednesdayLabel.Visible = false;
            wednesdayLabel.VisibleOnForm = false;
            // 
            // thursdayLabel
            // 
            thursdayLabel.AutoSize = true;
            thursdayLabel.Enabled = false;
            thursdayLabel.EnableOnForm = false;
            thursdayLabel.Location = new System.Drawing.Point(524, 75);
            thursdayLabel.Name = "Thursday";
            thursdayLabel.Size = new System.Drawing.Size(74, 13);
            thursdayLabel.TabIndex = 15;
            thursdayLabel.Tag = "74";
            thursdayLabel.Text = "Thursday";
            thursdayLabel.Visible = false;
            thursdayLabel.VisibleOnForm = false;
            // 
            // fridayLabel
            // 
            fridayLabel.AutoSize = true;
            fridayLabel.Enabled = false;
            fridayLabel.EnableOnForm = false;
            fridayLabel.Location = new System.Drawing.Point(580, 75);
            fridayLabel.Name = "Friday";
            fridayLabel.Size = new System.Drawing.Size(66, 13);
            fridayLabel.TabIndex = 16;
            fridayLabel.Tag = "75";
            fridayLabel.Text = "Friday";
            fridayLabel.Visible = false;
            fridayLabel.VisibleOnForm = false;
            // 
            // saturdayLabel
            // 
            saturdayLabel.AutoSize = true;
            saturdayLabel.Enabled = false;
            saturdayLabel.EnableOnForm = false;
            saturdayLabel.Location = new System.Drawing.Point(621, 75);
            saturdayLabel.Name = "Saturday";
            saturdayLabel.Size = new System.Drawing.Size(71, 13);
            saturdayLabel.TabIndex = 17;
            saturdayLabel.Tag = "76";
            saturdayLabel.Text = "Saturday";
            saturdayLabel.Visible = false;
            saturdayLabel.VisibleOnForm = false;
            // 
            // sundayLabel
            // 
            sundayLabel.AutoSize = true;
            sundayLabel.Enabled = false;
            sundayLabel.EnableOnForm = false;
            sundayLabel.Location = new System.Drawing.Point(683, 75);
            sundayLabel.Name = "Sunday";
            sundayLabel.Size = new System.Drawing.Size(74, 13);
            sundayLabel.TabIndex = 18;
            sundayLabel.Tag = "77";
            sundayLabel.Text = "Sunday";
            sundayLabel.Visible = false;
            sundayLabel.VisibleOnForm = false;
            // 
            // invalidDateLabel
            // 
            invalidDateLabel.AutoSize = true;
            invalidDateLabel.Enabled = false;
            invalidDateLabel.EnableOnForm = false;
            invalidDateLabel.Location = new System.Drawing.Point(246, 75);
            invalidDateLabel.Name = "DateForInvalidValues";
            invalidDateLabel.Size = new System.Drawing.Size(109, 13);
            invalidDateLabel.TabIndex = 19;
            invalidDateLabel.Tag = "79";
            invalidDateLabel.Text = "DateForInvalidValues";
            invalidDateLabel.Visible = false;
            invalidDateLabel.VisibleOnForm = false;
            // 
            // panel1
            // 
            panel1.Controls.Add(this.pivotSettingsButton);
            panel1.Controls.Add(this.pivotPictureBox);
            panel1.Controls.Add(this.pivotRadioButton);
            panel1.Controls.Add(this.noneRadioButton);
            panel1.Controls.Add(this.reportRadioButton);
            panel1.Controls.Add(this.outputPictureBox);
            panel1.Location = new System.Drawing.Point(692, 13);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(145, 65);
            panel1.TabIndex = 133;
            panel1.Tag = "932";
            // 
            // pivotSettingsButton
            // 
            pivotSettingsButton.AccessibleName = "Button";
            pivotSettingsButton.BackColor = System.Drawing.SystemColors.Control;
            pivotSettingsButton.CustomBackColor = System.Drawing.SystemColors.Control;
            pivotSettingsButton.EnableOnForm = false;
            pivotSettingsButton.Image = Resources.PivotTable;
            pivotSettingsButton.Location = new System.Drawing.Point(111, 15);
            pivotSettingsButton.Name = "pivotSettingsButton";
            pivotSettingsButton.Size = new System.Drawing.Size(32, 32);
            pivotSettingsButton.TabIndex = 135;
            pivotSettingsButton.Tag = "884";
            pivotSettingsButton.UseVisualStyleBackColor = true;
            pivotSettingsButton.VisibleOnForm = true;
            // 
            // pivotPictureBox
            // 
            pivotPictureBox.EnableOnForm = false;
            pivotPictureBox.Location = new System.Drawing.Point(99, 25);
            pivotPictureBox.Name = "pivotPictureBox";
            pivotPictureBox.Size = new System.Drawing.Size(16, 16);
            pivotPictureBox.TabIndex = 134;
            pivotPictureBox.TabStop = false;
            pivotPictureBox.Tag = "884";
            pivotPictureBox.VisibleOnForm = false;
            // 
            // pivotRadioButton
            // 
            pivotRadioButton.Checked = true;
            pivotRadioButton.EnableOnForm = true;
            pivotRadioButton.Location = new System.Drawing.Point(16, 1);
            pivotRadioButton.Name = "pivotRadioButton";
            pivotRadioButton.Size = new System.Drawing.Size(118, 17);
            pivotRadioButton.TabIndex = 5;
            pivotRadioButton.TabStop = true;
            pivotRadioButton.Tag = "";
            pivotRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            pivotRadioButton.Text = "Pivot Table";
            pivotRadioButton.UseVisualStyleBackColor = true;
            pivotRadioButton.VisibleOnForm = true;
            // 
            // noneRadioButton
            // 
            noneRadioButton.EnableOnForm = true;
            noneRadioButton.Location = new System.Drawing.Point(16, 43);
            noneRadioButton.Name = "noneRadioButton";
            noneRadioButton.Size = new System.Drawing.Size(119, 17);
            noneRadioButton.TabIndex = 7;
            noneRadioButton.Tag = "";
            noneRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            noneRadioButton.Text = "None";
            noneRadioButton.UseVisualStyleBackColor = true;
            noneRadioButton.VisibleOnForm = true;
            // 
            // reportRadioButton
            // 
            reportRadioButton.EnableOnForm = true;
            reportRadioButton.Location = new System.Drawing.Point(16, 22);
            reportRadioButton.Name = "reportRadioButton";
            reportRadioButton.Size = new System.Drawing.Size(83, 17);
            reportRadioButton.TabIndex = 6;
            reportRadioButton.Tag = "";
            reportRadioButton.TestVisibleCaption = OwnControlTestVisible.False;
            reportRadioButton.Text = "Report";
            reportRadioButton.UseVisualStyleBackColor = true;
            reportRadioButton.VisibleOnForm = true;
            // 
            // outputPictureBox
            // 
            outputPictureBox.EnableOnForm = false;
            outputPictureBox.Location = new System.Drawing.Point(2, 25);
            outputPictureBox.Name = "outputPictureBox";
            outputPictureBox.Size = new System.Drawing.Size(16, 16);
            outputPictureBox.TabIndex = 34;
            outputPictureBox.TabStop = false;
            outputPictureBox.Tag = "";
            outputPictureBox.VisibleOnForm = false;
            // 
            // DayOfWeeksTest
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(838, 96);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataFieldComboBox);
            this.Controls.Add(this.fridayCheckBox);
            this.Controls.Add(this.thursdayCheckBox);
            this.Controls.Add(this.wednesdayCheckBox);
            this.Controls.Add(this.tuesdayCheckBox);
            this.Controls.Add(this.mondayCheckBox);
            this.Controls.Add(this.sundayCheckBox);
            this.Controls.Add(this.saturdayCheckBox);
            this.Controls.Add(this.invalidDateLabel);
            this.Controls.Add(this.sundayLabel);
            this.Controls.Add(this.saturdayLabel);
            this.Controls.Add(this.fridayLabel);
            this.Controls.Add(this.thursdayLabel);
            this.Controls.Add(this.wednesdayLabel);
            this.Controls.Add(this.tuesdayLabel);
            this.Controls.Add(this.mondayLabel);
            this.Controls.Add(this.outputSheetLabel);
            this.Controls.Add(this.calculatedColumnLabel);
            this.Controls.Add(this.dataFieldPictureBox);
            this.Controls.Add(this.dataFieldLabel);
            this.Controls.Add(this.dataFieldStatusPictureBox);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "DayOfWeeksTest";
            Text = "Statistics by Day";
            Load += new System.EventHandler(this.DayOfWeeksTest_Load);
            ((System.ComponentModel.ISupportInitialize)(dataFieldPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dataFieldStatusPictureBox)).EndInit();
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pivotPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(outputPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private TeamMateVSTO.Controls.OwnComboBox dataFieldComboBoxT;
        private CheckBox satCheckBoxT;
        private CheckBox sunCheckBoxT;
        private CheckBox monCheckBoxT;
        private CheckBox tueCheckBoxT;
        private CheckBox wedCheckBoxT;
        private CheckBox thuCheckBoxT;
        private CheckBox friCheckBoxT;
        private RadioButton pivotRadioButtonT;
        private RadioButton reportRadioButtonT;
        private RadioButton noneRadioButtonT;

        private TeamMateVSTO.Controls.OwnCheckBox fridayCheckBox;
        private TeamMateVSTO.Controls.OwnCheckBox thursdayCheckBox;
        private TeamMateVSTO.Controls.OwnCheckBox wednesdayCheckBox;
        private TeamMateVSTO.Controls.OwnCheckBox tuesdayCheckBox;
        private TeamMateVSTO.Controls.OwnCheckBox mondayCheckBox;
        private TeamMateVSTO.Controls.OwnCheckBox sundayCheckBox;
        private TeamMateVSTO.Controls.OwnCheckBox saturdayCheckBox;
        private TeamMateVSTO.Controls.OwnPictureBox dataFieldPictureBox;
        private TeamMateVSTO.Controls.OwnComboBox dataFieldComboBox;
        private TeamMateVSTO.Controls.OwnLabel dataFieldLabel;
        private TeamMateVSTO.Controls.OwnLabel calculatedColumnLabel;
        private TeamMateVSTO.Controls.OwnLabel outputSheetLabel;
        private TeamMateVSTO.Controls.OwnPictureBox dataFieldStatusPictureBox;
        private TeamMateVSTO.Controls.OwnLabel mondayLabel;
        private TeamMateVSTO.Controls.OwnLabel tuesdayLabel;
        private TeamMateVSTO.Controls.OwnLabel wednesdayLabel;
        private TeamMateVSTO.Controls.OwnLabel thursdayLabel;
        private TeamMateVSTO.Controls.OwnLabel fridayLabel;
        private TeamMateVSTO.Controls.OwnLabel saturdayLabel;
        private TeamMateVSTO.Controls.OwnLabel sundayLabel;
        private TeamMateVSTO.Controls.OwnLabel invalidDateLabel;
        private System.Windows.Forms.Panel panel1;
        private TeamMateVSTO.Controls.OwnRadioButton pivotRadioButton;
        private TeamMateVSTO.Controls.OwnRadioButton noneRadioButton;
        private TeamMateVSTO.Controls.OwnPictureBox outputPictureBox;
        private TeamMateVSTO.Controls.OwnRadioButton reportRadioButton;
        private TeamMateVSTO.Controls.OwnButton pivotSettingsButton;
        private TeamMateVSTO.Controls.OwnPictureBox pivotPictureBox;

        public TeamMateVSTO.Controls.OwnComboBox DataFieldComboBox_T
        {
            get
            {
                return dataFieldComboBoxT;
            }

            set
            {
                dataFieldComboBoxT = value;
            }
        }

        public CheckBox SatCheckBox_T
        {
            get
            {
                return satCheckBoxT;
            }

            set
            {
                satCheckBoxT = value;
            }
        }

        public CheckBox SunCheckBox_T
        {
            get
            {
                return sunCheckBoxT;
            }

            set
            {
                sunCheckBoxT = value;
            }
        }

        public CheckBox MonCheckBox_T
        {
            get
            {
                return monCheckBoxT;
            }

            set
            {
                monCheckBoxT = value;
            }
        }

        public CheckBox TueCheckBox_T
        {
            get
            {
                return tueCheckBoxT;
            }

            set
            {
                tueCheckBoxT = value;
            }
        }

        public CheckBox WedCheckBox_T
        {
            get
            {
                return wedCheckBoxT;
            }

            set
            {
                wedCheckBoxT = value;
            }
        }

        public CheckBox ThuCheckBox_T
        {
            get
            {
                return thuCheckBoxT;
            }

            set
            {
                thuCheckBoxT = value;
            }
        }

        public CheckBox FriCheckBox_T
        {
            get
            {
                return friCheckBoxT;
            }

            set
            {
                friCheckBoxT = value;
            }
        }

        public RadioButton PivotRadioButton_T
        {
            get
            {
                return pivotRadioButtonT;
            }

            set
            {
                pivotRadioButtonT = value;
            }
        }

        public RadioButton ReportRadioButton_T
        {
            get
            {
                return reportRadioButtonT;
            }

            set
            {
                reportRadioButtonT = value;
            }
        }

        public RadioButton NoneRadioButton_T
        {
            get
            {
                return noneRadioButtonT;
            }

            set
            {
                noneRadioButtonT = value;
            }
        }
    }
}
