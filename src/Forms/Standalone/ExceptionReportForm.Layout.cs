using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
	public partial class ExceptionReportForm : BaseForm
	{
		/// <summary>
		/// Positions, sizes and texts come from the form's resources, keyed by each control's Name.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ExceptionReportForm));
			this.doneButton = new Button();
			this.cancelButton = new Button();
			this.enterDatesLabel = new Label();
			this.condition3JoinGroupBox = new Panel();
			this.condition3FirstRadioButton = new RadioButton();
			this.condition3SecondRadioButton = new RadioButton();
			this.condition3DefaultRadioButton = new RadioButton();
			this.condition2JoinPanel = new Panel();
			this.condition2DefaultRadioButton = new RadioButton();
			this.condition2FirstRadioButton = new RadioButton();
			this.condition2SecondRadioButton = new RadioButton();
			this.inputColumn1ComboBox = new OwnComboBox();
			this.condition3GroupBox = new OwnGroupBox();
			this.panel3 = new Panel();
			this.value3RadioButton = new RadioButton();
			this.column3RadioButton = new RadioButton();
			this.dates3RadioButton = new RadioButton();
			this.specificDatesButton3 = new OwnSpecificDatesButton();
			this.inputColumn3ComboBox = new OwnComboBox();
			this.inputValue3TextBox = new OwnTextBox();
			this.inputValueFrom3TextBox = new OwnTextBox();
			this.rangeSeparator3Label = new Label();
			this.action3ComboBox = new OwnComboBox();
			this.column3ComboBox = new OwnComboBox();
			this.inputValueTo3TextBox = new OwnTextBox();
			this.qUFD8teYnv = new Label();
			this.RhCDVGJ4Sf = new Label();
			this.condition2Panel = new OwnGroupBox();
			this.panel2 = new Panel();
			this.value2RadioButton = new RadioButton();
			this.column2RadioButton = new RadioButton();
			this.dates2RadioButton = new RadioButton();
			this.specificDatesButton2 = new OwnSpecificDatesButton();
			this.inputColumn2ComboBox = new OwnComboBox();
			this.inputValue2TextBox = new OwnTextBox();
			this.inputValueFrom2TextBox = new OwnTextBox();
			this.rangeSeparator2Label = new Label();
			this.action2ComboBox = new OwnComboBox();
			this.column2ComboBox = new OwnComboBox();
			this.inputValueTo2TextBox = new OwnTextBox();
			this.DAvDuJL0al = new Label();
			this.vKkD0gmWpG = new Label();
			this.specificDatesButton1 = new OwnSpecificDatesButton();
			this.condition1Panel = new OwnGroupBox();
			this.panel1 = new Panel();
			this.value1RadioButton = new RadioButton();
			this.column1RadioButton = new RadioButton();
			this.dates1RadioButton = new RadioButton();
			this.inputValue1TextBox = new OwnTextBox();
			this.inputValueFrom1TextBox = new OwnTextBox();
			this.rangeSeparator1Label = new Label();
			this.inputValueTo1TextBox = new OwnTextBox();
			this.action1ComboBox = new OwnComboBox();
			this.column1ComboBox = new OwnComboBox();
			this.PkBDxGnb7L = new Label();
			this.OluDYNm0sQ = new Label();
			this.ownCheckBox1 = new OwnCheckBox();
			this.ownTooltipLabel1 = new OwnTooltipLabel();
			this.condition3JoinGroupBox.SuspendLayout();
			this.condition2JoinPanel.SuspendLayout();
			this.condition3GroupBox.SuspendLayout();
			this.panel3.SuspendLayout();
			this.condition2Panel.SuspendLayout();
			this.panel2.SuspendLayout();
			this.condition1Panel.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			//
			// doneButton
			//
			resources.ApplyResources(this.doneButton, "oDPDo9BBkN");
			this.doneButton.DialogResult = DialogResult.OK;
			this.doneButton.Name = "oDPDo9BBkN";
			this.doneButton.UseVisualStyleBackColor = true;
			this.doneButton.Click += new EventHandler(this.OnDoneButtonClick);
			//
			// cancelButton
			//
			resources.ApplyResources(this.cancelButton, "gw6D38kQHP");
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Name = "gw6D38kQHP";
			this.cancelButton.UseVisualStyleBackColor = true;
			//
			// enterDatesLabel
			//
			resources.ApplyResources(this.enterDatesLabel, "f4ZDk8tmtt");
			this.enterDatesLabel.Name = "f4ZDk8tmtt";
			this.enterDatesLabel.Click += new EventHandler(this.dateFormatLabel_Click);
			//
			// condition3JoinGroupBox
			//
			this.condition3JoinGroupBox.Controls.Add(this.condition3FirstRadioButton);
			this.condition3JoinGroupBox.Controls.Add(this.condition3SecondRadioButton);
			this.condition3JoinGroupBox.Controls.Add(this.condition3DefaultRadioButton);
			resources.ApplyResources(this.condition3JoinGroupBox, "DI0DC6WvDU");
			this.condition3JoinGroupBox.Name = "DI0DC6WvDU";
			//
			// condition3FirstRadioButton
			//
			resources.ApplyResources(this.condition3FirstRadioButton, "JUvDG65Y2U");
			this.condition3FirstRadioButton.Name = "JUvDG65Y2U";
			this.condition3FirstRadioButton.UseVisualStyleBackColor = true;
			this.condition3FirstRadioButton.CheckedChanged += new EventHandler(this.OnCondition3RadioButtonCheckedChanged);
			//
			// condition3SecondRadioButton
			//
			resources.ApplyResources(this.condition3SecondRadioButton, "EDKDAV8DbR");
			this.condition3SecondRadioButton.Name = "EDKDAV8DbR";
			this.condition3SecondRadioButton.UseVisualStyleBackColor = true;
			this.condition3SecondRadioButton.CheckedChanged += new EventHandler(this.OnCondition3RadioButtonCheckedChanged);
			//
			// condition3DefaultRadioButton
			//
			this.condition3DefaultRadioButton.Checked = true;
			resources.ApplyResources(this.condition3DefaultRadioButton, "KjyDwUkC5Q");
			this.condition3DefaultRadioButton.Name = "KjyDwUkC5Q";
			this.condition3DefaultRadioButton.TabStop = true;
			this.condition3DefaultRadioButton.UseVisualStyleBackColor = true;
			this.condition3DefaultRadioButton.CheckedChanged += new EventHandler(this.OnCondition3RadioButtonCheckedChanged);
			//
			// condition2JoinPanel
			//
			this.condition2JoinPanel.Controls.Add(this.condition2DefaultRadioButton);
			this.condition2JoinPanel.Controls.Add(this.condition2FirstRadioButton);
			this.condition2JoinPanel.Controls.Add(this.condition2SecondRadioButton);
			resources.ApplyResources(this.condition2JoinPanel, "lXdDPY9KbN");
			this.condition2JoinPanel.Name = "lXdDPY9KbN";
			//
			// condition2DefaultRadioButton
			//
			this.condition2DefaultRadioButton.Checked = true;
			resources.ApplyResources(this.condition2DefaultRadioButton, "t2ZD7BF6SF");
			this.condition2DefaultRadioButton.Name = "t2ZD7BF6SF";
			this.condition2DefaultRadioButton.TabStop = true;
			this.condition2DefaultRadioButton.UseVisualStyleBackColor = true;
			this.condition2DefaultRadioButton.CheckedChanged += new EventHandler(this.OnCondition2RadioButtonCheckedChanged);
			//
			// condition2FirstRadioButton
			//
			resources.ApplyResources(this.condition2FirstRadioButton, "Rp0DSN0uD4");
			this.condition2FirstRadioButton.Name = "Rp0DSN0uD4";
			this.condition2FirstRadioButton.UseVisualStyleBackColor = true;
			this.condition2FirstRadioButton.CheckedChanged += new EventHandler(this.OnCondition2RadioButtonCheckedChanged);
			//
			// condition2SecondRadioButton
			//
			resources.ApplyResources(this.condition2SecondRadioButton, "ckTDLUCHr3");
			this.condition2SecondRadioButton.Name = "ckTDLUCHr3";
			this.condition2SecondRadioButton.UseVisualStyleBackColor = true;
			this.condition2SecondRadioButton.CheckedChanged += new EventHandler(this.OnCondition2RadioButtonCheckedChanged);
			//
			// inputColumn1ComboBox
			//
			resources.ApplyResources(this.inputColumn1ComboBox, "DT6DObgM7o");
			this.inputColumn1ComboBox.CheckEnableStatus = true;
			this.inputColumn1ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
			this.inputColumn1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.inputColumn1ComboBox.EnableOnForm = true;
			this.inputColumn1ComboBox.FormattingEnabled = true;
			this.inputColumn1ComboBox.Name = "DT6DObgM7o";
			this.inputColumn1ComboBox.NeedApplyFilter = false;
			this.inputColumn1ComboBox.VisibleOnForm = true;
			this.inputColumn1ComboBox.SelectedIndexChanged += new EventHandler(this.OnInputColumnComboBoxSelectedIndexChanged);
			//
			// condition3GroupBox
			//
			this.condition3GroupBox.Controls.Add(this.panel3);
			this.condition3GroupBox.Controls.Add(this.specificDatesButton3);
			this.condition3GroupBox.Controls.Add(this.inputColumn3ComboBox);
			this.condition3GroupBox.Controls.Add(this.inputValue3TextBox);
			this.condition3GroupBox.Controls.Add(this.inputValueFrom3TextBox);
			this.condition3GroupBox.Controls.Add(this.rangeSeparator3Label);
			this.condition3GroupBox.Controls.Add(this.action3ComboBox);
			this.condition3GroupBox.Controls.Add(this.column3ComboBox);
			this.condition3GroupBox.Controls.Add(this.inputValueTo3TextBox);
			this.condition3GroupBox.Controls.Add(this.qUFD8teYnv);
			this.condition3GroupBox.Controls.Add(this.RhCDVGJ4Sf);
			this.condition3GroupBox.EnableOnForm = false;
			resources.ApplyResources(this.condition3GroupBox, "MGtDF4gHFS");
			this.condition3GroupBox.Name = "MGtDF4gHFS";
			this.condition3GroupBox.TabStop = false;
			this.condition3GroupBox.VisibleOnForm = false;
			//
			// panel3
			//
			this.panel3.Controls.Add(this.value3RadioButton);
			this.panel3.Controls.Add(this.column3RadioButton);
			this.panel3.Controls.Add(this.dates3RadioButton);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			//
			// value3RadioButton
			//
			this.value3RadioButton.Checked = true;
			resources.ApplyResources(this.value3RadioButton, "rgwDnMD5bD");
			this.value3RadioButton.Name = "rgwDnMD5bD";
			this.value3RadioButton.TabStop = true;
			this.value3RadioButton.UseVisualStyleBackColor = true;
			this.value3RadioButton.CheckedChanged += new EventHandler(this.OnValuesOrColumnRadioButtonCheckedChanged);
			//
			// column3RadioButton
			//
			resources.ApplyResources(this.column3RadioButton, "xINDKjeqFx");
			this.column3RadioButton.Name = "xINDKjeqFx";
			this.column3RadioButton.UseVisualStyleBackColor = true;
			this.column3RadioButton.CheckedChanged += new EventHandler(this.OnValuesOrColumnRadioButtonCheckedChanged);
			//
			// dates3RadioButton
			//
			resources.ApplyResources(this.dates3RadioButton, "GXND5Vi3gq");
			this.dates3RadioButton.Name = "GXND5Vi3gq";
			this.dates3RadioButton.UseVisualStyleBackColor = true;
			this.dates3RadioButton.CheckedChanged += new EventHandler(this.OnValuesOrColumnRadioButtonCheckedChanged);
			//
			// specificDatesButton3
			//
			resources.ApplyResources(this.specificDatesButton3, "csjDdQOuAh");
			this.specificDatesButton3.BackColor = Color.FromArgb(255, 128, 128);
			this.specificDatesButton3.CaptionDatesDefine = null;
			this.specificDatesButton3.CaptionDatesDefined = null;
			this.specificDatesButton3.CustomBackColor = Color.FromArgb(255, 128, 128);
			this.specificDatesButton3.EnableOnForm = false;
			this.specificDatesButton3.Name = "csjDdQOuAh";
			this.specificDatesButton3.UseVisualStyleBackColor = false;
			this.specificDatesButton3.VisibleOnForm = false;
			//
			// inputColumn3ComboBox
			//
			resources.ApplyResources(this.inputColumn3ComboBox, "gVDDjqFJ72");
			this.inputColumn3ComboBox.CheckEnableStatus = true;
			this.inputColumn3ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
			this.inputColumn3ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.inputColumn3ComboBox.EnableOnForm = true;
			this.inputColumn3ComboBox.FormattingEnabled = true;
			this.inputColumn3ComboBox.Name = "gVDDjqFJ72";
			this.inputColumn3ComboBox.NeedApplyFilter = false;
			this.inputColumn3ComboBox.VisibleOnForm = true;
			this.inputColumn3ComboBox.SelectedIndexChanged += new EventHandler(this.OnInputColumnComboBoxSelectedIndexChanged);
			//
			// inputValue3TextBox
			//
			resources.ApplyResources(this.inputValue3TextBox, "FusDQhDvkE");
			this.inputValue3TextBox.BackColor = Color.FromArgb(255, 128, 128);
			this.inputValue3TextBox.EnableOnForm = true;
			this.inputValue3TextBox.ForeColor = SystemColors.WindowText;
			this.inputValue3TextBox.Name = "FusDQhDvkE";
			this.inputValue3TextBox.Type = DataType.Text;
			this.inputValue3TextBox.UseErrorProvider = true;
			this.inputValue3TextBox.VisibleOnForm = true;
			this.inputValue3TextBox.TextChanged += new EventHandler(this.OnInputValueTextBoxTextChanged);
			//
			// inputValueFrom3TextBox
			//
			resources.ApplyResources(this.inputValueFrom3TextBox, "GL6DrXwdyv");
			this.inputValueFrom3TextBox.BackColor = Color.FromArgb(255, 128, 128);
			this.inputValueFrom3TextBox.EnableOnForm = true;
			this.inputValueFrom3TextBox.ForeColor = SystemColors.WindowText;
			this.inputValueFrom3TextBox.Name = "GL6DrXwdyv";
			this.inputValueFrom3TextBox.Type = DataType.Text;
			this.inputValueFrom3TextBox.UseErrorProvider = true;
			this.inputValueFrom3TextBox.VisibleOnForm = true;
			this.inputValueFrom3TextBox.TextChanged += new EventHandler(this.OnInputValueFromOrToTextBoxTextChanged);
			//
			// rangeSeparator3Label
			//
			resources.ApplyResources(this.rangeSeparator3Label, "xKMDlQyBbk");
			this.rangeSeparator3Label.Name = "xKMDlQyBbk";
			//
			// action3ComboBox
			//
			resources.ApplyResources(this.action3ComboBox, "vFFDtcpq73");
			this.action3ComboBox.CheckEnableStatus = true;
			this.action3ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
			this.action3ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.action3ComboBox.EnableOnForm = true;
			this.action3ComboBox.FormattingEnabled = true;
			this.action3ComboBox.Name = "vFFDtcpq73";
			this.action3ComboBox.NeedApplyFilter = false;
			this.action3ComboBox.VisibleOnForm = true;
			this.action3ComboBox.SelectedIndexChanged += new EventHandler(this.OnActionComboBoxSelectedIndexChanged);
			//
			// column3ComboBox
			//
			resources.ApplyResources(this.column3ComboBox, "JPdDcgYPma");
			this.column3ComboBox.CheckEnableStatus = true;
			this.column3ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
			this.column3ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.column3ComboBox.EnableOnForm = true;
			this.column3ComboBox.FormattingEnabled = true;
			this.column3ComboBox.Name = "JPdDcgYPma";
			this.column3ComboBox.NeedApplyFilter = false;
			this.column3ComboBox.VisibleOnForm = true;
			this.column3ComboBox.SelectedIndexChanged += new EventHandler(this.OnColumnComboBoxSelectedIndexChanged);
			//
			// inputValueTo3TextBox
			//
			resources.ApplyResources(this.inputValueTo3TextBox, "pWwDqfVv9o");
			this.inputValueTo3TextBox.BackColor = Color.FromArgb(255, 128, 128);
			this.inputValueTo3TextBox.EnableOnForm = true;
			this.inputValueTo3TextBox.ForeColor = SystemColors.WindowText;
			this.inputValueTo3TextBox.Name = "pWwDqfVv9o";
			this.inputValueTo3TextBox.Type = DataType.Text;
			this.inputValueTo3TextBox.UseErrorProvider = true;
			this.inputValueTo3TextBox.VisibleOnForm = true;
			this.inputValueTo3TextBox.TextChanged += new EventHandler(this.OnInputValueFromOrToTextBoxTextChanged);
			//
			// qUFD8teYnv
			//
			resources.ApplyResources(this.qUFD8teYnv, "qUFD8teYnv");
			this.qUFD8teYnv.Name = "qUFD8teYnv";
			//
			// RhCDVGJ4Sf
			//
			resources.ApplyResources(this.RhCDVGJ4Sf, "RhCDVGJ4Sf");
			this.RhCDVGJ4Sf.Name = "RhCDVGJ4Sf";
			//
			// condition2Panel
			//
			this.condition2Panel.Controls.Add(this.panel2);
			this.condition2Panel.Controls.Add(this.specificDatesButton2);
			this.condition2Panel.Controls.Add(this.inputColumn2ComboBox);
			this.condition2Panel.Controls.Add(this.inputValue2TextBox);
			this.condition2Panel.Controls.Add(this.inputValueFrom2TextBox);
			this.condition2Panel.Controls.Add(this.rangeSeparator2Label);
			this.condition2Panel.Controls.Add(this.action2ComboBox);
			this.condition2Panel.Controls.Add(this.column2ComboBox);
			this.condition2Panel.Controls.Add(this.inputValueTo2TextBox);
			this.condition2Panel.Controls.Add(this.DAvDuJL0al);
			this.condition2Panel.Controls.Add(this.vKkD0gmWpG);
			this.condition2Panel.EnableOnForm = false;
			resources.ApplyResources(this.condition2Panel, "CgJDWyGwdd");
			this.condition2Panel.Name = "CgJDWyGwdd";
			this.condition2Panel.TabStop = false;
			this.condition2Panel.VisibleOnForm = false;
			//
			// panel2
			//
			this.panel2.Controls.Add(this.value2RadioButton);
			this.panel2.Controls.Add(this.column2RadioButton);
			this.panel2.Controls.Add(this.dates2RadioButton);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			//
			// value2RadioButton
			//
			this.value2RadioButton.Checked = true;
			resources.ApplyResources(this.value2RadioButton, "RZSD1YNexU");
			this.value2RadioButton.Name = "RZSD1YNexU";
			this.value2RadioButton.TabStop = true;
			this.value2RadioButton.UseVisualStyleBackColor = true;
			this.value2RadioButton.CheckedChanged += new EventHandler(this.OnValuesOrColumnRadioButtonCheckedChanged);
			//
			// column2RadioButton
			//
			resources.ApplyResources(this.column2RadioButton, "tp7DEtxLCS");
			this.column2RadioButton.Name = "tp7DEtxLCS";
			this.column2RadioButton.UseVisualStyleBackColor = true;
			this.column2RadioButton.CheckedChanged += new EventHandler(this.OnValuesOrColumnRadioButtonCheckedChanged);
			//
			// dates2RadioButton
			//
			resources.ApplyResources(this.dates2RadioButton, "HcjDDAD55G");
			this.dates2RadioButton.Name = "HcjDDAD55G";
			this.dates2RadioButton.UseVisualStyleBackColor = true;
			this.dates2RadioButton.CheckedChanged += new EventHandler(this.OnValuesOrColumnRadioButtonCheckedChanged);
			//
			// specificDatesButton2
			//
			resources.ApplyResources(this.specificDatesButton2, "kODDUiY7QC");
			this.specificDatesButton2.BackColor = Color.FromArgb(255, 128, 128);
			this.specificDatesButton2.CaptionDatesDefine = null;
			this.specificDatesButton2.CaptionDatesDefined = null;
			this.specificDatesButton2.CustomBackColor = Color.FromArgb(255, 128, 128);
			this.specificDatesButton2.EnableOnForm = false;
			this.specificDatesButton2.Name = "kODDUiY7QC";
			this.specificDatesButton2.UseVisualStyleBackColor = false;
			this.specificDatesButton2.VisibleOnForm = false;
			//
			// inputColumn2ComboBox
			//
			resources.ApplyResources(this.inputColumn2ComboBox, "bRmDM6Zgdx");
			this.inputColumn2ComboBox.CheckEnableStatus = true;
			this.inputColumn2ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
			this.inputColumn2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.inputColumn2ComboBox.EnableOnForm = true;
			this.inputColumn2ComboBox.FormattingEnabled = true;
			this.inputColumn2ComboBox.Name = "bRmDM6Zgdx";
			this.inputColumn2ComboBox.NeedApplyFilter = false;
			this.inputColumn2ComboBox.VisibleOnForm = true;
			this.inputColumn2ComboBox.SelectedIndexChanged += new EventHandler(this.OnInputColumnComboBoxSelectedIndexChanged);
			//
			// inputValue2TextBox
			//
			resources.ApplyResources(this.inputValue2TextBox, "i8QDec7vun");
			this.inputValue2TextBox.BackColor = Color.FromArgb(255, 128, 128);
			this.inputValue2TextBox.EnableOnForm = true;
			this.inputValue2TextBox.ForeColor = SystemColors.WindowText;
			this.inputValue2TextBox.Name = "i8QDec7vun";
			this.inputValue2TextBox.Type = DataType.Text;
			this.inputValue2TextBox.UseErrorProvider = true;
			this.inputValue2TextBox.VisibleOnForm = true;
			this.inputValue2TextBox.TextChanged += new EventHandler(this.OnInputValueTextBoxTextChanged);
			//
			// inputValueFrom2TextBox
			//
			resources.ApplyResources(this.inputValueFrom2TextBox, "AyQDR9GZlU");
			this.inputValueFrom2TextBox.BackColor = Color.FromArgb(255, 128, 128);
			this.inputValueFrom2TextBox.EnableOnForm = true;
			this.inputValueFrom2TextBox.ForeColor = SystemColors.WindowText;
			this.inputValueFrom2TextBox.Name = "AyQDR9GZlU";
			this.inputValueFrom2TextBox.Type = DataType.Text;
			this.inputValueFrom2TextBox.UseErrorProvider = true;
			this.inputValueFrom2TextBox.VisibleOnForm = true;
			this.inputValueFrom2TextBox.TextChanged += new EventHandler(this.OnInputValueFromOrToTextBoxTextChanged);
			//
			// rangeSeparator2Label
			//
			resources.ApplyResources(this.rangeSeparator2Label, "yBFDme9Jau");
			this.rangeSeparator2Label.Name = "yBFDme9Jau";
			//
			// action2ComboBox
			//
			resources.ApplyResources(this.action2ComboBox, "yywDaahscG");
			this.action2ComboBox.CheckEnableStatus = true;
			this.action2ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
			this.action2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.action2ComboBox.EnableOnForm = true;
			this.action2ComboBox.FormattingEnabled = true;
			this.action2ComboBox.Name = "yywDaahscG";
			this.action2ComboBox.NeedApplyFilter = false;
			this.action2ComboBox.VisibleOnForm = true;
			this.action2ComboBox.SelectedIndexChanged += new EventHandler(this.OnActionComboBoxSelectedIndexChanged);
			//
			// column2ComboBox
			//
			resources.ApplyResources(this.column2ComboBox, "LmaDTCHwsu");
			this.column2ComboBox.CheckEnableStatus = true;
			this.column2ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
			this.column2ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.column2ComboBox.EnableOnForm = true;
			this.column2ComboBox.FormattingEnabled = true;
			this.column2ComboBox.Name = "LmaDTCHwsu";
			this.column2ComboBox.NeedApplyFilter = false;
			this.column2ComboBox.VisibleOnForm = true;
			this.column2ComboBox.SelectedIndexChanged += new EventHandler(this.OnColumnComboBoxSelectedIndexChanged);
			//
			// inputValueTo2TextBox
			//
			resources.ApplyResources(this.inputValueTo2TextBox, "KaKDsIogm4");
			this.inputValueTo2TextBox.BackColor = Color.FromArgb(255, 128, 128);
			this.inputValueTo2TextBox.EnableOnForm = true;
			this.inputValueTo2TextBox.ForeColor = SystemColors.WindowText;
			this.inputValueTo2TextBox.Name = "KaKDsIogm4";
			this.inputValueTo2TextBox.Type = DataType.Text;
			this.inputValueTo2TextBox.UseErrorProvider = true;
			this.inputValueTo2TextBox.VisibleOnForm = true;
			this.inputValueTo2TextBox.TextChanged += new EventHandler(this.OnInputValueFromOrToTextBoxTextChanged);
			//
			// DAvDuJL0al
			//
			resources.ApplyResources(this.DAvDuJL0al, "DAvDuJL0al");
			this.DAvDuJL0al.Name = "DAvDuJL0al";
			//
			// vKkD0gmWpG
			//
			resources.ApplyResources(this.vKkD0gmWpG, "vKkD0gmWpG");
			this.vKkD0gmWpG.Name = "vKkD0gmWpG";
			//
			// specificDatesButton1
			//
			resources.ApplyResources(this.specificDatesButton1, "LXCDiN7tcb");
			this.specificDatesButton1.BackColor = Color.FromArgb(255, 128, 128);
			this.specificDatesButton1.CaptionDatesDefine = null;
			this.specificDatesButton1.CaptionDatesDefined = null;
			this.specificDatesButton1.CustomBackColor = Color.FromArgb(255, 128, 128);
			this.specificDatesButton1.EnableOnForm = false;
			this.specificDatesButton1.Name = "LXCDiN7tcb";
			this.specificDatesButton1.UseVisualStyleBackColor = false;
			this.specificDatesButton1.VisibleOnForm = false;
			//
			// condition1Panel
			//
			this.condition1Panel.Controls.Add(this.panel1);
			this.condition1Panel.Controls.Add(this.inputColumn1ComboBox);
			this.condition1Panel.Controls.Add(this.specificDatesButton1);
			this.condition1Panel.Controls.Add(this.inputValue1TextBox);
			this.condition1Panel.Controls.Add(this.inputValueFrom1TextBox);
			this.condition1Panel.Controls.Add(this.rangeSeparator1Label);
			this.condition1Panel.Controls.Add(this.inputValueTo1TextBox);
			this.condition1Panel.Controls.Add(this.action1ComboBox);
			this.condition1Panel.Controls.Add(this.column1ComboBox);
			this.condition1Panel.Controls.Add(this.PkBDxGnb7L);
			this.condition1Panel.Controls.Add(this.OluDYNm0sQ);
			this.condition1Panel.EnableOnForm = false;
			resources.ApplyResources(this.condition1Panel, "b9PDBIEIR7");
			this.condition1Panel.Name = "b9PDBIEIR7";
			this.condition1Panel.TabStop = false;
			this.condition1Panel.VisibleOnForm = false;
			//
			// panel1
			//
			this.panel1.Controls.Add(this.value1RadioButton);
			this.panel1.Controls.Add(this.column1RadioButton);
			this.panel1.Controls.Add(this.dates1RadioButton);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			//
			// value1RadioButton
			//
			this.value1RadioButton.Checked = true;
			resources.ApplyResources(this.value1RadioButton, "HfPDH5xx3F");
			this.value1RadioButton.Name = "HfPDH5xx3F";
			this.value1RadioButton.TabStop = true;
			this.value1RadioButton.UseVisualStyleBackColor = true;
			this.value1RadioButton.CheckedChanged += new EventHandler(this.OnValuesOrColumnRadioButtonCheckedChanged);
			//
			// column1RadioButton
			//
			resources.ApplyResources(this.column1RadioButton, "ImRDIus2Vp");
			this.column1RadioButton.Name = "ImRDIus2Vp";
			this.column1RadioButton.UseVisualStyleBackColor = true;
			this.column1RadioButton.CheckedChanged += new EventHandler(this.OnValuesOrColumnRadioButtonCheckedChanged);
			//
			// dates1RadioButton
			//
			resources.ApplyResources(this.dates1RadioButton, "OjuDgHZ9DL");
			this.dates1RadioButton.Name = "OjuDgHZ9DL";
			this.dates1RadioButton.UseVisualStyleBackColor = true;
			this.dates1RadioButton.CheckedChanged += new EventHandler(this.OnValuesOrColumnRadioButtonCheckedChanged);
			//
			// inputValue1TextBox
			//
			resources.ApplyResources(this.inputValue1TextBox, "uWgDfyjMM8");
			this.inputValue1TextBox.BackColor = Color.FromArgb(255, 128, 128);
			this.inputValue1TextBox.EnableOnForm = true;
			this.inputValue1TextBox.ForeColor = SystemColors.WindowText;
			this.inputValue1TextBox.Name = "uWgDfyjMM8";
			this.inputValue1TextBox.Type = DataType.Text;
			this.inputValue1TextBox.UseErrorProvider = true;
			this.inputValue1TextBox.VisibleOnForm = true;
			this.inputValue1TextBox.TextChanged += new EventHandler(this.OnInputValueTextBoxTextChanged);
			//
			// inputValueFrom1TextBox
			//
			resources.ApplyResources(this.inputValueFrom1TextBox, "iBTDy7SdhY");
			this.inputValueFrom1TextBox.BackColor = Color.FromArgb(255, 128, 128);
			this.inputValueFrom1TextBox.EnableOnForm = true;
			this.inputValueFrom1TextBox.ForeColor = SystemColors.WindowText;
			this.inputValueFrom1TextBox.Name = "iBTDy7SdhY";
			this.inputValueFrom1TextBox.Type = DataType.Text;
			this.inputValueFrom1TextBox.UseErrorProvider = true;
			this.inputValueFrom1TextBox.VisibleOnForm = true;
			this.inputValueFrom1TextBox.TextChanged += new EventHandler(this.OnInputValueFromOrToTextBoxTextChanged);
			//
			// rangeSeparator1Label
			//
			resources.ApplyResources(this.rangeSeparator1Label, "U79DprvQQ6");
			this.rangeSeparator1Label.Name = "U79DprvQQ6";
			//
			// inputValueTo1TextBox
			//
			resources.ApplyResources(this.inputValueTo1TextBox, "DakD6DKxwC");
			this.inputValueTo1TextBox.BackColor = Color.FromArgb(255, 128, 128);
			this.inputValueTo1TextBox.EnableOnForm = true;
			this.inputValueTo1TextBox.ForeColor = SystemColors.WindowText;
			this.inputValueTo1TextBox.Name = "DakD6DKxwC";
			this.inputValueTo1TextBox.Type = DataType.Text;
			this.inputValueTo1TextBox.UseErrorProvider = true;
			this.inputValueTo1TextBox.VisibleOnForm = true;
			this.inputValueTo1TextBox.TextChanged += new EventHandler(this.OnInputValueFromOrToTextBoxTextChanged);
			//
			// action1ComboBox
			//
			resources.ApplyResources(this.action1ComboBox, "vOKDvqFon0");
			this.action1ComboBox.CheckEnableStatus = true;
			this.action1ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
			this.action1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.action1ComboBox.EnableOnForm = true;
			this.action1ComboBox.FormattingEnabled = true;
			this.action1ComboBox.Name = "vOKDvqFon0";
			this.action1ComboBox.NeedApplyFilter = false;
			this.action1ComboBox.VisibleOnForm = true;
			this.action1ComboBox.SelectedIndexChanged += new EventHandler(this.OnActionComboBoxSelectedIndexChanged);
			//
			// column1ComboBox
			//
			resources.ApplyResources(this.column1ComboBox, "xV0D4QN4nT");
			this.column1ComboBox.CheckEnableStatus = true;
			this.column1ComboBox.DrawMode = DrawMode.OwnerDrawFixed;
			this.column1ComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.column1ComboBox.EnableOnForm = true;
			this.column1ComboBox.FormattingEnabled = true;
			this.column1ComboBox.Name = "xV0D4QN4nT";
			this.column1ComboBox.NeedApplyFilter = false;
			this.column1ComboBox.VisibleOnForm = true;
			this.column1ComboBox.SelectedIndexChanged += new EventHandler(this.OnColumnComboBoxSelectedIndexChanged);
			//
			// PkBDxGnb7L
			//
			resources.ApplyResources(this.PkBDxGnb7L, "PkBDxGnb7L");
			this.PkBDxGnb7L.Name = "PkBDxGnb7L";
			//
			// OluDYNm0sQ
			//
			resources.ApplyResources(this.OluDYNm0sQ, "OluDYNm0sQ");
			this.OluDYNm0sQ.Name = "OluDYNm0sQ";
			//
			// ownCheckBox1
			//
			resources.ApplyResources(this.ownCheckBox1, "Xo3D9l4I2E");
			this.ownCheckBox1.Checked = true;
			this.ownCheckBox1.CheckState = CheckState.Checked;
			this.ownCheckBox1.EnableOnForm = false;
			this.ownCheckBox1.Name = "Xo3D9l4I2E";
			this.ownCheckBox1.UseVisualStyleBackColor = true;
			this.ownCheckBox1.VisibleOnForm = false;
			//
			// ownTooltipLabel1
			//
			this.ownTooltipLabel1.ActiveLinkColor = Color.FromArgb(0, 102, 204);
			resources.ApplyResources(this.ownTooltipLabel1, "C9gDJOd8fN");
			this.ownTooltipLabel1.ForeColor = Color.FromArgb(0, 102, 204);
			this.ownTooltipLabel1.LinkBehavior = LinkBehavior.NeverUnderline;
			this.ownTooltipLabel1.LinkColor = Color.FromArgb(0, 102, 204);
			this.ownTooltipLabel1.Name = "C9gDJOd8fN";
			this.ownTooltipLabel1.TabStop = true;
			//
			// ExceptionReportForm
			//
			this.AcceptButton = this.doneButton;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.Controls.Add(this.ownTooltipLabel1);
			this.Controls.Add(this.ownCheckBox1);
			this.Controls.Add(this.enterDatesLabel);
			this.Controls.Add(this.condition3GroupBox);
			this.Controls.Add(this.condition3JoinGroupBox);
			this.Controls.Add(this.condition2Panel);
			this.Controls.Add(this.condition2JoinPanel);
			this.Controls.Add(this.condition1Panel);
			this.Controls.Add(this.doneButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "ExceptionReportForm";
			this.condition3JoinGroupBox.ResumeLayout(false);
			this.condition2JoinPanel.ResumeLayout(false);
			this.condition3GroupBox.ResumeLayout(false);
			this.condition3GroupBox.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.condition2Panel.ResumeLayout(false);
			this.condition2Panel.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.condition1Panel.ResumeLayout(false);
			this.condition1Panel.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
