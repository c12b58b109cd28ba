/*
 * Builds the edit form for a Benford test and connects its controls to the fields the rest of the
 * form code reads. InitializeComponent creates the custom controls, sets their properties and adds
 * them to the form. The constructor then copies those control references into the form's working
 * fields. InitializeComponent must run first, because until it does every control field is null.
 */
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class BenfordTest : TestForm
    {
        public BenfordTest()
        {
            InitializeComponent();
            // The code reads the controls by the names below; the designer created them under others.
            // The first-two-digits box is named so; the other digit boxes (first, second, third) follow
            // in tab order. Tag FieldN/SheetN orders the caption labels of the digit tests.
            sourceLabel = lblOutputSheet;
            // The chained assignment runs from right to left, so both fields end up pointing to
            // this one combo box, and a change made through either name reaches it.
            AmountFieldComboBox_T = sourceComboBox = cmbOutputSheet;
            pictureBox1 = pbOutputSheet;
            st1RadioButton_T = firstDigitCheckBox = chbxAnalyzeDigits;
            st2RadioButton_T = secondDigitCheckBox = chbxExcessBelowZero;
            st3RadioButton_T = thirdDigitCheckBox = chbxExcessAboveZero;
            st1st2RadioButton_T = firstTwoDigitsCheckBox = chbxFirstTwoDigits;
            pictureBox2 = pbPopulationAssumption;
            ZTestRadioButton_T = zTestCheckBox = chbxUseDigitAssumption;
            SignificanceLevelTextBox_T = significanceLevelTextBox = txtDigitAssumption;
            SignificanceLevel_T = significanceLevelLabel = lblDigitAssumption;
            pictureBox3 = pbDigitAssumption;
            // Column labels follow Tag Field1 to Field4 and sheet labels follow Sheet1 to Sheet4,
            // in the order first, second, third, then first two digits.
            firstDigitColumnLabel = txtDigitAssumptionLabel;
            secondDigitColumnLabel = lblPopulation;
            thirdDigitColumnLabel = txtPopulationAssumptionLabel;
            firstTwoDigitsColumnLabel = lblPopulationAssumption;
            firstDigitSheetLabel = lblDigitAssumptionLabel;
            secondDigitSheetLabel = lblTestOuputValueAssumption;
            thirdDigitSheetLabel = txtTestOuputValueAssumptionLabel;
            firstTwoDigitsSheetLabel = lblPopulationAssumption2010;
        }

        /// <summary>
        /// Layout is suspended and the picture boxes are held in BeginInit while properties are
        /// set, so layout runs once at the end rather than after each change.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BenfordTest));
            this.lblOutputSheet = new TeamMateVSTO.Controls.OwnLabel();
            this.pbOutputSheet = new TeamMateVSTO.Controls.OwnPictureBox();
            this.txtDigitAssumptionLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.lblDigitAssumptionLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.cmbOutputSheet = new TeamMateVSTO.Controls.OwnComboBox();
            this.chbxAnalyzeDigits = new TeamMateVSTO.Controls.OwnCheckBox();
            this.chbxFirstTwoDigits = new TeamMateVSTO.Controls.OwnCheckBox();
            this.pbPopulationAssumption = new TeamMateVSTO.Controls.OwnPictureBox();
            this.chbxExcessAboveZero = new TeamMateVSTO.Controls.OwnCheckBox();
            this.chbxExcessBelowZero = new TeamMateVSTO.Controls.OwnCheckBox();
            this.chbxUseDigitAssumption = new TeamMateVSTO.Controls.OwnCheckBox();
            this.pbDigitAssumption = new TeamMateVSTO.Controls.OwnPictureBox();
            this.txtDigitAssumption = new TeamMateVSTO.Controls.OwnTextBox();
            this.lblDigitAssumption = new TeamMateVSTO.Controls.OwnLabel();
            this.lblPopulation = new TeamMateVSTO.Controls.OwnLabel();
            this.txtPopulationAssumptionLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.lblPopulationAssumption = new TeamMateVSTO.Controls.OwnLabel();
            this.lblTestOuputValueAssumption = new TeamMateVSTO.Controls.OwnLabel();
            this.txtTestOuputValueAssumptionLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.lblPopulationAssumption2010 = new TeamMateVSTO.Controls.OwnLabel();
            this.rbOption = new TeamMateVSTO.Controls.OwnRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.pbOutputSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPopulationAssumption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDigitAssumption)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOutputSheet
            // 
            this.lblOutputSheet.EnableOnForm = false;
            this.lblOutputSheet.Location = new System.Drawing.Point(23, 15);
            this.lblOutputSheet.Name = "lblOutputSheet";
            this.lblOutputSheet.Size = new System.Drawing.Size(143, 14);
            this.lblOutputSheet.TabIndex = 0;
            this.lblOutputSheet.Tag = "Hide";
            this.lblOutputSheet.Text = "Output Worksheet:";
            this.lblOutputSheet.VisibleOnForm = false;
            // 
            // pbOutputSheet
            // 
            this.pbOutputSheet.EnableOnForm = false;
            this.pbOutputSheet.Location = new System.Drawing.Point(12, 38);
            this.pbOutputSheet.Name = "pbOutputSheet";
            this.pbOutputSheet.Size = new System.Drawing.Size(16, 16);
            this.pbOutputSheet.TabIndex = 8;
            this.pbOutputSheet.TabStop = false;
            this.pbOutputSheet.Tag = "Hide";
            this.pbOutputSheet.VisibleOnForm = false;
            // 
            // txtDigitAssumptionLabel
            // 
            this.txtDigitAssumptionLabel.AutoSize = true;
            this.txtDigitAssumptionLabel.Enabled = false;
            this.txtDigitAssumptionLabel.EnableOnForm = false;
            this.txtDigitAssumptionLabel.Location = new System.Drawing.Point(16, 80);
            this.txtDigitAssumptionLabel.Name = "txtDigitAssumptionLabel";
            this.txtDigitAssumptionLabel.Size = new System.Drawing.Size(108, 13);
            this.txtDigitAssumptionLabel.TabIndex = 11;
            this.txtDigitAssumptionLabel.Tag = "Field1";
            this.txtDigitAssumptionLabel.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.CalculatedField;
            this.txtDigitAssumptionLabel.Text = "Expected %";
            this.txtDigitAssumptionLabel.Visible = false;
            this.txtDigitAssumptionLabel.VisibleOnForm = false;
            // 
            // lblDigitAssumptionLabel
            // 
            this.lblDigitAssumptionLabel.AutoSize = true;
            this.lblDigitAssumptionLabel.Enabled = false;
            this.lblDigitAssumptionLabel.EnableOnForm = false;
            this.lblDigitAssumptionLabel.Location = new System.Drawing.Point(468, 80);
            this.lblDigitAssumptionLabel.Name = "lblDigitAssumptionLabel";
            this.lblDigitAssumptionLabel.Size = new System.Drawing.Size(137, 13);
            this.lblDigitAssumptionLabel.TabIndex = 15;
            this.lblDigitAssumptionLabel.Tag = "Sheet1";
            this.lblDigitAssumptionLabel.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.OutputSheet;
            this.lblDigitAssumptionLabel.Text = "Digit Label: ";
            this.lblDigitAssumptionLabel.Visible = false;
            this.lblDigitAssumptionLabel.VisibleOnForm = false;
            // 
            // cmbOutputSheet
            // 
            this.cmbOutputSheet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.cmbOutputSheet.CheckEnableStatus = true;
            this.cmbOutputSheet.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbOutputSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputSheet.EnableOnForm = true;
            this.cmbOutputSheet.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbOutputSheet.FormattingEnabled = true;
            this.cmbOutputSheet.Location = new System.Drawing.Point(26, 33);
            this.cmbOutputSheet.Name = "cmbOutputSheet";
            this.cmbOutputSheet.NeedApplyFilter = false;
            this.cmbOutputSheet.Size = new System.Drawing.Size(121, 21);
            this.cmbOutputSheet.TabIndex = 1;
            this.cmbOutputSheet.Tag = "Hide";
            this.cmbOutputSheet.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.cmbOutputSheet.VisibleOnForm = true;
            // 
            // chbxAnalyzeDigits
            // 
            this.chbxAnalyzeDigits.EnableOnForm = false;
            this.chbxAnalyzeDigits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chbxAnalyzeDigits.Location = new System.Drawing.Point(175, 44);
            this.chbxAnalyzeDigits.Name = "chbxAnalyzeDigits";
            this.chbxAnalyzeDigits.Size = new System.Drawing.Size(144, 16);
            this.chbxAnalyzeDigits.TabIndex = 3;
            this.chbxAnalyzeDigits.Tag = "Digits";
            this.chbxAnalyzeDigits.Text = "Analyze Digits?";
            this.chbxAnalyzeDigits.UseVisualStyleBackColor = true;
            this.chbxAnalyzeDigits.VisibleOnForm = false;
            // 
            // chbxFirstTwoDigits
            // 
            this.chbxFirstTwoDigits.Checked = true;
            this.chbxFirstTwoDigits.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxFirstTwoDigits.EnableOnForm = false;
            this.chbxFirstTwoDigits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chbxFirstTwoDigits.Location = new System.Drawing.Point(175, 22);
            this.chbxFirstTwoDigits.Name = "chbxFirstTwoDigits";
            this.chbxFirstTwoDigits.Size = new System.Drawing.Size(144, 16);
            this.chbxFirstTwoDigits.TabIndex = 2;
            this.chbxFirstTwoDigits.Tag = "Digits";
            this.chbxFirstTwoDigits.Text = "Analyze First Two Digits?";
            this.chbxFirstTwoDigits.UseVisualStyleBackColor = true;
            this.chbxFirstTwoDigits.VisibleOnForm = false;
            // 
            // pbPopulationAssumption
            // 
            this.pbPopulationAssumption.EnableOnForm = false;
            this.pbPopulationAssumption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbPopulationAssumption.Location = new System.Drawing.Point(161, 38);
            this.pbPopulationAssumption.Name = "pbPopulationAssumption";
            this.pbPopulationAssumption.Size = new System.Drawing.Size(16, 16);
            this.pbPopulationAssumption.TabIndex = 122;
            this.pbPopulationAssumption.TabStop = false;
            this.pbPopulationAssumption.Tag = "Digits";
            this.pbPopulationAssumption.VisibleOnForm = false;
            // 
            // chbxExcessAboveZero
            // 
            this.chbxExcessAboveZero.EnableOnForm = false;
            this.chbxExcessAboveZero.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chbxExcessAboveZero.Location = new System.Drawing.Point(324, 44);
            this.chbxExcessAboveZero.Name = "chbxExcessAboveZero";
            this.chbxExcessAboveZero.Size = new System.Drawing.Size(135, 16);
            this.chbxExcessAboveZero.TabIndex = 5;
            this.chbxExcessAboveZero.Tag = "Digits";
            this.chbxExcessAboveZero.Text = "Excess Above Zero?";
            this.chbxExcessAboveZero.UseVisualStyleBackColor = true;
            this.chbxExcessAboveZero.VisibleOnForm = false;
            // 
            // chbxExcessBelowZero
            // 
            this.chbxExcessBelowZero.EnableOnForm = false;
            this.chbxExcessBelowZero.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chbxExcessBelowZero.Location = new System.Drawing.Point(324, 22);
            this.chbxExcessBelowZero.Name = "chbxExcessBelowZero";
            this.chbxExcessBelowZero.Size = new System.Drawing.Size(144, 16);
            this.chbxExcessBelowZero.TabIndex = 4;
            this.chbxExcessBelowZero.Tag = "Digits";
            this.chbxExcessBelowZero.Text = "Excess Below Zero?";
            this.chbxExcessBelowZero.UseVisualStyleBackColor = true;
            this.chbxExcessBelowZero.VisibleOnForm = false;
            // 
            // chbxUseDigitAssumption
            // 
            this.chbxUseDigitAssumption.Checked = true;
            this.chbxUseDigitAssumption.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbxUseDigitAssumption.EnableOnForm = false;
            this.chbxUseDigitAssumption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chbxUseDigitAssumption.Location = new System.Drawing.Point(473, 22);
            this.chbxUseDigitAssumption.Name = "chbxUseDigitAssumption";
            this.chbxUseDigitAssumption.Size = new System.Drawing.Size(296, 16);
            this.chbxUseDigitAssumption.TabIndex = 6;
            this.chbxUseDigitAssumption.Tag = "Assumption";
            this.chbxUseDigitAssumption.Text = "Use Digit Assumption?";
            this.chbxUseDigitAssumption.UseVisualStyleBackColor = true;
            this.chbxUseDigitAssumption.VisibleOnForm = false;
            // 
            // pbDigitAssumption
            // 
            this.pbDigitAssumption.EnableOnForm = false;
            this.pbDigitAssumption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pbDigitAssumption.Location = new System.Drawing.Point(459, 38);
            this.pbDigitAssumption.Name = "pbDigitAssumption";
            this.pbDigitAssumption.Size = new System.Drawing.Size(16, 16);
            this.pbDigitAssumption.TabIndex = 130;
            this.pbDigitAssumption.TabStop = false;
            this.pbDigitAssumption.Tag = "Assumption";
            this.pbDigitAssumption.VisibleOnForm = false;
            // 
            // txtDigitAssumption
            // 
            this.txtDigitAssumption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.txtDigitAssumption.EnableOnForm = true;
            this.txtDigitAssumption.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDigitAssumption.Location = new System.Drawing.Point(654, 42);
            this.txtDigitAssumption.Name = "txtDigitAssumption";
            this.txtDigitAssumption.Size = new System.Drawing.Size(65, 20);
            this.txtDigitAssumption.TabIndex = 8;
            this.txtDigitAssumption.Tag = "Assumption";
            this.txtDigitAssumption.Type = TeamMateVSTO.Model.DataType.Text;
            this.txtDigitAssumption.UseErrorProvider = true;
            this.txtDigitAssumption.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericRequired;
            this.txtDigitAssumption.VisibleOnForm = true;
            // 
            // lblDigitAssumption
            // 
            this.lblDigitAssumption.EnableOnForm = false;
            this.lblDigitAssumption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDigitAssumption.Location = new System.Drawing.Point(498, 46);
            this.lblDigitAssumption.Name = "lblDigitAssumption";
            this.lblDigitAssumption.Size = new System.Drawing.Size(150, 14);
            this.lblDigitAssumption.TabIndex = 7;
            this.lblDigitAssumption.Tag = "Assumption";
            this.lblDigitAssumption.Text = "Expected %:";
            this.lblDigitAssumption.VisibleOnForm = false;
            // 
            // lblPopulation
            // 
            this.lblPopulation.AutoSize = true;
            this.lblPopulation.Enabled = false;
            this.lblPopulation.EnableOnForm = false;
            this.lblPopulation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPopulation.Location = new System.Drawing.Point(139, 80);
            this.lblPopulation.Name = "lblPopulation";
            this.lblPopulation.Size = new System.Drawing.Size(115, 13);
            this.lblPopulation.TabIndex = 134;
            this.lblPopulation.Tag = "Field2";
            this.lblPopulation.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.CalculatedField;
            this.lblPopulation.Text = "Output Value:";
            this.lblPopulation.Visible = false;
            this.lblPopulation.VisibleOnForm = false;
            // 
            // txtPopulationAssumptionLabel
            // 
            this.txtPopulationAssumptionLabel.AutoSize = true;
            this.txtPopulationAssumptionLabel.Enabled = false;
            this.txtPopulationAssumptionLabel.EnableOnForm = false;
            this.txtPopulationAssumptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtPopulationAssumptionLabel.Location = new System.Drawing.Point(237, 80);
            this.txtPopulationAssumptionLabel.Name = "txtPopulationAssumptionLabel";
            this.txtPopulationAssumptionLabel.Size = new System.Drawing.Size(112, 13);
            this.txtPopulationAssumptionLabel.TabIndex = 135;
            this.txtPopulationAssumptionLabel.Tag = "Field3";
            this.txtPopulationAssumptionLabel.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.CalculatedField;
            this.txtPopulationAssumptionLabel.Text = "Population Assumption - ";
            this.txtPopulationAssumptionLabel.Visible = false;
            this.txtPopulationAssumptionLabel.VisibleOnForm = false;
            // 
            // lblPopulationAssumption
            // 
            this.lblPopulationAssumption.AutoSize = true;
            this.lblPopulationAssumption.Enabled = false;
            this.lblPopulationAssumption.EnableOnForm = false;
            this.lblPopulationAssumption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPopulationAssumption.Location = new System.Drawing.Point(316, 80);
            this.lblPopulationAssumption.Name = "lblPopulationAssumption";
            this.lblPopulationAssumption.Size = new System.Drawing.Size(125, 13);
            this.lblPopulationAssumption.TabIndex = 136;
            this.lblPopulationAssumption.Tag = "Field4";
            this.lblPopulationAssumption.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.CalculatedField;
            this.lblPopulationAssumption.Text = "Population Assumption:";
            this.lblPopulationAssumption.Visible = false;
            this.lblPopulationAssumption.VisibleOnForm = false;
            // 
            // lblTestOuputValueAssumption
            // 
            this.lblTestOuputValueAssumption.AutoSize = true;
            this.lblTestOuputValueAssumption.Enabled = false;
            this.lblTestOuputValueAssumption.EnableOnForm = false;
            this.lblTestOuputValueAssumption.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTestOuputValueAssumption.Location = new System.Drawing.Point(479, 67);
            this.lblTestOuputValueAssumption.Name = "lblTestOuputValueAssumption";
            this.lblTestOuputValueAssumption.Size = new System.Drawing.Size(141, 13);
            this.lblTestOuputValueAssumption.TabIndex = 137;
            this.lblTestOuputValueAssumption.Tag = "Sheet2";
            this.lblTestOuputValueAssumption.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.OutputSheet;
            this.lblTestOuputValueAssumption.Text = "Digit Assumption - For Excess:";
            this.lblTestOuputValueAssumption.Visible = false;
            this.lblTestOuputValueAssumption.VisibleOnForm = false;
            // 
            // txtTestOuputValueAssumptionLabel
            // 
            this.txtTestOuputValueAssumptionLabel.AutoSize = true;
            this.txtTestOuputValueAssumptionLabel.Enabled = false;
            this.txtTestOuputValueAssumptionLabel.EnableOnForm = false;
            this.txtTestOuputValueAssumptionLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtTestOuputValueAssumptionLabel.Location = new System.Drawing.Point(611, 74);
            this.txtTestOuputValueAssumptionLabel.Name = "txtTestOuputValueAssumptionLabel";
            this.txtTestOuputValueAssumptionLabel.Size = new System.Drawing.Size(138, 13);
            this.txtTestOuputValueAssumptionLabel.TabIndex = 138;
            this.txtTestOuputValueAssumptionLabel.Tag = "Sheet3";
            this.txtTestOuputValueAssumptionLabel.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.OutputSheet;
            this.txtTestOuputValueAssumptionLabel.Text = "Digit Assumption - Label:";
            this.txtTestOuputValueAssumptionLabel.Visible = false;
            this.txtTestOuputValueAssumptionLabel.VisibleOnForm = false;
            // 
            // lblPopulationAssumption2010
            // 
            this.lblPopulationAssumption2010.AutoSize = true;
            this.lblPopulationAssumption2010.Enabled = false;
            this.lblPopulationAssumption2010.EnableOnForm = false;
            this.lblPopulationAssumption2010.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPopulationAssumption2010.Location = new System.Drawing.Point(711, 80);
            this.lblPopulationAssumption2010.Name = "lblPopulationAssumption2010";
            this.lblPopulationAssumption2010.Size = new System.Drawing.Size(146, 13);
            this.lblPopulationAssumption2010.TabIndex = 139;
            this.lblPopulationAssumption2010.Tag = "Sheet4";
            this.lblPopulationAssumption2010.TestTypeControl = TeamMateVSTO.Controls.OwnControlTestType.OutputSheet;
            this.lblPopulationAssumption2010.Text = "Population Assumption - 2010:";
            this.lblPopulationAssumption2010.Visible = false;
            this.lblPopulationAssumption2010.VisibleOnForm = false;
            // 
            // rbOption
            // 
            this.rbOption.Checked = true;
            this.rbOption.EnableOnForm = true;
            this.rbOption.Location = new System.Drawing.Point(727, 13);
            this.rbOption.Name = "rbOption";
            this.rbOption.Size = new System.Drawing.Size(118, 17);
            this.rbOption.TabIndex = 140;
            this.rbOption.TabStop = true;
            this.rbOption.Tag = "Field2";
            this.rbOption.TestVisibleCaption = TeamMateVSTO.Controls.OwnControlTestVisible.False;
            this.rbOption.Text = "Option";
            this.rbOption.UseVisualStyleBackColor = true;
            this.rbOption.Visible = false;
            this.rbOption.VisibleOnForm = true;
            // 
            // BenfordTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 96);
            this.Controls.Add(this.rbOption);
            this.Controls.Add(this.lblPopulationAssumption2010);
            this.Controls.Add(this.txtTestOuputValueAssumptionLabel);
            this.Controls.Add(this.lblTestOuputValueAssumption);
            this.Controls.Add(this.lblPopulationAssumption);
            this.Controls.Add(this.txtPopulationAssumptionLabel);
            this.Controls.Add(this.lblPopulation);
            this.Controls.Add(this.txtDigitAssumption);
            this.Controls.Add(this.lblDigitAssumption);
            this.Controls.Add(this.chbxUseDigitAssumption);
            this.Controls.Add(this.pbDigitAssumption);
            this.Controls.Add(this.chbxExcessAboveZero);
            this.Controls.Add(this.chbxExcessBelowZero);
            this.Controls.Add(this.chbxAnalyzeDigits);
            this.Controls.Add(this.chbxFirstTwoDigits);
            this.Controls.Add(this.pbPopulationAssumption);
            this.Controls.Add(this.cmbOutputSheet);
            this.Controls.Add(this.lblDigitAssumptionLabel);
            this.Controls.Add(this.txtDigitAssumptionLabel);
            this.Controls.Add(this.pbOutputSheet);
            this.Controls.Add(this.lblOutputSheet);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BenfordTest";
            this.Text = "Edit Test";
            ((System.ComponentModel.ISupportInitialize)(this.pbOutputSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPopulationAssumption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDigitAssumption)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private TeamMateVSTO.Controls.OwnLabel lblOutputSheet;
        private TeamMateVSTO.Controls.OwnPictureBox pbOutputSheet;
        private TeamMateVSTO.Controls.OwnLabel txtDigitAssumptionLabel;
        private TeamMateVSTO.Controls.OwnLabel lblDigitAssumptionLabel;
        private TeamMateVSTO.Controls.OwnComboBox cmbOutputSheet;
        private TeamMateVSTO.Controls.OwnCheckBox chbxAnalyzeDigits;
        private TeamMateVSTO.Controls.OwnCheckBox chbxFirstTwoDigits;
        private TeamMateVSTO.Controls.OwnPictureBox pbPopulationAssumption;
        private TeamMateVSTO.Controls.OwnCheckBox chbxExcessAboveZero;
        private TeamMateVSTO.Controls.OwnCheckBox chbxExcessBelowZero;
        private TeamMateVSTO.Controls.OwnCheckBox chbxUseDigitAssumption;
        private TeamMateVSTO.Controls.OwnPictureBox pbDigitAssumption;
        private TeamMateVSTO.Controls.OwnTextBox txtDigitAssumption;
        private TeamMateVSTO.Controls.OwnLabel lblDigitAssumption;
        private TeamMateVSTO.Controls.OwnLabel lblPopulation;
        private TeamMateVSTO.Controls.OwnLabel txtPopulationAssumptionLabel;
        private TeamMateVSTO.Controls.OwnLabel lblPopulationAssumption;
        private TeamMateVSTO.Controls.OwnLabel lblTestOuputValueAssumption;
        private TeamMateVSTO.Controls.OwnLabel txtTestOuputValueAssumptionLabel;
        private TeamMateVSTO.Controls.OwnLabel lblPopulationAssumption2010;
        /// <summary>
        /// rbOption is created and added to the form, but the constructor copies it into no other
        /// field.
        /// </summary>
        private TeamMateVSTO.Controls.OwnRadioButton rbOption;
    }
}
