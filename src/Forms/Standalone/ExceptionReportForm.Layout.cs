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
			this.oDPDo9BBkN = new Button();
			this.gw6D38kQHP = new Button();
			this.f4ZDk8tmtt = new Label();
			this.DI0DC6WvDU = new Panel();
			this.JUvDG65Y2U = new RadioButton();
			this.EDKDAV8DbR = new RadioButton();
			this.KjyDwUkC5Q = new RadioButton();
			this.lXdDPY9KbN = new Panel();
			this.t2ZD7BF6SF = new RadioButton();
			this.Rp0DSN0uD4 = new RadioButton();
			this.ckTDLUCHr3 = new RadioButton();
			this.DT6DObgM7o = new OwnComboBox();
			this.MGtDF4gHFS = new OwnGroupBox();
			this.panel3 = new Panel();
			this.rgwDnMD5bD = new RadioButton();
			this.xINDKjeqFx = new RadioButton();
			this.GXND5Vi3gq = new RadioButton();
			this.csjDdQOuAh = new OwnSpecificDatesButton();
			this.gVDDjqFJ72 = new OwnComboBox();
			this.FusDQhDvkE = new OwnTextBox();
			this.GL6DrXwdyv = new OwnTextBox();
			this.xKMDlQyBbk = new Label();
			this.vFFDtcpq73 = new OwnComboBox();
			this.JPdDcgYPma = new OwnComboBox();
			this.pWwDqfVv9o = new OwnTextBox();
			this.qUFD8teYnv = new Label();
			this.RhCDVGJ4Sf = new Label();
			this.CgJDWyGwdd = new OwnGroupBox();
			this.panel2 = new Panel();
			this.RZSD1YNexU = new RadioButton();
			this.tp7DEtxLCS = new RadioButton();
			this.HcjDDAD55G = new RadioButton();
			this.kODDUiY7QC = new OwnSpecificDatesButton();
			this.bRmDM6Zgdx = new OwnComboBox();
			this.i8QDec7vun = new OwnTextBox();
			this.AyQDR9GZlU = new OwnTextBox();
			this.yBFDme9Jau = new Label();
			this.yywDaahscG = new OwnComboBox();
			this.LmaDTCHwsu = new OwnComboBox();
			this.KaKDsIogm4 = new OwnTextBox();
			this.DAvDuJL0al = new Label();
			this.vKkD0gmWpG = new Label();
			this.LXCDiN7tcb = new OwnSpecificDatesButton();
			this.b9PDBIEIR7 = new OwnGroupBox();
			this.panel1 = new Panel();
			this.HfPDH5xx3F = new RadioButton();
			this.ImRDIus2Vp = new RadioButton();
			this.OjuDgHZ9DL = new RadioButton();
			this.uWgDfyjMM8 = new OwnTextBox();
			this.iBTDy7SdhY = new OwnTextBox();
			this.U79DprvQQ6 = new Label();
			this.DakD6DKxwC = new OwnTextBox();
			this.vOKDvqFon0 = new OwnComboBox();
			this.xV0D4QN4nT = new OwnComboBox();
			this.PkBDxGnb7L = new Label();
			this.OluDYNm0sQ = new Label();
			this.Xo3D9l4I2E = new OwnCheckBox();
			this.C9gDJOd8fN = new OwnTooltipLabel();
			this.DI0DC6WvDU.SuspendLayout();
			this.lXdDPY9KbN.SuspendLayout();
			this.MGtDF4gHFS.SuspendLayout();
			this.panel3.SuspendLayout();
			this.CgJDWyGwdd.SuspendLayout();
			this.panel2.SuspendLayout();
			this.b9PDBIEIR7.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			//
			// oDPDo9BBkN
			//
			resources.ApplyResources(this.oDPDo9BBkN, "oDPDo9BBkN");
			this.oDPDo9BBkN.DialogResult = DialogResult.OK;
			this.oDPDo9BBkN.Name = "oDPDo9BBkN";
			this.oDPDo9BBkN.UseVisualStyleBackColor = true;
			this.oDPDo9BBkN.Click += new EventHandler(this.OnDoneButtonClick);
			//
			// gw6D38kQHP
			//
			resources.ApplyResources(this.gw6D38kQHP, "gw6D38kQHP");
			this.gw6D38kQHP.DialogResult = DialogResult.Cancel;
			this.gw6D38kQHP.Name = "gw6D38kQHP";
			this.gw6D38kQHP.UseVisualStyleBackColor = true;
			//
			// f4ZDk8tmtt
			//
			resources.ApplyResources(this.f4ZDk8tmtt, "f4ZDk8tmtt");
			this.f4ZDk8tmtt.Name = "f4ZDk8tmtt";
			this.f4ZDk8tmtt.Click += new EventHandler(this.dateFormatLabel_Click);
			//
			// DI0DC6WvDU
			//
			this.DI0DC6WvDU.Controls.Add(this.JUvDG65Y2U);
			this.DI0DC6WvDU.Controls.Add(this.EDKDAV8DbR);
			this.DI0DC6WvDU.Controls.Add(this.KjyDwUkC5Q);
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
			// KjyDwUkC5Q
			//
			this.KjyDwUkC5Q.Checked = true;
			resources.ApplyResources(this.KjyDwUkC5Q, "KjyDwUkC5Q");
			this.KjyDwUkC5Q.Name = "KjyDwUkC5Q";
			this.KjyDwUkC5Q.TabStop = true;
			this.KjyDwUkC5Q.UseVisualStyleBackColor = true;
			this.KjyDwUkC5Q.CheckedChanged += new EventHandler(this.OnCondition3RadioButtonCheckedChanged);
			//
			// lXdDPY9KbN
			//
			this.lXdDPY9KbN.Controls.Add(this.t2ZD7BF6SF);
			this.lXdDPY9KbN.Controls.Add(this.Rp0DSN0uD4);
			this.lXdDPY9KbN.Controls.Add(this.ckTDLUCHr3);
			resources.ApplyResources(this.lXdDPY9KbN, "lXdDPY9KbN");
			this.lXdDPY9KbN.Name = "lXdDPY9KbN";
			//
			// t2ZD7BF6SF
			//
			this.t2ZD7BF6SF.Checked = true;
			resources.ApplyResources(this.t2ZD7BF6SF, "t2ZD7BF6SF");
			this.t2ZD7BF6SF.Name = "t2ZD7BF6SF";
			this.t2ZD7BF6SF.TabStop = true;
			this.t2ZD7BF6SF.UseVisualStyleBackColor = true;
			this.t2ZD7BF6SF.CheckedChanged += new EventHandler(this.OnCondition2RadioButtonCheckedChanged);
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
			// DT6DObgM7o
			//
			resources.ApplyResources(this.DT6DObgM7o, "DT6DObgM7o");
			this.DT6DObgM7o.CheckEnableStatus = true;
			this.DT6DObgM7o.DrawMode = DrawMode.OwnerDrawFixed;
			this.DT6DObgM7o.DropDownStyle = ComboBoxStyle.DropDownList;
			this.DT6DObgM7o.EnableOnForm = true;
			this.DT6DObgM7o.FormattingEnabled = true;
			this.DT6DObgM7o.Name = "DT6DObgM7o";
			this.DT6DObgM7o.NeedApplyFilter = false;
			this.DT6DObgM7o.VisibleOnForm = true;
			this.DT6DObgM7o.SelectedIndexChanged += new EventHandler(this.OnInputColumnComboBoxSelectedIndexChanged);
			//
			// MGtDF4gHFS
			//
			this.MGtDF4gHFS.Controls.Add(this.panel3);
			this.MGtDF4gHFS.Controls.Add(this.csjDdQOuAh);
			this.MGtDF4gHFS.Controls.Add(this.gVDDjqFJ72);
			this.MGtDF4gHFS.Controls.Add(this.FusDQhDvkE);
			this.MGtDF4gHFS.Controls.Add(this.GL6DrXwdyv);
			this.MGtDF4gHFS.Controls.Add(this.xKMDlQyBbk);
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
			this.panel3.Controls.Add(this.rgwDnMD5bD);
			this.panel3.Controls.Add(this.xINDKjeqFx);
			this.panel3.Controls.Add(this.GXND5Vi3gq);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			//
			// rgwDnMD5bD
			//
			this.rgwDnMD5bD.Checked = true;
			resources.ApplyResources(this.rgwDnMD5bD, "rgwDnMD5bD");
			this.rgwDnMD5bD.Name = "rgwDnMD5bD";
			this.rgwDnMD5bD.TabStop = true;
			this.rgwDnMD5bD.UseVisualStyleBackColor = true;
			this.rgwDnMD5bD.CheckedChanged += new EventHandler(this.OnValuesOrColumnRadioButtonCheckedChanged);
			//
			// xINDKjeqFx
			//
			resources.ApplyResources(this.xINDKjeqFx, "xINDKjeqFx");
			this.xINDKjeqFx.Name = "xINDKjeqFx";
			this.xINDKjeqFx.UseVisualStyleBackColor = true;
			this.xINDKjeqFx.CheckedChanged += new EventHandler(this.OnValuesOrColumnRadioButtonCheckedChanged);
			//
			// GXND5Vi3gq
			//
			resources.ApplyResources(this.GXND5Vi3gq, "GXND5Vi3gq");
			this.GXND5Vi3gq.Name = "GXND5Vi3gq";
			this.GXND5Vi3gq.UseVisualStyleBackColor = true;
			this.GXND5Vi3gq.CheckedChanged += new EventHandler(this.OnValuesOrColumnRadioButtonCheckedChanged);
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
			// gVDDjqFJ72
			//
			resources.ApplyResources(this.gVDDjqFJ72, "gVDDjqFJ72");
			this.gVDDjqFJ72.CheckEnableStatus = true;
			this.gVDDjqFJ72.DrawMode = DrawMode.OwnerDrawFixed;
			this.gVDDjqFJ72.DropDownStyle = ComboBoxStyle.DropDownList;
			this.gVDDjqFJ72.EnableOnForm = true;
			this.gVDDjqFJ72.FormattingEnabled = true;
			this.gVDDjqFJ72.Name = "gVDDjqFJ72";
			this.gVDDjqFJ72.NeedApplyFilter = false;
			this.gVDDjqFJ72.VisibleOnForm = true;
			this.gVDDjqFJ72.SelectedIndexChanged += new EventHandler(this.OnInputColumnComboBoxSelectedIndexChanged);
			//
			// FusDQhDvkE
			//
			resources.ApplyResources(this.FusDQhDvkE, "FusDQhDvkE");
			this.FusDQhDvkE.BackColor = Color.FromArgb(255, 128, 128);
			this.FusDQhDvkE.EnableOnForm = true;
			this.FusDQhDvkE.ForeColor = SystemColors.WindowText;
			this.FusDQhDvkE.Name = "FusDQhDvkE";
			this.FusDQhDvkE.Type = DataType.Text;
			this.FusDQhDvkE.UseErrorProvider = true;
			this.FusDQhDvkE.VisibleOnForm = true;
			this.FusDQhDvkE.TextChanged += new EventHandler(this.OnInputValueTextBoxTextChanged);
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
			// xKMDlQyBbk
			//
			resources.ApplyResources(this.xKMDlQyBbk, "xKMDlQyBbk");
			this.xKMDlQyBbk.Name = "xKMDlQyBbk";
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
			this.CgJDWyGwdd.Controls.Add(this.bRmDM6Zgdx);
			this.CgJDWyGwdd.Controls.Add(this.i8QDec7vun);
			this.CgJDWyGwdd.Controls.Add(this.AyQDR9GZlU);
			this.CgJDWyGwdd.Controls.Add(this.yBFDme9Jau);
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
			this.panel2.Controls.Add(this.RZSD1YNexU);
			this.panel2.Controls.Add(this.tp7DEtxLCS);
			this.panel2.Controls.Add(this.HcjDDAD55G);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			//
			// RZSD1YNexU
			//
			this.RZSD1YNexU.Checked = true;
			resources.ApplyResources(this.RZSD1YNexU, "RZSD1YNexU");
			this.RZSD1YNexU.Name = "RZSD1YNexU";
			this.RZSD1YNexU.TabStop = true;
			this.RZSD1YNexU.UseVisualStyleBackColor = true;
			this.RZSD1YNexU.CheckedChanged += new EventHandler(this.OnValuesOrColumnRadioButtonCheckedChanged);
			//
			// tp7DEtxLCS
			//
			resources.ApplyResources(this.tp7DEtxLCS, "tp7DEtxLCS");
			this.tp7DEtxLCS.Name = "tp7DEtxLCS";
			this.tp7DEtxLCS.UseVisualStyleBackColor = true;
			this.tp7DEtxLCS.CheckedChanged += new EventHandler(this.OnValuesOrColumnRadioButtonCheckedChanged);
			//
			// HcjDDAD55G
			//
			resources.ApplyResources(this.HcjDDAD55G, "HcjDDAD55G");
			this.HcjDDAD55G.Name = "HcjDDAD55G";
			this.HcjDDAD55G.UseVisualStyleBackColor = true;
			this.HcjDDAD55G.CheckedChanged += new EventHandler(this.OnValuesOrColumnRadioButtonCheckedChanged);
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
			// bRmDM6Zgdx
			//
			resources.ApplyResources(this.bRmDM6Zgdx, "bRmDM6Zgdx");
			this.bRmDM6Zgdx.CheckEnableStatus = true;
			this.bRmDM6Zgdx.DrawMode = DrawMode.OwnerDrawFixed;
			this.bRmDM6Zgdx.DropDownStyle = ComboBoxStyle.DropDownList;
			this.bRmDM6Zgdx.EnableOnForm = true;
			this.bRmDM6Zgdx.FormattingEnabled = true;
			this.bRmDM6Zgdx.Name = "bRmDM6Zgdx";
			this.bRmDM6Zgdx.NeedApplyFilter = false;
			this.bRmDM6Zgdx.VisibleOnForm = true;
			this.bRmDM6Zgdx.SelectedIndexChanged += new EventHandler(this.OnInputColumnComboBoxSelectedIndexChanged);
			//
			// i8QDec7vun
			//
			resources.ApplyResources(this.i8QDec7vun, "i8QDec7vun");
			this.i8QDec7vun.BackColor = Color.FromArgb(255, 128, 128);
			this.i8QDec7vun.EnableOnForm = true;
			this.i8QDec7vun.ForeColor = SystemColors.WindowText;
			this.i8QDec7vun.Name = "i8QDec7vun";
			this.i8QDec7vun.Type = DataType.Text;
			this.i8QDec7vun.UseErrorProvider = true;
			this.i8QDec7vun.VisibleOnForm = true;
			this.i8QDec7vun.TextChanged += new EventHandler(this.OnInputValueTextBoxTextChanged);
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
			// yBFDme9Jau
			//
			resources.ApplyResources(this.yBFDme9Jau, "yBFDme9Jau");
			this.yBFDme9Jau.Name = "yBFDme9Jau";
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
			this.b9PDBIEIR7.Controls.Add(this.DT6DObgM7o);
			this.b9PDBIEIR7.Controls.Add(this.LXCDiN7tcb);
			this.b9PDBIEIR7.Controls.Add(this.uWgDfyjMM8);
			this.b9PDBIEIR7.Controls.Add(this.iBTDy7SdhY);
			this.b9PDBIEIR7.Controls.Add(this.U79DprvQQ6);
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
			this.panel1.Controls.Add(this.HfPDH5xx3F);
			this.panel1.Controls.Add(this.ImRDIus2Vp);
			this.panel1.Controls.Add(this.OjuDgHZ9DL);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			//
			// HfPDH5xx3F
			//
			this.HfPDH5xx3F.Checked = true;
			resources.ApplyResources(this.HfPDH5xx3F, "HfPDH5xx3F");
			this.HfPDH5xx3F.Name = "HfPDH5xx3F";
			this.HfPDH5xx3F.TabStop = true;
			this.HfPDH5xx3F.UseVisualStyleBackColor = true;
			this.HfPDH5xx3F.CheckedChanged += new EventHandler(this.OnValuesOrColumnRadioButtonCheckedChanged);
			//
			// ImRDIus2Vp
			//
			resources.ApplyResources(this.ImRDIus2Vp, "ImRDIus2Vp");
			this.ImRDIus2Vp.Name = "ImRDIus2Vp";
			this.ImRDIus2Vp.UseVisualStyleBackColor = true;
			this.ImRDIus2Vp.CheckedChanged += new EventHandler(this.OnValuesOrColumnRadioButtonCheckedChanged);
			//
			// OjuDgHZ9DL
			//
			resources.ApplyResources(this.OjuDgHZ9DL, "OjuDgHZ9DL");
			this.OjuDgHZ9DL.Name = "OjuDgHZ9DL";
			this.OjuDgHZ9DL.UseVisualStyleBackColor = true;
			this.OjuDgHZ9DL.CheckedChanged += new EventHandler(this.OnValuesOrColumnRadioButtonCheckedChanged);
			//
			// uWgDfyjMM8
			//
			resources.ApplyResources(this.uWgDfyjMM8, "uWgDfyjMM8");
			this.uWgDfyjMM8.BackColor = Color.FromArgb(255, 128, 128);
			this.uWgDfyjMM8.EnableOnForm = true;
			this.uWgDfyjMM8.ForeColor = SystemColors.WindowText;
			this.uWgDfyjMM8.Name = "uWgDfyjMM8";
			this.uWgDfyjMM8.Type = DataType.Text;
			this.uWgDfyjMM8.UseErrorProvider = true;
			this.uWgDfyjMM8.VisibleOnForm = true;
			this.uWgDfyjMM8.TextChanged += new EventHandler(this.OnInputValueTextBoxTextChanged);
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
			// U79DprvQQ6
			//
			resources.ApplyResources(this.U79DprvQQ6, "U79DprvQQ6");
			this.U79DprvQQ6.Name = "U79DprvQQ6";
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
			this.AcceptButton = this.oDPDo9BBkN;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.gw6D38kQHP;
			this.Controls.Add(this.C9gDJOd8fN);
			this.Controls.Add(this.Xo3D9l4I2E);
			this.Controls.Add(this.f4ZDk8tmtt);
			this.Controls.Add(this.MGtDF4gHFS);
			this.Controls.Add(this.DI0DC6WvDU);
			this.Controls.Add(this.CgJDWyGwdd);
			this.Controls.Add(this.lXdDPY9KbN);
			this.Controls.Add(this.b9PDBIEIR7);
			this.Controls.Add(this.oDPDo9BBkN);
			this.Controls.Add(this.gw6D38kQHP);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "ExceptionReportForm";
			this.DI0DC6WvDU.ResumeLayout(false);
			this.lXdDPY9KbN.ResumeLayout(false);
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
