namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    partial class SimpleFilterTest
    {
        public SimpleFilterTest()
        {
            InitializeComponent();
            // The code reads the controls by the names below; the designer created them under others.
            // The operators of conditions 2 and 3 are the ones PrepareRun reads as and/or/don't use.
            M1ComboBox_T = M1ComboBox;
            M2ComboBox_T = M2ComboBox;
            M3ComboBox_T = M3ComboBox;
            M1TextBox_T = M1TextBox;
            M2TextBox_T = M2TextBox;
            M3TextBox_T = M3TextBox;
            and2RadioButton_T = PositionOnRadioButton_T;
            or2RadioButton_T = PositionOffRadioButton_T;
            dont2RadioButton_T = IncludeInResultRadioButton_T;
            and3RadioButton_T = WrapOnRadioButton_T;
            or3RadioButton_T = GotoKeywordRadioButton_T;
            dont3RadioButton_T = WrapOffRadioButton_T;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimpleFilterTest));
            this.M1Label = new TeamMateVSTO.Controls.OwnLabel();
            this.M1HelpPictureBox_T = new TeamMateVSTO.Controls.OwnPictureBox();
            this.M1ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.M3ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.M2ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.M2Label = new TeamMateVSTO.Controls.OwnLabel();
            this.M1ValueHelpPictureBox_T = new TeamMateVSTO.Controls.OwnPictureBox();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.IncludeInResultRadioButton_T = new TeamMateVSTO.Controls.OwnRadioButton();
            this.PositionOnRadioButton_T = new TeamMateVSTO.Controls.OwnRadioButton();
            this.PositionOffRadioButton_T = new TeamMateVSTO.Controls.OwnRadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.WrapOffRadioButton_T = new TeamMateVSTO.Controls.OwnRadioButton();
            this.WrapOnRadioButton_T = new TeamMateVSTO.Controls.OwnRadioButton();
            this.GotoKeywordRadioButton_T = new TeamMateVSTO.Controls.OwnRadioButton();
            this.M1TextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.M2TextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.M3TextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.Operator3HelpPictureBox_T = new TeamMateVSTO.Controls.OwnPictureBox();
            this.Operator2HelpPictureBox_T = new TeamMateVSTO.Controls.OwnPictureBox();
            this.M2FieldHelpPictureBox_T = new TeamMateVSTO.Controls.OwnPictureBox();
            this.M2HelpPictureBox_T = new TeamMateVSTO.Controls.OwnPictureBox();
            this.M3HelpPictureBox_T = new TeamMateVSTO.Controls.OwnPictureBox();
            this.M3FieldHelpPictureBox_T = new TeamMateVSTO.Controls.OwnPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.M1HelpPictureBox_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.M1ValueHelpPictureBox_T)).BeginInit();
            this.Panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Operator3HelpPictureBox_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Operator2HelpPictureBox_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.M2FieldHelpPictureBox_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.M2HelpPictureBox_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.M3HelpPictureBox_T)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.M3FieldHelpPictureBox_T)).BeginInit();
            this.SuspendLayout();
            // 
            // M1Label
            // 
            this.M1Label.EnableOnForm = false;
            this.M1Label.Location = new System.Drawing.Point(23, 21);
            this.M1Label.Name = "M1Label_T";
            this.M1Label.Size = new System.Drawing.Size(62, 14);
            this.M1Label.TabIndex = 0;
            this.M1Label.Tag = "F1";
            this.M1Label.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.M1Label.Text = "Your Field #1";
            this.M1Label.VisibleOnForm = false;
            // 
            // M1HelpPictureBox_T
            // 
            this.M1HelpPictureBox_T.EnableOnForm = false;
            this.M1HelpPictureBox_T.Location = new System.Drawing.Point(85, 23);
            this.M1HelpPictureBox_T.Name = "M1HelpPictureBox_T";
            this.M1HelpPictureBox_T.Size = new System.Drawing.Size(14, 16);
            this.M1HelpPictureBox_T.TabIndex = 8;
            this.M1HelpPictureBox_T.TabStop = false;
            this.M1HelpPictureBox_T.Tag = "F1";
            this.M1HelpPictureBox_T.VisibleOnForm = false;
            // 
            // M1ComboBox
            // 
            this.M1ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.M1ComboBox.CheckEnableStatus = true;
            this.M1ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.M1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.M1ComboBox.EnableOnForm = true;
            this.M1ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.M1ComboBox.FormattingEnabled = true;
            this.M1ComboBox.Location = new System.Drawing.Point(99, 18);
            this.M1ComboBox.Name = "M1ComboBox_T";
            this.M1ComboBox.NeedApplyFilter = false;
            this.M1ComboBox.Size = new System.Drawing.Size(121, 21);
            this.M1ComboBox.TabIndex = 1;
            this.M1ComboBox.Tag = "F1";
            this.M1ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.M1ComboBox.VisibleOnForm = true;
            // 
            // M3ComboBox
            // 
            this.M3ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.M3ComboBox.CheckEnableStatus = true;
            this.M3ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.M3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.M3ComboBox.EnableOnForm = true;
            this.M3ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.M3ComboBox.FormattingEnabled = true;
            this.M3ComboBox.Location = new System.Drawing.Point(695, 18);
            this.M3ComboBox.Name = "M3ComboBox_T";
            this.M3ComboBox.NeedApplyFilter = false;
            this.M3ComboBox.Size = new System.Drawing.Size(121, 21);
            this.M3ComboBox.TabIndex = 68;
            this.M3ComboBox.Tag = "F3";
            this.M3ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.M3ComboBox.VisibleOnForm = true;
            // 
            // M2ComboBox
            // 
            this.M2ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.M2ComboBox.CheckEnableStatus = true;
            this.M2ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.M2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.M2ComboBox.EnableOnForm = true;
            this.M2ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.M2ComboBox.FormattingEnabled = true;
            this.M2ComboBox.Location = new System.Drawing.Point(397, 18);
            this.M2ComboBox.Name = "M2ComboBox_T";
            this.M2ComboBox.NeedApplyFilter = false;
            this.M2ComboBox.Size = new System.Drawing.Size(121, 21);
            this.M2ComboBox.TabIndex = 69;
            this.M2ComboBox.Tag = "F2";
            this.M2ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.M2ComboBox.VisibleOnForm = true;
            // 
            // M2Label
            // 
            this.M2Label.EnableOnForm = false;
            this.M2Label.Location = new System.Drawing.Point(23, 48);
            this.M2Label.Name = "M2Label_T";
            this.M2Label.Size = new System.Drawing.Size(62, 14);
            this.M2Label.TabIndex = 71;
            this.M2Label.Tag = "V1";
            this.M2Label.Text = "Your Field #2";
            this.M2Label.VisibleOnForm = false;
            // 
            // M1ValueHelpPictureBox_T
            // 
            this.M1ValueHelpPictureBox_T.EnableOnForm = false;
            this.M1ValueHelpPictureBox_T.Location = new System.Drawing.Point(85, 49);
            this.M1ValueHelpPictureBox_T.Name = "M1ValueHelpPictureBox_T";
            this.M1ValueHelpPictureBox_T.Size = new System.Drawing.Size(14, 16);
            this.M1ValueHelpPictureBox_T.TabIndex = 73;
            this.M1ValueHelpPictureBox_T.TabStop = false;
            this.M1ValueHelpPictureBox_T.Tag = "V1";
            this.M1ValueHelpPictureBox_T.VisibleOnForm = false;
            // 
            // Panel2
            // 
            this.Panel2.Controls.Add(this.IncludeInResultRadioButton_T);
            this.Panel2.Controls.Add(this.PositionOnRadioButton_T);
            this.Panel2.Controls.Add(this.PositionOffRadioButton_T);
            this.Panel2.Location = new System.Drawing.Point(248, 13);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(133, 65);
            this.Panel2.TabIndex = 78;
            this.Panel2.Tag = "O2";
            // 
            // IncludeInResultRadioButton_T
            // 
            this.IncludeInResultRadioButton_T.Checked = true;
            this.IncludeInResultRadioButton_T.EnableOnForm = true;
            this.IncludeInResultRadioButton_T.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.IncludeInResultRadioButton_T.Location = new System.Drawing.Point(7, 43);
            this.IncludeInResultRadioButton_T.Name = "IncludeInResultRadioButton_T";
            this.IncludeInResultRadioButton_T.Size = new System.Drawing.Size(123, 17);
            this.IncludeInResultRadioButton_T.TabIndex = 2;
            this.IncludeInResultRadioButton_T.TabStop = true;
            this.IncludeInResultRadioButton_T.Tag = "O2";
            this.IncludeInResultRadioButton_T.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.IncludeInResultRadioButton_T.Text = "Don't Use";
            this.IncludeInResultRadioButton_T.UseVisualStyleBackColor = true;
            this.IncludeInResultRadioButton_T.VisibleOnForm = true;
            // 
            // PositionOnRadioButton_T
            // 
            this.PositionOnRadioButton_T.EnableOnForm = true;
            this.PositionOnRadioButton_T.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PositionOnRadioButton_T.Location = new System.Drawing.Point(7, 1);
            this.PositionOnRadioButton_T.Name = "PositionOnRadioButton_T";
            this.PositionOnRadioButton_T.Size = new System.Drawing.Size(123, 17);
            this.PositionOnRadioButton_T.TabIndex = 0;
            this.PositionOnRadioButton_T.Tag = "O2";
            this.PositionOnRadioButton_T.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.PositionOnRadioButton_T.Text = "And";
            this.PositionOnRadioButton_T.UseVisualStyleBackColor = true;
            this.PositionOnRadioButton_T.VisibleOnForm = true;
            // 
            // PositionOffRadioButton_T
            // 
            this.PositionOffRadioButton_T.EnableOnForm = true;
            this.PositionOffRadioButton_T.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.PositionOffRadioButton_T.Location = new System.Drawing.Point(7, 22);
            this.PositionOffRadioButton_T.Name = "PositionOffRadioButton_T";
            this.PositionOffRadioButton_T.Size = new System.Drawing.Size(123, 17);
            this.PositionOffRadioButton_T.TabIndex = 1;
            this.PositionOffRadioButton_T.Tag = "O2";
            this.PositionOffRadioButton_T.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.PositionOffRadioButton_T.Text = "Or";
            this.PositionOffRadioButton_T.UseVisualStyleBackColor = true;
            this.PositionOffRadioButton_T.VisibleOnForm = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.WrapOffRadioButton_T);
            this.panel1.Controls.Add(this.WrapOnRadioButton_T);
            this.panel1.Controls.Add(this.GotoKeywordRadioButton_T);
            this.panel1.Location = new System.Drawing.Point(546, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(133, 65);
            this.panel1.TabIndex = 79;
            this.panel1.Tag = "O3";
            // 
            // WrapOffRadioButton_T
            // 
            this.WrapOffRadioButton_T.Checked = true;
            this.WrapOffRadioButton_T.EnableOnForm = true;
            this.WrapOffRadioButton_T.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.WrapOffRadioButton_T.Location = new System.Drawing.Point(7, 43);
            this.WrapOffRadioButton_T.Name = "WrapOffRadioButton_T";
            this.WrapOffRadioButton_T.Size = new System.Drawing.Size(123, 17);
            this.WrapOffRadioButton_T.TabIndex = 2;
            this.WrapOffRadioButton_T.TabStop = true;
            this.WrapOffRadioButton_T.Tag = "O3";
            this.WrapOffRadioButton_T.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.WrapOffRadioButton_T.Text = "All Else is False";
            this.WrapOffRadioButton_T.UseVisualStyleBackColor = true;
            this.WrapOffRadioButton_T.VisibleOnForm = true;
            // 
            // WrapOnRadioButton_T
            // 
            this.WrapOnRadioButton_T.EnableOnForm = true;
            this.WrapOnRadioButton_T.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.WrapOnRadioButton_T.Location = new System.Drawing.Point(7, 1);
            this.WrapOnRadioButton_T.Name = "WrapOnRadioButton_T";
            this.WrapOnRadioButton_T.Size = new System.Drawing.Size(117, 17);
            this.WrapOnRadioButton_T.TabIndex = 0;
            this.WrapOnRadioButton_T.Tag = "O3";
            this.WrapOnRadioButton_T.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.WrapOnRadioButton_T.Text = "And";
            this.WrapOnRadioButton_T.UseVisualStyleBackColor = true;
            this.WrapOnRadioButton_T.VisibleOnForm = true;
            // 
            // GotoKeywordRadioButton_T
            // 
            this.GotoKeywordRadioButton_T.EnableOnForm = true;
            this.GotoKeywordRadioButton_T.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.GotoKeywordRadioButton_T.Location = new System.Drawing.Point(7, 22);
            this.GotoKeywordRadioButton_T.Name = "GotoKeywordRadioButton_T";
            this.GotoKeywordRadioButton_T.Size = new System.Drawing.Size(117, 17);
            this.GotoKeywordRadioButton_T.TabIndex = 1;
            this.GotoKeywordRadioButton_T.Tag = "O3";
            this.GotoKeywordRadioButton_T.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.GotoKeywordRadioButton_T.Text = "Or";
            this.GotoKeywordRadioButton_T.UseVisualStyleBackColor = true;
            this.GotoKeywordRadioButton_T.VisibleOnForm = true;
            // 
            // M1TextBox
            // 
            this.M1TextBox.AccessibleName = "TAGTAG";
            this.M1TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.M1TextBox.EnableOnForm = true;
            this.M1TextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.M1TextBox.Location = new System.Drawing.Point(99, 45);
            this.M1TextBox.Name = "M1TextBox_T";
            this.M1TextBox.Size = new System.Drawing.Size(121, 20);
            this.M1TextBox.TabIndex = 80;
            this.M1TextBox.Tag = "V1";
            this.M1TextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.M1TextBox.UseErrorProvider = true;
            this.M1TextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
            this.M1TextBox.VisibleOnForm = true;
            // 
            // M2TextBox
            // 
            this.M2TextBox.AccessibleName = "TAGTAG";
            this.M2TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.M2TextBox.EnableOnForm = true;
            this.M2TextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.M2TextBox.Location = new System.Drawing.Point(397, 45);
            this.M2TextBox.Name = "M2TextBox_T";
            this.M2TextBox.Size = new System.Drawing.Size(121, 20);
            this.M2TextBox.TabIndex = 81;
            this.M2TextBox.Tag = "V2";
            this.M2TextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.M2TextBox.UseErrorProvider = true;
            this.M2TextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
            this.M2TextBox.VisibleOnForm = true;
            // 
            // M3TextBox
            // 
            this.M3TextBox.AccessibleName = "TAGTAG";
            this.M3TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.M3TextBox.EnableOnForm = true;
            this.M3TextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.M3TextBox.Location = new System.Drawing.Point(695, 45);
            this.M3TextBox.Name = "M3TextBox_T";
            this.M3TextBox.Size = new System.Drawing.Size(121, 20);
            this.M3TextBox.TabIndex = 82;
            this.M3TextBox.Tag = "V3";
            this.M3TextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.M3TextBox.UseErrorProvider = true;
            this.M3TextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
            this.M3TextBox.VisibleOnForm = true;
            // 
            // Operator3HelpPictureBox_T
            // 
            this.Operator3HelpPictureBox_T.EnableOnForm = false;
            this.Operator3HelpPictureBox_T.Location = new System.Drawing.Point(533, 38);
            this.Operator3HelpPictureBox_T.Name = "Operator3HelpPictureBox_T";
            this.Operator3HelpPictureBox_T.Size = new System.Drawing.Size(16, 16);
            this.Operator3HelpPictureBox_T.TabIndex = 83;
            this.Operator3HelpPictureBox_T.TabStop = false;
            this.Operator3HelpPictureBox_T.Tag = "O3";
            this.Operator3HelpPictureBox_T.VisibleOnForm = false;
            // 
            // Operator2HelpPictureBox_T
            // 
            this.Operator2HelpPictureBox_T.EnableOnForm = false;
            this.Operator2HelpPictureBox_T.Location = new System.Drawing.Point(235, 38);
            this.Operator2HelpPictureBox_T.Name = "Operator2HelpPictureBox_T";
            this.Operator2HelpPictureBox_T.Size = new System.Drawing.Size(16, 16);
            this.Operator2HelpPictureBox_T.TabIndex = 84;
            this.Operator2HelpPictureBox_T.TabStop = false;
            this.Operator2HelpPictureBox_T.Tag = "O2";
            this.Operator2HelpPictureBox_T.VisibleOnForm = false;
            // 
            // M2FieldHelpPictureBox_T
            // 
            this.M2FieldHelpPictureBox_T.EnableOnForm = false;
            this.M2FieldHelpPictureBox_T.Location = new System.Drawing.Point(384, 23);
            this.M2FieldHelpPictureBox_T.Name = "M2FieldHelpPictureBox_T";
            this.M2FieldHelpPictureBox_T.Size = new System.Drawing.Size(16, 16);
            this.M2FieldHelpPictureBox_T.TabIndex = 86;
            this.M2FieldHelpPictureBox_T.TabStop = false;
            this.M2FieldHelpPictureBox_T.Tag = "F2";
            this.M2FieldHelpPictureBox_T.VisibleOnForm = false;
            // 
            // M2HelpPictureBox_T
            // 
            this.M2HelpPictureBox_T.EnableOnForm = false;
            this.M2HelpPictureBox_T.Location = new System.Drawing.Point(384, 49);
            this.M2HelpPictureBox_T.Name = "M2HelpPictureBox_T";
            this.M2HelpPictureBox_T.Size = new System.Drawing.Size(16, 16);
            this.M2HelpPictureBox_T.TabIndex = 87;
            this.M2HelpPictureBox_T.TabStop = false;
            this.M2HelpPictureBox_T.Tag = "V2";
            this.M2HelpPictureBox_T.VisibleOnForm = false;
            // 
            // M3HelpPictureBox_T
            // 
            this.M3HelpPictureBox_T.EnableOnForm = false;
            this.M3HelpPictureBox_T.Location = new System.Drawing.Point(682, 48);
            this.M3HelpPictureBox_T.Name = "M3HelpPictureBox_T";
            this.M3HelpPictureBox_T.Size = new System.Drawing.Size(16, 16);
            this.M3HelpPictureBox_T.TabIndex = 89;
            this.M3HelpPictureBox_T.TabStop = false;
            this.M3HelpPictureBox_T.Tag = "V3";
            this.M3HelpPictureBox_T.VisibleOnForm = false;
            // 
            // M3FieldHelpPictureBox_T
            // 
            this.M3FieldHelpPictureBox_T.EnableOnForm = false;
            this.M3FieldHelpPictureBox_T.Location = new System.Drawing.Point(682, 23);
            this.M3FieldHelpPictureBox_T.Name = "M3FieldHelpPictureBox_T";
            this.M3FieldHelpPictureBox_T.Size = new System.Drawing.Size(16, 16);
            this.M3FieldHelpPictureBox_T.TabIndex = 88;
            this.M3FieldHelpPictureBox_T.TabStop = false;
            this.M3FieldHelpPictureBox_T.Tag = "F3";
            this.M3FieldHelpPictureBox_T.VisibleOnForm = false;
            // 
            // SimpleFilterTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(886, 87);
            this.Controls.Add(this.M1TextBox);
            this.Controls.Add(this.M1ComboBox);
            this.Controls.Add(this.M3TextBox);
            this.Controls.Add(this.M3ComboBox);
            this.Controls.Add(this.M2TextBox);
            this.Controls.Add(this.M2ComboBox);
            this.Controls.Add(this.M3HelpPictureBox_T);
            this.Controls.Add(this.M3FieldHelpPictureBox_T);
            this.Controls.Add(this.M2HelpPictureBox_T);
            this.Controls.Add(this.M2FieldHelpPictureBox_T);
            this.Controls.Add(this.Operator2HelpPictureBox_T);
            this.Controls.Add(this.Operator3HelpPictureBox_T);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Panel2);
            this.Controls.Add(this.M2Label);
            this.Controls.Add(this.M1Label);
            this.Controls.Add(this.M1HelpPictureBox_T);
            this.Controls.Add(this.M1ValueHelpPictureBox_T);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SimpleFilterTest";
            this.Text = "Simple Filter";
            ((System.ComponentModel.ISupportInitialize)(this.M1HelpPictureBox_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.M1ValueHelpPictureBox_T)).EndInit();
            this.Panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Operator3HelpPictureBox_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Operator2HelpPictureBox_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.M2FieldHelpPictureBox_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.M2HelpPictureBox_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.M3HelpPictureBox_T)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.M3FieldHelpPictureBox_T)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.OwnLabel M1Label;
        private Controls.OwnComboBox M1ComboBox;
        private Controls.OwnPictureBox M1HelpPictureBox_T;
        private Controls.OwnComboBox M3ComboBox;
        private Controls.OwnComboBox M2ComboBox;
        private Controls.OwnLabel M2Label;
        private Controls.OwnPictureBox M1ValueHelpPictureBox_T;
        private Panel Panel2;
        private Controls.OwnRadioButton IncludeInResultRadioButton_T;
        private Controls.OwnRadioButton PositionOnRadioButton_T;
        private Controls.OwnRadioButton PositionOffRadioButton_T;
        private Panel panel1;
        private Controls.OwnRadioButton WrapOffRadioButton_T;
        private Controls.OwnRadioButton WrapOnRadioButton_T;
        private Controls.OwnRadioButton GotoKeywordRadioButton_T;
        private Controls.OwnTextBox M1TextBox;
        private Controls.OwnTextBox M3TextBox;
        private Controls.OwnTextBox M2TextBox;
        private Controls.OwnPictureBox Operator3HelpPictureBox_T;
        private Controls.OwnPictureBox Operator2HelpPictureBox_T;
        private Controls.OwnPictureBox M2FieldHelpPictureBox_T;
        private Controls.OwnPictureBox M2HelpPictureBox_T;
        private Controls.OwnPictureBox M3HelpPictureBox_T;
        private Controls.OwnPictureBox M3FieldHelpPictureBox_T;
    }
}
