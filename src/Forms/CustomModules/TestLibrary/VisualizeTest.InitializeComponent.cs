namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    partial class VisualizeTest
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VisualizeTest));
            this.pictureDate = new TeamMateVSTO.Controls.OwnPictureBox();
            this.comboDate = new TeamMateVSTO.Controls.OwnComboBox();
            this.labelDate = new TeamMateVSTO.Controls.OwnLabel();
            this.labelOutputSheet = new TeamMateVSTO.Controls.OwnLabel();
            this.radioUpperRight = new TeamMateVSTO.Controls.OwnRadioButton();
            this.radioUpperLeft = new TeamMateVSTO.Controls.OwnRadioButton();
            this.pictureDateOption = new TeamMateVSTO.Controls.OwnPictureBox();
            this.comboDateOption = new TeamMateVSTO.Controls.OwnComboBox();
            this.pictureSamplingOption = new TeamMateVSTO.Controls.OwnPictureBox();
            this.comboSamplingOption = new TeamMateVSTO.Controls.OwnComboBox();
            this.pictureSampling = new TeamMateVSTO.Controls.OwnPictureBox();
            this.comboSampling = new TeamMateVSTO.Controls.OwnComboBox();
            this.labelSampling = new TeamMateVSTO.Controls.OwnLabel();
            this.radioLowerRight = new TeamMateVSTO.Controls.OwnRadioButton();
            this.radioLowerLeft = new TeamMateVSTO.Controls.OwnRadioButton();
            this.pictureRadios = new TeamMateVSTO.Controls.OwnPictureBox();
            this.textValue = new TeamMateVSTO.Controls.OwnTextBox();
            this.labelPeriod = new TeamMateVSTO.Controls.OwnLabel();
            this.labelUpper1 = new TeamMateVSTO.Controls.OwnLabel();
            this.labelLower3 = new TeamMateVSTO.Controls.OwnLabel();
            this.pictureUpperRight = new TeamMateVSTO.Controls.OwnPictureBox();
            this.pictureLowerRight = new TeamMateVSTO.Controls.OwnPictureBox();
            this.checkUpper1 = new TeamMateVSTO.Controls.OwnCheckBox();
            this.checkLower1 = new TeamMateVSTO.Controls.OwnCheckBox();
            this.checkUpper3 = new TeamMateVSTO.Controls.OwnCheckBox();
            this.checkLower3 = new TeamMateVSTO.Controls.OwnCheckBox();
            this.labelLower2 = new TeamMateVSTO.Controls.OwnLabel();
            this.labelUpper2 = new TeamMateVSTO.Controls.OwnLabel();
            this.pictureUpperLeft2 = new TeamMateVSTO.Controls.OwnPictureBox();
            this.pictureUpperMiddle1 = new TeamMateVSTO.Controls.OwnPictureBox();
            this.pictureUpperMiddle2 = new TeamMateVSTO.Controls.OwnPictureBox();
            this.pictureUpperLeft1 = new TeamMateVSTO.Controls.OwnPictureBox();
            this.labelLower1 = new TeamMateVSTO.Controls.OwnLabel();
            this.timeLower = new TeamMateVSTO.Controls.OwnDateTimePicker();
            this.labelUpper3 = new TeamMateVSTO.Controls.OwnLabel();
            this.timeUpper = new TeamMateVSTO.Controls.OwnDateTimePicker();
            this.checkUpper4 = new TeamMateVSTO.Controls.OwnCheckBox();
            this.checkLower2 = new TeamMateVSTO.Controls.OwnCheckBox();
            this.checkUpper2 = new TeamMateVSTO.Controls.OwnCheckBox();
            this.pictureLowerMiddle1 = new TeamMateVSTO.Controls.OwnPictureBox();
            this.pictureLowerMiddle2 = new TeamMateVSTO.Controls.OwnPictureBox();
            this.dateUpper = new TeamMateVSTO.Controls.OwnDatePicker();
            this.dateLower = new TeamMateVSTO.Controls.OwnDatePicker();
            this.textLower = new TeamMateVSTO.Controls.OwnTextBox();
            this.textUpper = new TeamMateVSTO.Controls.OwnTextBox();
            this.chartButton = new TeamMateVSTO.Controls.OwnChartButton();
            this.pictureChart = new TeamMateVSTO.Controls.OwnPictureBox();
            this.pictureLowerLeft = new TeamMateVSTO.Controls.OwnPictureBox();
            this.comboFieldOption = new TeamMateVSTO.Controls.OwnComboBox();
            this.comboField = new TeamMateVSTO.Controls.OwnComboBox();
            this.pictureFieldOption = new TeamMateVSTO.Controls.OwnPictureBox();
            this.pictureField = new TeamMateVSTO.Controls.OwnPictureBox();
            this.labelField = new TeamMateVSTO.Controls.OwnLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioHidden = new TeamMateVSTO.Controls.OwnRadioButton();
            this.labelResults = new TeamMateVSTO.Controls.OwnLabel();
            this.comboResults = new TeamMateVSTO.Controls.OwnComboBox();
            this.pictureResults = new TeamMateVSTO.Controls.OwnPictureBox();
            this.textResultName = new TeamMateVSTO.Controls.OwnTextBox();
            this.labelResultName = new TeamMateVSTO.Controls.OwnLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDateOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSamplingOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSampling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRadios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpperRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLowerRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpperLeft2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpperMiddle1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpperMiddle2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpperLeft1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLowerMiddle1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLowerMiddle2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLowerLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFieldOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureField)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureResults)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureDate
            // 
            this.pictureDate.EnableOnForm = false;
            this.pictureDate.Location = new System.Drawing.Point(84, 23);
            this.pictureDate.Name = "pictureDate";
            this.pictureDate.Size = new System.Drawing.Size(16, 16);
            this.pictureDate.TabIndex = 87;
            this.pictureDate.TabStop = false;
            this.pictureDate.Tag = "TagNoIssue,NOFORMULA";
            this.pictureDate.VisibleOnForm = false;
            // 
            // comboDate
            // 
            this.comboDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.comboDate.CheckEnableStatus = true;
            this.comboDate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDate.EnableOnForm = true;
            this.comboDate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboDate.FormattingEnabled = true;
            this.comboDate.Location = new System.Drawing.Point(98, 18);
            this.comboDate.Name = "comboDate";
            this.comboDate.NeedApplyFilter = false;
            this.comboDate.Size = new System.Drawing.Size(121, 21);
            this.comboDate.TabIndex = 1;
            this.comboDate.Tag = "TagNoIssue,NOFORMULA";
            this.comboDate.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.comboDate.VisibleOnForm = true;
            // 
            // labelDate
            // 
            this.labelDate.EnableOnForm = false;
            this.labelDate.Location = new System.Drawing.Point(23, 21);
            this.labelDate.Name = "labelDate";
            this.labelDate.Size = new System.Drawing.Size(61, 14);
            this.labelDate.TabIndex = 0;
            this.labelDate.Tag = "TagNoIssue,NOFORMULA";
            this.labelDate.Text = "Date Later";
            this.labelDate.VisibleOnForm = false;
            // 
            // labelOutputSheet
            // 
            this.labelOutputSheet.AutoSize = true;
            this.labelOutputSheet.Enabled = false;
            this.labelOutputSheet.EnableOnForm = false;
            this.labelOutputSheet.Location = new System.Drawing.Point(423, 80);
            this.labelOutputSheet.Name = "labelOutputSheet";
            this.labelOutputSheet.Size = new System.Drawing.Size(101, 13);
            this.labelOutputSheet.TabIndex = 83;
            this.labelOutputSheet.Tag = "TagNoControl,NOFORMULA";
            this.labelOutputSheet.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.OutputSheet;
            this.labelOutputSheet.Text = "ReceivableDelta2";
            this.labelOutputSheet.Visible = false;
            this.labelOutputSheet.VisibleOnForm = false;
            // 
            // radioUpperRight
            // 
            this.radioUpperRight.EnableOnForm = true;
            this.radioUpperRight.Location = new System.Drawing.Point(186, 4);
            this.radioUpperRight.Name = "radioUpperRight";
            this.radioUpperRight.Size = new System.Drawing.Size(199, 17);
            this.radioUpperRight.TabIndex = 11;
            this.radioUpperRight.Tag = "TagNoControl,NOFORMULA";
            this.radioUpperRight.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.radioUpperRight.Text = "SaveTestData.BalanceAnalysysIsClose";
            this.radioUpperRight.UseVisualStyleBackColor = true;
            this.radioUpperRight.VisibleOnForm = true;
            // 
            // radioUpperLeft
            // 
            this.radioUpperLeft.Checked = true;
            this.radioUpperLeft.EnableOnForm = true;
            this.radioUpperLeft.Location = new System.Drawing.Point(19, 4);
            this.radioUpperLeft.Name = "radioUpperLeft";
            this.radioUpperLeft.Size = new System.Drawing.Size(154, 17);
            this.radioUpperLeft.TabIndex = 8;
            this.radioUpperLeft.TabStop = true;
            this.radioUpperLeft.Tag = "TagNoControl,NOFORMULA";
            this.radioUpperLeft.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.radioUpperLeft.Text = "PMDescribeTest.CheckBox";
            this.radioUpperLeft.UseVisualStyleBackColor = true;
            this.radioUpperLeft.VisibleOnForm = true;
            // 
            // pictureDateOption
            // 
            this.pictureDateOption.EnableOnForm = false;
            this.pictureDateOption.Location = new System.Drawing.Point(237, 23);
            this.pictureDateOption.Name = "pictureDateOption";
            this.pictureDateOption.Size = new System.Drawing.Size(16, 16);
            this.pictureDateOption.TabIndex = 94;
            this.pictureDateOption.TabStop = false;
            this.pictureDateOption.Tag = "TagNoIssue,NOFORMULA";
            this.pictureDateOption.VisibleOnForm = false;
            // 
            // comboDateOption
            // 
            this.comboDateOption.AccessibleName = "";
            this.comboDateOption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.comboDateOption.CheckEnableStatus = true;
            this.comboDateOption.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboDateOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDateOption.EnableOnForm = true;
            this.comboDateOption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboDateOption.FormattingEnabled = true;
            this.comboDateOption.Location = new System.Drawing.Point(252, 18);
            this.comboDateOption.Name = "comboDateOption";
            this.comboDateOption.NeedApplyFilter = false;
            this.comboDateOption.Size = new System.Drawing.Size(92, 21);
            this.comboDateOption.TabIndex = 2;
            this.comboDateOption.Tag = "TagNoIssue,NOFORMULA";
            this.comboDateOption.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.comboDateOption.VisibleOnForm = true;
            // 
            // pictureSamplingOption
            // 
            this.pictureSamplingOption.EnableOnForm = false;
            this.pictureSamplingOption.Location = new System.Drawing.Point(237, 50);
            this.pictureSamplingOption.Name = "pictureSamplingOption";
            this.pictureSamplingOption.Size = new System.Drawing.Size(16, 16);
            this.pictureSamplingOption.TabIndex = 99;
            this.pictureSamplingOption.TabStop = false;
            this.pictureSamplingOption.Tag = "TagNoIssue,NOFORMULA";
            this.pictureSamplingOption.VisibleOnForm = false;
            // 
            // comboSamplingOption
            // 
            this.comboSamplingOption.AccessibleName = "Nested";
            this.comboSamplingOption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.comboSamplingOption.CheckEnableStatus = true;
            this.comboSamplingOption.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSamplingOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSamplingOption.EnableOnForm = true;
            this.comboSamplingOption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboSamplingOption.FormattingEnabled = true;
            this.comboSamplingOption.Location = new System.Drawing.Point(252, 45);
            this.comboSamplingOption.Name = "comboSamplingOption";
            this.comboSamplingOption.NeedApplyFilter = false;
            this.comboSamplingOption.Size = new System.Drawing.Size(92, 21);
            this.comboSamplingOption.TabIndex = 6;
            this.comboSamplingOption.Tag = "TagNoIssue,NOFORMULA";
            this.comboSamplingOption.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.comboSamplingOption.VisibleOnForm = true;
            // 
            // pictureSampling
            // 
            this.pictureSampling.EnableOnForm = false;
            this.pictureSampling.Location = new System.Drawing.Point(83, 50);
            this.pictureSampling.Name = "pictureSampling";
            this.pictureSampling.Size = new System.Drawing.Size(16, 16);
            this.pictureSampling.TabIndex = 97;
            this.pictureSampling.TabStop = false;
            this.pictureSampling.Tag = "TagNoIssue,NOFORMULA";
            this.pictureSampling.VisibleOnForm = false;
            // 
            // comboSampling
            // 
            this.comboSampling.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.comboSampling.CheckEnableStatus = true;
            this.comboSampling.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSampling.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSampling.EnableOnForm = true;
            this.comboSampling.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboSampling.FormattingEnabled = true;
            this.comboSampling.Location = new System.Drawing.Point(98, 45);
            this.comboSampling.Name = "comboSampling";
            this.comboSampling.NeedApplyFilter = false;
            this.comboSampling.Size = new System.Drawing.Size(121, 21);
            this.comboSampling.TabIndex = 5;
            this.comboSampling.Tag = "TagNoIssue,NOFORMULA";
            this.comboSampling.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.comboSampling.VisibleOnForm = true;
            // 
            // labelSampling
            // 
            this.labelSampling.EnableOnForm = false;
            this.labelSampling.Location = new System.Drawing.Point(23, 48);
            this.labelSampling.Name = "labelSampling";
            this.labelSampling.Size = new System.Drawing.Size(61, 14);
            this.labelSampling.TabIndex = 4;
            this.labelSampling.Tag = "TagNoIssue,NOFORMULA";
            this.labelSampling.Text = "Sampling";
            this.labelSampling.VisibleOnForm = false;
            // 
            // radioLowerRight
            // 
            this.radioLowerRight.EnableOnForm = true;
            this.radioLowerRight.Location = new System.Drawing.Point(187, 31);
            this.radioLowerRight.Name = "radioLowerRight";
            this.radioLowerRight.Size = new System.Drawing.Size(199, 17);
            this.radioLowerRight.TabIndex = 22;
            this.radioLowerRight.Tag = "TagNoControl,NOFORMULA";
            this.radioLowerRight.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.radioLowerRight.Text = "TestResultName.Sample";
            this.radioLowerRight.UseVisualStyleBackColor = true;
            this.radioLowerRight.VisibleOnForm = true;
            // 
            // radioLowerLeft
            // 
            this.radioLowerLeft.EnableOnForm = true;
            this.radioLowerLeft.Location = new System.Drawing.Point(19, 31);
            this.radioLowerLeft.Name = "radioLowerLeft";
            this.radioLowerLeft.Size = new System.Drawing.Size(154, 17);
            this.radioLowerLeft.TabIndex = 14;
            this.radioLowerLeft.Tag = "TagNoControl,NOFORMULA";
            this.radioLowerLeft.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.radioLowerLeft.Text = "PMDescribeTest.CheckBox";
            this.radioLowerLeft.UseVisualStyleBackColor = true;
            this.radioLowerLeft.VisibleOnForm = true;
            // 
            // pictureRadios
            // 
            this.pictureRadios.EnableOnForm = false;
            this.pictureRadios.Location = new System.Drawing.Point(4, 17);
            this.pictureRadios.Name = "pictureRadios";
            this.pictureRadios.Size = new System.Drawing.Size(16, 16);
            this.pictureRadios.TabIndex = 112;
            this.pictureRadios.TabStop = false;
            this.pictureRadios.Tag = "TagNoControl,NOFORMULA";
            this.pictureRadios.VisibleOnForm = false;
            // 
            // textValue
            // 
            this.textValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.textValue.EnableOnForm = true;
            this.textValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textValue.Location = new System.Drawing.Point(19, 30);
            this.textValue.Name = "textValue";
            this.textValue.Size = new System.Drawing.Size(100, 20);
            this.textValue.TabIndex = 20;
            this.textValue.Tag = "TagNoControl,NOFORMULA";
            this.textValue.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.textValue.Type = TeamMateVSTO.Model.DataType.Text;
            this.textValue.UseErrorProvider = true;
            this.textValue.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericPositiveRequired;
            this.textValue.VisibleOnForm = true;
            // 
            // labelPeriod
            // 
            this.labelPeriod.EnableOnForm = false;
            this.labelPeriod.Location = new System.Drawing.Point(16, 13);
            this.labelPeriod.Name = "labelPeriod";
            this.labelPeriod.Size = new System.Drawing.Size(103, 14);
            this.labelPeriod.TabIndex = 3;
            this.labelPeriod.Tag = "TagNoControl,NOFORMULA";
            this.labelPeriod.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.labelPeriod.Text = "Input_CheckPeriodAsOf";
            this.labelPeriod.VisibleOnForm = false;
            // 
            // labelUpper1
            // 
            this.labelUpper1.EnableOnForm = false;
            this.labelUpper1.Location = new System.Drawing.Point(219, 6);
            this.labelUpper1.Name = "labelUpper1";
            this.labelUpper1.Size = new System.Drawing.Size(64, 14);
            this.labelUpper1.TabIndex = 14;
            this.labelUpper1.Tag = "TagNoControl,NOFORMULA";
            this.labelUpper1.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.labelUpper1.Text = "Input_Lag";
            this.labelUpper1.VisibleOnForm = false;
            // 
            // labelLower3
            // 
            this.labelLower3.EnableOnForm = false;
            this.labelLower3.Location = new System.Drawing.Point(219, 33);
            this.labelLower3.Name = "labelLower3";
            this.labelLower3.Size = new System.Drawing.Size(64, 14);
            this.labelLower3.TabIndex = 25;
            this.labelLower3.Tag = "TagNoIssue,NOFORMULA";
            this.labelLower3.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.labelLower3.Text = "Criterion   =";
            this.labelLower3.VisibleOnForm = false;
            // 
            // pictureUpperRight
            // 
            this.pictureUpperRight.EnableOnForm = false;
            this.pictureUpperRight.Location = new System.Drawing.Point(285, 6);
            this.pictureUpperRight.Name = "pictureUpperRight";
            this.pictureUpperRight.Size = new System.Drawing.Size(16, 16);
            this.pictureUpperRight.TabIndex = 120;
            this.pictureUpperRight.TabStop = false;
            this.pictureUpperRight.Tag = "TagNoControl,NOFORMULA";
            this.pictureUpperRight.VisibleOnForm = false;
            // 
            // pictureLowerRight
            // 
            this.pictureLowerRight.EnableOnForm = false;
            this.pictureLowerRight.Location = new System.Drawing.Point(285, 33);
            this.pictureLowerRight.Name = "pictureLowerRight";
            this.pictureLowerRight.Size = new System.Drawing.Size(16, 16);
            this.pictureLowerRight.TabIndex = 121;
            this.pictureLowerRight.TabStop = false;
            this.pictureLowerRight.Tag = "TagNoIssue,NOFORMULA";
            this.pictureLowerRight.VisibleOnForm = false;
            // 
            // checkUpper1
            // 
            this.checkUpper1.EnableOnForm = false;
            this.checkUpper1.Location = new System.Drawing.Point(19, 5);
            this.checkUpper1.Name = "checkUpper1";
            this.checkUpper1.Size = new System.Drawing.Size(87, 17);
            this.checkUpper1.TabIndex = 5;
            this.checkUpper1.Tag = "TagNoIssue,NOFORMULA";
            this.checkUpper1.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.checkUpper1.Text = "Input_Filter";
            this.checkUpper1.UseVisualStyleBackColor = true;
            this.checkUpper1.VisibleOnForm = false;
            // 
            // checkLower1
            // 
            this.checkLower1.EnableOnForm = false;
            this.checkLower1.Location = new System.Drawing.Point(19, 32);
            this.checkLower1.Name = "checkLower1";
            this.checkLower1.Size = new System.Drawing.Size(87, 17);
            this.checkLower1.TabIndex = 13;
            this.checkLower1.Tag = "TagNoIssue,NOFORMULA";
            this.checkLower1.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.checkLower1.Text = "Input_Filter";
            this.checkLower1.UseVisualStyleBackColor = true;
            this.checkLower1.VisibleOnForm = false;
            // 
            // checkUpper3
            // 
            this.checkUpper3.EnableOnForm = false;
            this.checkUpper3.Location = new System.Drawing.Point(112, 5);
            this.checkUpper3.Name = "checkUpper3";
            this.checkUpper3.Size = new System.Drawing.Size(101, 17);
            this.checkUpper3.TabIndex = 10;
            this.checkUpper3.Tag = "TagNoIssue,NOFORMULA";
            this.checkUpper3.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.checkUpper3.Text = "PMDescribeTest.CheckBox";
            this.checkUpper3.UseVisualStyleBackColor = true;
            this.checkUpper3.VisibleOnForm = false;
            // 
            // checkLower3
            // 
            this.checkLower3.EnableOnForm = false;
            this.checkLower3.Location = new System.Drawing.Point(112, 32);
            this.checkLower3.Name = "checkLower3";
            this.checkLower3.Size = new System.Drawing.Size(101, 17);
            this.checkLower3.TabIndex = 21;
            this.checkLower3.Tag = "TagNoIssue,NOFORMULA";
            this.checkLower3.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.checkLower3.Text = "PMDescribeTest.CheckBox";
            this.checkLower3.UseVisualStyleBackColor = true;
            this.checkLower3.VisibleOnForm = false;
            // 
            // labelLower2
            // 
            this.labelLower2.EnableOnForm = false;
            this.labelLower2.Location = new System.Drawing.Point(219, 33);
            this.labelLower2.Name = "labelLower2";
            this.labelLower2.Size = new System.Drawing.Size(54, 14);
            this.labelLower2.TabIndex = 24;
            this.labelLower2.Tag = "TagNoControl,NOFORMULA";
            this.labelLower2.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.labelLower2.Text = "Criterion   =";
            this.labelLower2.VisibleOnForm = false;
            // 
            // labelUpper2
            // 
            this.labelUpper2.EnableOnForm = false;
            this.labelUpper2.Location = new System.Drawing.Point(219, 6);
            this.labelUpper2.Name = "labelUpper2";
            this.labelUpper2.Size = new System.Drawing.Size(54, 14);
            this.labelUpper2.TabIndex = 13;
            this.labelUpper2.Tag = "TagOnlyColorIssue,NOFORMULA";
            this.labelUpper2.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.labelUpper2.Text = "Input_Lag";
            this.labelUpper2.VisibleOnForm = false;
            // 
            // pictureUpperLeft2
            // 
            this.pictureUpperLeft2.EnableOnForm = false;
            this.pictureUpperLeft2.Location = new System.Drawing.Point(4, 17);
            this.pictureUpperLeft2.Name = "pictureUpperLeft2";
            this.pictureUpperLeft2.Size = new System.Drawing.Size(16, 16);
            this.pictureUpperLeft2.TabIndex = 130;
            this.pictureUpperLeft2.TabStop = false;
            this.pictureUpperLeft2.Tag = "TagNoIssue,NOFORMULA";
            this.pictureUpperLeft2.VisibleOnForm = false;
            // 
            // pictureUpperMiddle1
            // 
            this.pictureUpperMiddle1.EnableOnForm = false;
            this.pictureUpperMiddle1.Location = new System.Drawing.Point(275, 6);
            this.pictureUpperMiddle1.Name = "pictureUpperMiddle1";
            this.pictureUpperMiddle1.Size = new System.Drawing.Size(16, 16);
            this.pictureUpperMiddle1.TabIndex = 131;
            this.pictureUpperMiddle1.TabStop = false;
            this.pictureUpperMiddle1.Tag = "TagNoIssue,NOFORMULA";
            this.pictureUpperMiddle1.VisibleOnForm = false;
            // 
            // pictureUpperMiddle2
            // 
            this.pictureUpperMiddle2.EnableOnForm = false;
            this.pictureUpperMiddle2.Location = new System.Drawing.Point(275, 6);
            this.pictureUpperMiddle2.Name = "pictureUpperMiddle2";
            this.pictureUpperMiddle2.Size = new System.Drawing.Size(16, 16);
            this.pictureUpperMiddle2.TabIndex = 141;
            this.pictureUpperMiddle2.TabStop = false;
            this.pictureUpperMiddle2.Tag = "TagOnlyColorIssue,NOFORMULA";
            this.pictureUpperMiddle2.VisibleOnForm = false;
            // 
            // pictureUpperLeft1
            // 
            this.pictureUpperLeft1.EnableOnForm = false;
            this.pictureUpperLeft1.Location = new System.Drawing.Point(4, 17);
            this.pictureUpperLeft1.Name = "pictureUpperLeft1";
            this.pictureUpperLeft1.Size = new System.Drawing.Size(16, 16);
            this.pictureUpperLeft1.TabIndex = 140;
            this.pictureUpperLeft1.TabStop = false;
            this.pictureUpperLeft1.Tag = "TagNoIssue,NOFORMULA";
            this.pictureUpperLeft1.VisibleOnForm = false;
            // 
            // labelLower1
            // 
            this.labelLower1.EnableOnForm = false;
            this.labelLower1.Location = new System.Drawing.Point(219, 33);
            this.labelLower1.Name = "labelLower1";
            this.labelLower1.Size = new System.Drawing.Size(54, 14);
            this.labelLower1.TabIndex = 23;
            this.labelLower1.Tag = "TagNoControl,SEPAR";
            this.labelLower1.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.labelLower1.Text = "Criterion   =";
            this.labelLower1.VisibleOnForm = false;
            // 
            // timeLower
            // 
            this.timeLower.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.timeLower.EnableOnForm = false;
            this.timeLower.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.timeLower.Location = new System.Drawing.Point(289, 30);
            this.timeLower.Name = "timeLower";
            this.timeLower.ShowUpDown = true;
            this.timeLower.Size = new System.Drawing.Size(89, 20);
            this.timeLower.TabIndex = 138;
            this.timeLower.Tag = "TagNoControl,NOFORMULA";
            this.timeLower.VisibleOnForm = false;
            // 
            // labelUpper3
            // 
            this.labelUpper3.EnableOnForm = false;
            this.labelUpper3.Location = new System.Drawing.Point(219, 6);
            this.labelUpper3.Name = "labelUpper3";
            this.labelUpper3.Size = new System.Drawing.Size(54, 14);
            this.labelUpper3.TabIndex = 12;
            this.labelUpper3.Tag = "TagNoIssue,NOFORMULA";
            this.labelUpper3.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.labelUpper3.Text = "Input_Lag";
            this.labelUpper3.VisibleOnForm = false;
            // 
            // timeUpper
            // 
            this.timeUpper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.timeUpper.EnableOnForm = false;
            this.timeUpper.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.timeUpper.Location = new System.Drawing.Point(289, 3);
            this.timeUpper.Name = "timeUpper";
            this.timeUpper.ShowUpDown = true;
            this.timeUpper.Size = new System.Drawing.Size(89, 20);
            this.timeUpper.TabIndex = 136;
            this.timeUpper.Tag = "TagOnlyColorIssue,NOFORMULA";
            this.timeUpper.VisibleOnForm = false;
            // 
            // checkUpper4
            // 
            this.checkUpper4.EnableOnForm = false;
            this.checkUpper4.Location = new System.Drawing.Point(112, 5);
            this.checkUpper4.Name = "checkUpper4";
            this.checkUpper4.Size = new System.Drawing.Size(101, 17);
            this.checkUpper4.TabIndex = 9;
            this.checkUpper4.Tag = "TagNoIssue,NOFORMULA";
            this.checkUpper4.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.checkUpper4.Text = "PMDescribeTest.CheckBox";
            this.checkUpper4.UseVisualStyleBackColor = true;
            this.checkUpper4.VisibleOnForm = false;
            // 
            // checkLower2
            // 
            this.checkLower2.EnableOnForm = false;
            this.checkLower2.Location = new System.Drawing.Point(19, 32);
            this.checkLower2.Name = "checkLower2";
            this.checkLower2.Size = new System.Drawing.Size(87, 17);
            this.checkLower2.TabIndex = 12;
            this.checkLower2.Tag = "TagNoIssue,NOFORMULA";
            this.checkLower2.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.checkLower2.Text = "Input_Filter";
            this.checkLower2.UseVisualStyleBackColor = true;
            this.checkLower2.VisibleOnForm = false;
            // 
            // checkUpper2
            // 
            this.checkUpper2.EnableOnForm = false;
            this.checkUpper2.Location = new System.Drawing.Point(19, 5);
            this.checkUpper2.Name = "checkUpper2";
            this.checkUpper2.Size = new System.Drawing.Size(87, 17);
            this.checkUpper2.TabIndex = 7;
            this.checkUpper2.Tag = "TagNoIssue,NOFORMULA";
            this.checkUpper2.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.checkUpper2.Text = "Input_Filter";
            this.checkUpper2.UseVisualStyleBackColor = true;
            this.checkUpper2.VisibleOnForm = false;
            // 
            // pictureLowerMiddle1
            // 
            this.pictureLowerMiddle1.EnableOnForm = false;
            this.pictureLowerMiddle1.Location = new System.Drawing.Point(275, 33);
            this.pictureLowerMiddle1.Name = "pictureLowerMiddle1";
            this.pictureLowerMiddle1.Size = new System.Drawing.Size(16, 16);
            this.pictureLowerMiddle1.TabIndex = 142;
            this.pictureLowerMiddle1.TabStop = false;
            this.pictureLowerMiddle1.Tag = "TagNoControl,NOFORMULA";
            this.pictureLowerMiddle1.VisibleOnForm = false;
            // 
            // pictureLowerMiddle2
            // 
            this.pictureLowerMiddle2.EnableOnForm = false;
            this.pictureLowerMiddle2.Location = new System.Drawing.Point(275, 33);
            this.pictureLowerMiddle2.Name = "pictureLowerMiddle2";
            this.pictureLowerMiddle2.Size = new System.Drawing.Size(16, 16);
            this.pictureLowerMiddle2.TabIndex = 143;
            this.pictureLowerMiddle2.TabStop = false;
            this.pictureLowerMiddle2.Tag = "TagNoControl,SEPAR";
            this.pictureLowerMiddle2.VisibleOnForm = false;
            // 
            // dateUpper
            // 
            this.dateUpper.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateUpper.Calendar")));
            this.dateUpper.Culture = new System.Globalization.CultureInfo("ru-RU");
            this.dateUpper.CustomFormat = "";
            this.dateUpper.EnableOnForm = true;
            this.dateUpper.Location = new System.Drawing.Point(289, 3);
            this.dateUpper.Margin = new System.Windows.Forms.Padding(0);
            this.dateUpper.Name = "dateUpper";
            this.dateUpper.SelectedWildCard = 0;
            this.dateUpper.Size = new System.Drawing.Size(89, 23);
            this.dateUpper.TabIndex = 15;
            this.dateUpper.Tag = "TagNoIssue,NOFORMULA";
            this.dateUpper.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.dateUpper.Value = new System.DateTime(0L);
            this.dateUpper.VisibleOnForm = true;
            // 
            // dateLower
            // 
            this.dateLower.Calendar = ((System.Globalization.Calendar)(resources.GetObject("dateLower.Calendar")));
            this.dateLower.Culture = new System.Globalization.CultureInfo("ru-RU");
            this.dateLower.CustomFormat = "";
            this.dateLower.EnableOnForm = true;
            this.dateLower.Location = new System.Drawing.Point(289, 30);
            this.dateLower.Margin = new System.Windows.Forms.Padding(0);
            this.dateLower.Name = "dateLower";
            this.dateLower.SelectedWildCard = 0;
            this.dateLower.Size = new System.Drawing.Size(89, 23);
            this.dateLower.TabIndex = 26;
            this.dateLower.Tag = "TagNoControl,SEPAR";
            this.dateLower.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.dateLower.Value = new System.DateTime(0L);
            this.dateLower.VisibleOnForm = true;
            // 
            // textLower
            // 
            this.textLower.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.textLower.EnableOnForm = true;
            this.textLower.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textLower.Location = new System.Drawing.Point(299, 30);
            this.textLower.Name = "textLower";
            this.textLower.Size = new System.Drawing.Size(79, 20);
            this.textLower.TabIndex = 27;
            this.textLower.Tag = "TagNoIssue,NOFORMULA";
            this.textLower.Type = TeamMateVSTO.Model.DataType.Text;
            this.textLower.UseErrorProvider = true;
            this.textLower.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericNotRequired;
            this.textLower.VisibleOnForm = true;
            // 
            // textUpper
            // 
            this.textUpper.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.textUpper.EnableOnForm = true;
            this.textUpper.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textUpper.Location = new System.Drawing.Point(299, 3);
            this.textUpper.Name = "textUpper";
            this.textUpper.Size = new System.Drawing.Size(79, 20);
            this.textUpper.TabIndex = 16;
            this.textUpper.Tag = "TagNoControl,NOFORMULA";
            this.textUpper.Type = TeamMateVSTO.Model.DataType.Text;
            this.textUpper.UseErrorProvider = true;
            this.textUpper.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericNotRequired;
            this.textUpper.VisibleOnForm = true;
            // 
            // chartButton
            // 
            this.chartButton.AccessibleName = "OpenFile";
            this.chartButton.EnableOnForm = false;
            this.chartButton.Image = ((System.Drawing.Image)(resources.GetObject("chartButton.Image")));
            this.chartButton.Location = new System.Drawing.Point(757, 18);
            this.chartButton.Name = "chartButton";
            this.chartButton.Size = new System.Drawing.Size(54, 48);
            this.chartButton.TabIndex = 10;
            this.chartButton.Tag = "TagTestQnA";
            this.chartButton.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.chartButton.UseVisualStyleBackColor = true;
            this.chartButton.VisibleOnForm = false;
            // 
            // pictureChart
            // 
            this.pictureChart.EnableOnForm = false;
            this.pictureChart.Location = new System.Drawing.Point(743, 38);
            this.pictureChart.Name = "pictureChart";
            this.pictureChart.Size = new System.Drawing.Size(16, 16);
            this.pictureChart.TabIndex = 150;
            this.pictureChart.TabStop = false;
            this.pictureChart.Tag = "TagTestQnA";
            this.pictureChart.VisibleOnForm = false;
            // 
            // pictureLowerLeft
            // 
            this.pictureLowerLeft.EnableOnForm = false;
            this.pictureLowerLeft.Location = new System.Drawing.Point(4, 35);
            this.pictureLowerLeft.Name = "pictureLowerLeft";
            this.pictureLowerLeft.Size = new System.Drawing.Size(17, 16);
            this.pictureLowerLeft.TabIndex = 119;
            this.pictureLowerLeft.TabStop = false;
            this.pictureLowerLeft.Tag = "TagNoControl,NOFORMULA";
            this.pictureLowerLeft.VisibleOnForm = false;
            // 
            // comboFieldOption
            // 
            this.comboFieldOption.AccessibleName = "";
            this.comboFieldOption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.comboFieldOption.CheckEnableStatus = true;
            this.comboFieldOption.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboFieldOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFieldOption.EnableOnForm = true;
            this.comboFieldOption.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboFieldOption.FormattingEnabled = true;
            this.comboFieldOption.Location = new System.Drawing.Point(252, 72);
            this.comboFieldOption.Name = "comboFieldOption";
            this.comboFieldOption.NeedApplyFilter = false;
            this.comboFieldOption.Size = new System.Drawing.Size(92, 21);
            this.comboFieldOption.TabIndex = 9;
            this.comboFieldOption.Tag = "    NormalCaptionNotRequired";
            this.comboFieldOption.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.comboFieldOption.VisibleOnForm = true;
            // 
            // comboField
            // 
            this.comboField.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.comboField.CheckEnableStatus = true;
            this.comboField.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboField.EnableOnForm = true;
            this.comboField.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboField.FormattingEnabled = true;
            this.comboField.Location = new System.Drawing.Point(98, 72);
            this.comboField.Name = "comboField";
            this.comboField.NeedApplyFilter = false;
            this.comboField.Size = new System.Drawing.Size(121, 21);
            this.comboField.TabIndex = 8;
            this.comboField.Tag = "MultiColorComboBox";
            this.comboField.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.comboField.VisibleOnForm = true;
            // 
            // pictureFieldOption
            // 
            this.pictureFieldOption.EnableOnForm = false;
            this.pictureFieldOption.Location = new System.Drawing.Point(237, 77);
            this.pictureFieldOption.Name = "pictureFieldOption";
            this.pictureFieldOption.Size = new System.Drawing.Size(16, 16);
            this.pictureFieldOption.TabIndex = 155;
            this.pictureFieldOption.TabStop = false;
            this.pictureFieldOption.Tag = "    NormalCaptionNotRequired";
            this.pictureFieldOption.VisibleOnForm = false;
            // 
            // pictureField
            // 
            this.pictureField.EnableOnForm = false;
            this.pictureField.Location = new System.Drawing.Point(83, 77);
            this.pictureField.Name = "pictureField";
            this.pictureField.Size = new System.Drawing.Size(16, 16);
            this.pictureField.TabIndex = 154;
            this.pictureField.TabStop = false;
            this.pictureField.Tag = "MultiColorComboBox";
            this.pictureField.VisibleOnForm = false;
            // 
            // labelField
            // 
            this.labelField.EnableOnForm = false;
            this.labelField.Location = new System.Drawing.Point(23, 75);
            this.labelField.Name = "labelField";
            this.labelField.Size = new System.Drawing.Size(61, 14);
            this.labelField.TabIndex = 7;
            this.labelField.Tag = "MultiColorComboBox";
            this.labelField.Text = "Field to Test";
            this.labelField.VisibleOnForm = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkUpper2);
            this.panel1.Controls.Add(this.textValue);
            this.panel1.Controls.Add(this.radioUpperRight);
            this.panel1.Controls.Add(this.textUpper);
            this.panel1.Controls.Add(this.textLower);
            this.panel1.Controls.Add(this.radioLowerRight);
            this.panel1.Controls.Add(this.dateLower);
            this.panel1.Controls.Add(this.labelPeriod);
            this.panel1.Controls.Add(this.dateUpper);
            this.panel1.Controls.Add(this.labelUpper1);
            this.panel1.Controls.Add(this.labelLower1);
            this.panel1.Controls.Add(this.labelLower3);
            this.panel1.Controls.Add(this.timeLower);
            this.panel1.Controls.Add(this.checkUpper1);
            this.panel1.Controls.Add(this.labelUpper3);
            this.panel1.Controls.Add(this.checkLower1);
            this.panel1.Controls.Add(this.timeUpper);
            this.panel1.Controls.Add(this.checkUpper3);
            this.panel1.Controls.Add(this.checkUpper4);
            this.panel1.Controls.Add(this.checkLower3);
            this.panel1.Controls.Add(this.checkLower2);
            this.panel1.Controls.Add(this.labelUpper2);
            this.panel1.Controls.Add(this.labelLower2);
            this.panel1.Controls.Add(this.pictureUpperLeft2);
            this.panel1.Controls.Add(this.pictureUpperLeft1);
            this.panel1.Controls.Add(this.pictureUpperRight);
            this.panel1.Controls.Add(this.pictureLowerRight);
            this.panel1.Controls.Add(this.pictureUpperMiddle1);
            this.panel1.Controls.Add(this.pictureLowerMiddle1);
            this.panel1.Controls.Add(this.pictureUpperMiddle2);
            this.panel1.Controls.Add(this.pictureLowerMiddle2);
            this.panel1.Controls.Add(this.radioLowerLeft);
            this.panel1.Controls.Add(this.radioUpperLeft);
            this.panel1.Controls.Add(this.pictureRadios);
            this.panel1.Controls.Add(this.pictureLowerLeft);
            this.panel1.Location = new System.Drawing.Point(351, 15);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(388, 61);
            this.panel1.TabIndex = 3;
            this.panel1.Tag = "TagNoControl,SEPAR,SHOW";
            // 
            // radioHidden
            // 
            this.radioHidden.Checked = true;
            this.radioHidden.EnableOnForm = true;
            this.radioHidden.Location = new System.Drawing.Point(708, 82);
            this.radioHidden.Name = "radioHidden";
            this.radioHidden.Size = new System.Drawing.Size(118, 17);
            this.radioHidden.TabIndex = 156;
            this.radioHidden.TabStop = true;
            this.radioHidden.Tag = "TagNoIssue,NOFORMULA";
            this.radioHidden.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.radioHidden.Text = "SaveTestData.BalanceAnalysysIsClose";
            this.radioHidden.UseVisualStyleBackColor = true;
            this.radioHidden.Visible = false;
            this.radioHidden.VisibleOnForm = true;
            // 
            // labelResults
            // 
            this.labelResults.EnableOnForm = false;
            this.labelResults.Location = new System.Drawing.Point(23, 103);
            this.labelResults.Name = "labelResults";
            this.labelResults.Size = new System.Drawing.Size(47, 14);
            this.labelResults.TabIndex = 157;
            this.labelResults.Tag = "    NormalCaptionNotRequired";
            this.labelResults.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.NormalCaptionNotRequired;
            this.labelResults.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.labelResults.Text = "Results";
            this.labelResults.VisibleOnForm = false;
            // 
            // comboResults
            // 
            this.comboResults.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.comboResults.CheckEnableStatus = true;
            this.comboResults.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboResults.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboResults.EnableOnForm = true;
            this.comboResults.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboResults.FormattingEnabled = true;
            this.comboResults.Location = new System.Drawing.Point(98, 99);
            this.comboResults.Name = "comboResults";
            this.comboResults.NeedApplyFilter = false;
            this.comboResults.Size = new System.Drawing.Size(121, 21);
            this.comboResults.TabIndex = 158;
            this.comboResults.Tag = "    NormalCaptionNotRequired";
            this.comboResults.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.comboResults.VisibleOnForm = true;
            // 
            // pictureResults
            // 
            this.pictureResults.EnableOnForm = false;
            this.pictureResults.Location = new System.Drawing.Point(83, 104);
            this.pictureResults.Name = "pictureResults";
            this.pictureResults.Size = new System.Drawing.Size(16, 16);
            this.pictureResults.TabIndex = 159;
            this.pictureResults.TabStop = false;
            this.pictureResults.Tag = "    NormalCaptionNotRequired";
            this.pictureResults.VisibleOnForm = false;
            // 
            // textResultName
            // 
            this.textResultName.AccessibleName = "";
            this.textResultName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.textResultName.EnableOnForm = true;
            this.textResultName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.textResultName.Location = new System.Drawing.Point(298, 99);
            this.textResultName.Name = "textResultName";
            this.textResultName.Size = new System.Drawing.Size(172, 20);
            this.textResultName.TabIndex = 144;
            this.textResultName.Tag = "    NormalCaptionNotRequired";
            this.textResultName.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.textResultName.Type = TeamMateVSTO.Model.DataType.Text;
            this.textResultName.UseErrorProvider = true;
            this.textResultName.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextNotRequired;
            this.textResultName.VisibleOnForm = true;
            // 
            // labelResultName
            // 
            this.labelResultName.EnableOnForm = false;
            this.labelResultName.Location = new System.Drawing.Point(249, 103);
            this.labelResultName.Name = "labelResultName";
            this.labelResultName.Size = new System.Drawing.Size(43, 14);
            this.labelResultName.TabIndex = 161;
            this.labelResultName.Tag = "    NormalCaptionNotRequired";
            this.labelResultName.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.NormalCaptionNotRequired;
            this.labelResultName.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.labelResultName.Text = "Result";
            this.labelResultName.VisibleOnForm = false;
            // 
            // VisualizeTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 138);
            this.Controls.Add(this.labelResultName);
            this.Controls.Add(this.textResultName);
            this.Controls.Add(this.comboResults);
            this.Controls.Add(this.pictureResults);
            this.Controls.Add(this.labelResults);
            this.Controls.Add(this.radioHidden);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.comboFieldOption);
            this.Controls.Add(this.comboField);
            this.Controls.Add(this.pictureFieldOption);
            this.Controls.Add(this.pictureField);
            this.Controls.Add(this.labelField);
            this.Controls.Add(this.comboSamplingOption);
            this.Controls.Add(this.comboSampling);
            this.Controls.Add(this.comboDateOption);
            this.Controls.Add(this.comboDate);
            this.Controls.Add(this.chartButton);
            this.Controls.Add(this.pictureSamplingOption);
            this.Controls.Add(this.pictureSampling);
            this.Controls.Add(this.labelSampling);
            this.Controls.Add(this.pictureDateOption);
            this.Controls.Add(this.pictureDate);
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.labelOutputSheet);
            this.Controls.Add(this.pictureChart);
            this.HeightTest = 135;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "VisualizeTest";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Visualize";
            ((System.ComponentModel.ISupportInitialize)(this.pictureDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDateOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSamplingOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureSampling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRadios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpperRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLowerRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpperLeft2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpperMiddle1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpperMiddle2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureUpperLeft1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLowerMiddle1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLowerMiddle2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureLowerLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureFieldOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureField)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureResults)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
