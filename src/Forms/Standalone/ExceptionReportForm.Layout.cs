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
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ExceptionReportForm));
			this.doneButton = new Button();
			this.cancelButton = new Button();
			this.enterDatesLabel = new Label();
			this.DI0DC6WvDU = new Panel();
			this.JUvDG65Y2U = new RadioButton();
			this.EDKDAV8DbR = new RadioButton();
			this.condition3DefaultRadioButton = new RadioButton();
			this.condition2JoinPanel = new Panel();
			this.condition2DefaultRadioButton = new RadioButton();
			this.Rp0DSN0uD4 = new RadioButton();
			this.ckTDLUCHr3 = new RadioButton();
			this.inputColumn1ComboBox = new OwnComboBox();
			this.MGtDF4gHFS = new OwnGroupBox();
			this.panel3 = new Panel();
			this.value3RadioButton = new RadioButton();
			this.column3RadioButton = new RadioButton();
			this.dates3RadioButton = new RadioButton();
			this.csjDdQOuAh = new OwnSpecificDatesButton();
			this.inputColumn3ComboBox = new OwnComboBox();
			this.inputValue3TextBox = new OwnTextBox();
			this.GL6DrXwdyv = new OwnTextBox();
			this.rangeSeparator3Label = new Label();
			this.vFFDtcpq73 = new OwnComboBox();
			this.JPdDcgYPma = new OwnComboBox();
			this.pWwDqfVv9o = new OwnTextBox();
			this.qUFD8teYnv = new Label();
			this.RhCDVGJ4Sf = new Label();
			this.CgJDWyGwdd = new OwnGroupBox();
			this.panel2 = new Panel();
			this.value2RadioButton = new RadioButton();
			this.column2RadioButton = new RadioButton();
			this.dates2RadioButton = new RadioButton();
			this.kODDUiY7QC = new OwnSpecificDatesButton();
			this.inputColumn2ComboBox = new OwnComboBox();
			this.inputValue2TextBox = new OwnTextBox();
			this.AyQDR9GZlU = new OwnTextBox();
			this.rangeSeparator2Label = new Label();
			this.yywDaahscG = new OwnComboBox();
			this.LmaDTCHwsu = new OwnComboBox();
			this.KaKDsIogm4 = new OwnTextBox();
			this.DAvDuJL0al = new Label();
			this.vKkD0gmWpG = new Label();
			this.LXCDiN7tcb = new OwnSpecificDatesButton();
			this.b9PDBIEIR7 = new OwnGroupBox();
			this.panel1 = new Panel();
			this.value1RadioButton = new RadioButton();
			this.column1RadioButton = new RadioButton();
			this.dates1RadioButton = new RadioButton();
			this.inputValue1TextBox = new OwnTextBox();
			this.iBTDy7SdhY = new OwnTextBox();
			this.rangeSeparator1Label = new Label();
			this.DakD6DKxwC = new OwnTextBox();
			this.vOKDvqFon0 = new OwnComboBox();
			this.xV0D4QN4nT = new OwnComboBox();
			this.PkBDxGnb7L = new Label();
			this.OluDYNm0sQ = new Label();
			this.Xo3D9l4I2E = new OwnCheckBox();
			this.C9gDJOd8fN = new OwnTooltipLabel();
			this.DI0DC6WvDU.SuspendLayout();
			this.condition2JoinPanel.SuspendLayout();
			this.MGtDF4gHFS.SuspendLayout();
			this.panel3.SuspendLayout();
			this.CgJDWyGwdd.SuspendLayout();
			this.panel2.SuspendLayout();
			this.b9PDBIEIR7.SuspendLayout();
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
			// DI0DC6WvDU
			//
			this.DI0DC6WvDU.Controls.Add(this.JUvDG65Y2U);
			this.DI0DC6WvDU.Controls.Add(this.EDKDAV8DbR);
			this.DI0DC6WvDU.Controls.Add(this.condition3DefaultRadioButton);
			resources.ApplyResources(this.DI0DC6WvDU, "DI0DC6WvDU");
			this.DI0DC6WvDU.Name = "DI0DC6WvDU";
			//
			// JUvDG65Y2U
			//
			resources.ApplyResources(this.JUvDG65Y2U, "JUvDG65Y2U");
			this.JUvDG65Y2U.Name = "JUvDG65Y2U";
			this.JUvDG65Y2U.UseVisualStyleBackColor = true;
			this.JUvDG65Y2U.CheckedChanged += new EventHandler(this.OnCondition3RadioButtonCheckedChanged);
			//
			// EDKDAV8DbR
			//
			resources.ApplyResources(this.EDKDAV8DbR, "EDKDAV8DbR");
			this.EDKDAV8DbR.Name = "EDKDAV8DbR";
			this.EDKDAV8DbR.UseVisualStyleBackColor = true;
			this.EDKDAV8DbR.CheckedChanged += new EventHandler(this.OnCondition3RadioButtonCheckedChanged);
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
			this.condition2JoinPanel.Controls.Add(this.Rp0DSN0uD4);
			this.condition2JoinPanel.Controls.Add(this.ckTDLUCHr3);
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
			// Rp0DSN0uD4
			//
			resources.ApplyResources(this.Rp0DSN0uD4, "Rp0DSN0uD4");
			this.Rp0DSN0uD4.Name = "Rp0DSN0uD4";
			this.Rp0DSN0uD4.UseVisualStyleBackColor = true;
			this.Rp0DSN0uD4.CheckedChanged += new EventHandler(this.OnCondition2RadioButtonCheckedChanged);
			//
			// ckTDLUCHr3
			//
			resources.ApplyResources(this.ckTDLUCHr3, "ckTDLUCHr3");
			this.ckTDLUCHr3.Name = "ckTDLUCHr3";
			this.ckTDLUCHr3.UseVisualStyleBackColor = true;
			this.ckTDLUCHr3.CheckedChanged += new EventHandler(this.OnCondition2RadioButtonCheckedChanged);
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
			// MGtDF4gHFS
			//
			this.MGtDF4gHFS.Controls.Add(this.panel3);
			this.MGtDF4gHFS.Controls.Add(this.csjDdQOuAh);
			this.MGtDF4gHFS.Controls.Add(this.inputColumn3ComboBox);
			this.MGtDF4gHFS.Controls.Add(this.inputValue3TextBox);
			this.MGtDF4gHFS.Controls.Add(this.GL6DrXwdyv);
			this.MGtDF4gHFS.Controls.Add(this.rangeSeparator3Label);
			this.MGtDF4gHFS.Controls.Add(this.vFFDtcpq73);
			this.MGtDF4gHFS.Controls.Add(this.JPdDcgYPma);
			this.MGtDF4gHFS.Controls.Add(this.pWwDqfVv9o);
			this.MGtDF4gHFS.Controls.Add(this.qUFD8teYnv);
			this.MGtDF4gHFS.Controls.Add(this.RhCDVGJ4Sf);
			this.MGtDF4gHFS.EnableOnForm = false;
			resources.ApplyResources(this.MGtDF4gHFS, "MGtDF4gHFS");
			this.MGtDF4gHFS.Name = "MGtDF4gHFS";
			this.MGtDF4gHFS.TabStop = false;
			this.MGtDF4gHFS.VisibleOnForm = false;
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
			// csjDdQOuAh
			//
			resources.ApplyResources(this.csjDdQOuAh, "csjDdQOuAh");
			this.csjDdQOuAh.BackColor = Color.FromArgb(255, 128, 128);
			this.csjDdQOuAh.CaptionDatesDefine = null;
			this.csjDdQOuAh.CaptionDatesDefined = null;
			this.csjDdQOuAh.CustomBackColor = Color.FromArgb(255, 128, 128);
			this.csjDdQOuAh.EnableOnForm = false;
			this.csjDdQOuAh.Name = "csjDdQOuAh";
			this.csjDdQOuAh.UseVisualStyleBackColor = false;
			this.csjDdQOuAh.VisibleOnForm = false;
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
			// GL6DrXwdyv
			//
			resources.ApplyResources(this.GL6DrXwdyv, "GL6DrXwdyv");
			this.GL6DrXwdyv.BackColor = Color.FromArgb(255, 128, 128);
			this.GL6DrXwdyv.EnableOnForm = true;
			this.GL6DrXwdyv.ForeColor = SystemColors.WindowText;
			this.GL6DrXwdyv.Name = "GL6DrXwdyv";
			this.GL6DrXwdyv.Type = DataType.Text;
			this.GL6DrXwdyv.UseErrorProvider = true;
			this.GL6DrXwdyv.VisibleOnForm = true;
			this.GL6DrXwdyv.TextChanged += new EventHandler(this.OnInputValueFromOrToTextBoxTextChanged);
			//
			// rangeSeparator3Label
			//
			resources.ApplyResources(this.rangeSeparator3Label, "xKMDlQyBbk");
			this.rangeSeparator3Label.Name = "xKMDlQyBbk";
			//
			// vFFDtcpq73
			//
			resources.ApplyResources(this.vFFDtcpq73, "vFFDtcpq73");
			this.vFFDtcpq73.CheckEnableStatus = true;
			this.vFFDtcpq73.DrawMode = DrawMode.OwnerDrawFixed;
			this.vFFDtcpq73.DropDownStyle = ComboBoxStyle.DropDownList;
			this.vFFDtcpq73.EnableOnForm = true;
			this.vFFDtcpq73.FormattingEnabled = true;
			this.vFFDtcpq73.Name = "vFFDtcpq73";
			this.vFFDtcpq73.NeedApplyFilter = false;
			this.vFFDtcpq73.VisibleOnForm = true;
			this.vFFDtcpq73.SelectedIndexChanged += new EventHandler(this.OnActionComboBoxSelectedIndexChanged);
			//
			// JPdDcgYPma
			//
			resources.ApplyResources(this.JPdDcgYPma, "JPdDcgYPma");
			this.JPdDcgYPma.CheckEnableStatus = true;
			this.JPdDcgYPma.DrawMode = DrawMode.OwnerDrawFixed;
			this.JPdDcgYPma.DropDownStyle = ComboBoxStyle.DropDownList;
			this.JPdDcgYPma.EnableOnForm = true;
			this.JPdDcgYPma.FormattingEnabled = true;
			this.JPdDcgYPma.Name = "JPdDcgYPma";
			this.JPdDcgYPma.NeedApplyFilter = false;
			this.JPdDcgYPma.VisibleOnForm = true;
			this.JPdDcgYPma.SelectedIndexChanged += new EventHandler(this.OnColumnComboBoxSelectedIndexChanged);
			//
			// pWwDqfVv9o
			//
			resources.ApplyResources(this.pWwDqfVv9o, "pWwDqfVv9o");
			this.pWwDqfVv9o.BackColor = Color.FromArgb(255, 128, 128);
			this.pWwDqfVv9o.EnableOnForm = true;
			this.pWwDqfVv9o.ForeColor = SystemColors.WindowText;
			this.pWwDqfVv9o.Name = "pWwDqfVv9o";
			this.pWwDqfVv9o.Type = DataType.Text;
			this.pWwDqfVv9o.UseErrorProvider = true;
			this.pWwDqfVv9o.VisibleOnForm = true;
			this.pWwDqfVv9o.TextChanged += new EventHandler(this.OnInputValueFromOrToTextBoxTextChanged);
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
			// CgJDWyGwdd
			//
			this.CgJDWyGwdd.Controls.Add(this.panel2);
			this.CgJDWyGwdd.Controls.Add(this.kODDUiY7QC);
			this.CgJDWyGwdd.Controls.Add(this.inputColumn2ComboBox);
			this.CgJDWyGwdd.Controls.Add(this.inputValue2TextBox);
			this.CgJDWyGwdd.Controls.Add(this.AyQDR9GZlU);
			this.CgJDWyGwdd.Controls.Add(this.rangeSeparator2Label);
			this.CgJDWyGwdd.Controls.Add(this.yywDaahscG);
			this.CgJDWyGwdd.Controls.Add(this.LmaDTCHwsu);
			this.CgJDWyGwdd.Controls.Add(this.KaKDsIogm4);
			this.CgJDWyGwdd.Controls.Add(this.DAvDuJL0al);
			this.CgJDWyGwdd.Controls.Add(this.vKkD0gmWpG);
			this.CgJDWyGwdd.EnableOnForm = false;
			resources.ApplyResources(this.CgJDWyGwdd, "CgJDWyGwdd");
			this.CgJDWyGwdd.Name = "CgJDWyGwdd";
			this.CgJDWyGwdd.TabStop = false;
			this.CgJDWyGwdd.VisibleOnForm = false;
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
			// kODDUiY7QC
			//
			resources.ApplyResources(this.kODDUiY7QC, "kODDUiY7QC");
			this.kODDUiY7QC.BackColor = Color.FromArgb(255, 128, 128);
			this.kODDUiY7QC.CaptionDatesDefine = null;
			this.kODDUiY7QC.CaptionDatesDefined = null;
			this.kODDUiY7QC.CustomBackColor = Color.FromArgb(255, 128, 128);
			this.kODDUiY7QC.EnableOnForm = false;
			this.kODDUiY7QC.Name = "kODDUiY7QC";
			this.kODDUiY7QC.UseVisualStyleBackColor = false;
			this.kODDUiY7QC.VisibleOnForm = false;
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
			// AyQDR9GZlU
			//
			resources.ApplyResources(this.AyQDR9GZlU, "AyQDR9GZlU");
			this.AyQDR9GZlU.BackColor = Color.FromArgb(255, 128, 128);
			this.AyQDR9GZlU.EnableOnForm = true;
			this.AyQDR9GZlU.ForeColor = SystemColors.WindowText;
			this.AyQDR9GZlU.Name = "AyQDR9GZlU";
			this.AyQDR9GZlU.Type = DataType.Text;
			this.AyQDR9GZlU.UseErrorProvider = true;
			this.AyQDR9GZlU.VisibleOnForm = true;
			this.AyQDR9GZlU.TextChanged += new EventHandler(this.OnInputValueFromOrToTextBoxTextChanged);
			//
			// rangeSeparator2Label
			//
			resources.ApplyResources(this.rangeSeparator2Label, "yBFDme9Jau");
			this.rangeSeparator2Label.Name = "yBFDme9Jau";
			//
			// yywDaahscG
			//
			resources.ApplyResources(this.yywDaahscG, "yywDaahscG");
			this.yywDaahscG.CheckEnableStatus = true;
			this.yywDaahscG.DrawMode = DrawMode.OwnerDrawFixed;
			this.yywDaahscG.DropDownStyle = ComboBoxStyle.DropDownList;
			this.yywDaahscG.EnableOnForm = true;
			this.yywDaahscG.FormattingEnabled = true;
			this.yywDaahscG.Name = "yywDaahscG";
			this.yywDaahscG.NeedApplyFilter = false;
			this.yywDaahscG.VisibleOnForm = true;
			this.yywDaahscG.SelectedIndexChanged += new EventHandler(this.OnActionComboBoxSelectedIndexChanged);
			//
			// LmaDTCHwsu
			//
			resources.ApplyResources(this.LmaDTCHwsu, "LmaDTCHwsu");
			this.LmaDTCHwsu.CheckEnableStatus = true;
			this.LmaDTCHwsu.DrawMode = DrawMode.OwnerDrawFixed;
			this.LmaDTCHwsu.DropDownStyle = ComboBoxStyle.DropDownList;
			this.LmaDTCHwsu.EnableOnForm = true;
			this.LmaDTCHwsu.FormattingEnabled = true;
			this.LmaDTCHwsu.Name = "LmaDTCHwsu";
			this.LmaDTCHwsu.NeedApplyFilter = false;
			this.LmaDTCHwsu.VisibleOnForm = true;
			this.LmaDTCHwsu.SelectedIndexChanged += new EventHandler(this.OnColumnComboBoxSelectedIndexChanged);
			//
			// KaKDsIogm4
			//
			resources.ApplyResources(this.KaKDsIogm4, "KaKDsIogm4");
			this.KaKDsIogm4.BackColor = Color.FromArgb(255, 128, 128);
			this.KaKDsIogm4.EnableOnForm = true;
			this.KaKDsIogm4.ForeColor = SystemColors.WindowText;
			this.KaKDsIogm4.Name = "KaKDsIogm4";
			this.KaKDsIogm4.Type = DataType.Text;
			this.KaKDsIogm4.UseErrorProvider = true;
			this.KaKDsIogm4.VisibleOnForm = true;
			this.KaKDsIogm4.TextChanged += new EventHandler(this.OnInputValueFromOrToTextBoxTextChanged);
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
			// LXCDiN7tcb
			//
			resources.ApplyResources(this.LXCDiN7tcb, "LXCDiN7tcb");
			this.LXCDiN7tcb.BackColor = Color.FromArgb(255, 128, 128);
			this.LXCDiN7tcb.CaptionDatesDefine = null;
			this.LXCDiN7tcb.CaptionDatesDefined = null;
			this.LXCDiN7tcb.CustomBackColor = Color.FromArgb(255, 128, 128);
			this.LXCDiN7tcb.EnableOnForm = false;
			this.LXCDiN7tcb.Name = "LXCDiN7tcb";
			this.LXCDiN7tcb.UseVisualStyleBackColor = false;
			this.LXCDiN7tcb.VisibleOnForm = false;
			//
			// b9PDBIEIR7
			//
			this.b9PDBIEIR7.Controls.Add(this.panel1);
			this.b9PDBIEIR7.Controls.Add(this.inputColumn1ComboBox);
			this.b9PDBIEIR7.Controls.Add(this.LXCDiN7tcb);
			this.b9PDBIEIR7.Controls.Add(this.inputValue1TextBox);
			this.b9PDBIEIR7.Controls.Add(this.iBTDy7SdhY);
			this.b9PDBIEIR7.Controls.Add(this.rangeSeparator1Label);
			this.b9PDBIEIR7.Controls.Add(this.DakD6DKxwC);
			this.b9PDBIEIR7.Controls.Add(this.vOKDvqFon0);
			this.b9PDBIEIR7.Controls.Add(this.xV0D4QN4nT);
			this.b9PDBIEIR7.Controls.Add(this.PkBDxGnb7L);
			this.b9PDBIEIR7.Controls.Add(this.OluDYNm0sQ);
			this.b9PDBIEIR7.EnableOnForm = false;
			resources.ApplyResources(this.b9PDBIEIR7, "b9PDBIEIR7");
			this.b9PDBIEIR7.Name = "b9PDBIEIR7";
			this.b9PDBIEIR7.TabStop = false;
			this.b9PDBIEIR7.VisibleOnForm = false;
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
			// iBTDy7SdhY
			//
			resources.ApplyResources(this.iBTDy7SdhY, "iBTDy7SdhY");
			this.iBTDy7SdhY.BackColor = Color.FromArgb(255, 128, 128);
			this.iBTDy7SdhY.EnableOnForm = true;
			this.iBTDy7SdhY.ForeColor = SystemColors.WindowText;
			this.iBTDy7SdhY.Name = "iBTDy7SdhY";
			this.iBTDy7SdhY.Type = DataType.Text;
			this.iBTDy7SdhY.UseErrorProvider = true;
			this.iBTDy7SdhY.VisibleOnForm = true;
			this.iBTDy7SdhY.TextChanged += new EventHandler(this.OnInputValueFromOrToTextBoxTextChanged);
			//
			// rangeSeparator1Label
			//
			resources.ApplyResources(this.rangeSeparator1Label, "U79DprvQQ6");
			this.rangeSeparator1Label.Name = "U79DprvQQ6";
			//
			// DakD6DKxwC
			//
			resources.ApplyResources(this.DakD6DKxwC, "DakD6DKxwC");
			this.DakD6DKxwC.BackColor = Color.FromArgb(255, 128, 128);
			this.DakD6DKxwC.EnableOnForm = true;
			this.DakD6DKxwC.ForeColor = SystemColors.WindowText;
			this.DakD6DKxwC.Name = "DakD6DKxwC";
			this.DakD6DKxwC.Type = DataType.Text;
			this.DakD6DKxwC.UseErrorProvider = true;
			this.DakD6DKxwC.VisibleOnForm = true;
			this.DakD6DKxwC.TextChanged += new EventHandler(this.OnInputValueFromOrToTextBoxTextChanged);
			//
			// vOKDvqFon0
			//
			resources.ApplyResources(this.vOKDvqFon0, "vOKDvqFon0");
			this.vOKDvqFon0.CheckEnableStatus = true;
			this.vOKDvqFon0.DrawMode = DrawMode.OwnerDrawFixed;
			this.vOKDvqFon0.DropDownStyle = ComboBoxStyle.DropDownList;
			this.vOKDvqFon0.EnableOnForm = true;
			this.vOKDvqFon0.FormattingEnabled = true;
			this.vOKDvqFon0.Name = "vOKDvqFon0";
			this.vOKDvqFon0.NeedApplyFilter = false;
			this.vOKDvqFon0.VisibleOnForm = true;
			this.vOKDvqFon0.SelectedIndexChanged += new EventHandler(this.OnActionComboBoxSelectedIndexChanged);
			//
			// xV0D4QN4nT
			//
			resources.ApplyResources(this.xV0D4QN4nT, "xV0D4QN4nT");
			this.xV0D4QN4nT.CheckEnableStatus = true;
			this.xV0D4QN4nT.DrawMode = DrawMode.OwnerDrawFixed;
			this.xV0D4QN4nT.DropDownStyle = ComboBoxStyle.DropDownList;
			this.xV0D4QN4nT.EnableOnForm = true;
			this.xV0D4QN4nT.FormattingEnabled = true;
			this.xV0D4QN4nT.Name = "xV0D4QN4nT";
			this.xV0D4QN4nT.NeedApplyFilter = false;
			this.xV0D4QN4nT.VisibleOnForm = true;
			this.xV0D4QN4nT.SelectedIndexChanged += new EventHandler(this.OnColumnComboBoxSelectedIndexChanged);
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
			// Xo3D9l4I2E
			//
			resources.ApplyResources(this.Xo3D9l4I2E, "Xo3D9l4I2E");
			this.Xo3D9l4I2E.Checked = true;
			this.Xo3D9l4I2E.CheckState = CheckState.Checked;
			this.Xo3D9l4I2E.EnableOnForm = false;
			this.Xo3D9l4I2E.Name = "Xo3D9l4I2E";
			this.Xo3D9l4I2E.UseVisualStyleBackColor = true;
			this.Xo3D9l4I2E.VisibleOnForm = false;
			//
			// C9gDJOd8fN
			//
			this.C9gDJOd8fN.ActiveLinkColor = Color.FromArgb(0, 102, 204);
			resources.ApplyResources(this.C9gDJOd8fN, "C9gDJOd8fN");
			this.C9gDJOd8fN.ForeColor = Color.FromArgb(0, 102, 204);
			this.C9gDJOd8fN.LinkBehavior = LinkBehavior.NeverUnderline;
			this.C9gDJOd8fN.LinkColor = Color.FromArgb(0, 102, 204);
			this.C9gDJOd8fN.Name = "C9gDJOd8fN";
			this.C9gDJOd8fN.TabStop = true;
			//
			// ExceptionReportForm
			//
			this.AcceptButton = this.doneButton;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.cancelButton;
			this.Controls.Add(this.C9gDJOd8fN);
			this.Controls.Add(this.Xo3D9l4I2E);
			this.Controls.Add(this.enterDatesLabel);
			this.Controls.Add(this.MGtDF4gHFS);
			this.Controls.Add(this.DI0DC6WvDU);
			this.Controls.Add(this.CgJDWyGwdd);
			this.Controls.Add(this.condition2JoinPanel);
			this.Controls.Add(this.b9PDBIEIR7);
			this.Controls.Add(this.doneButton);
			this.Controls.Add(this.cancelButton);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "ExceptionReportForm";
			this.DI0DC6WvDU.ResumeLayout(false);
			this.condition2JoinPanel.ResumeLayout(false);
			this.MGtDF4gHFS.ResumeLayout(false);
			this.MGtDF4gHFS.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.CgJDWyGwdd.ResumeLayout(false);
			this.CgJDWyGwdd.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.b9PDBIEIR7.ResumeLayout(false);
			this.b9PDBIEIR7.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
