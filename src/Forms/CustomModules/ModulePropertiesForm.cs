/*
 * Shows one CModule's properties in a dialog and writes edits back into that same object. OnInit
 * fills the controls from Module and returns false when no module is set. The OK handler copies
 * name, description, culture and audit-log flag back only after CheckMissedInput returns false.
 * The password button writes to the module as soon as its own dialog returns OK, so Cancel on this
 * form does not undo a password change.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using TeamMateVSTO.Model;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.ImportWizard;

namespace TeamMateVSTO.Forms.CustomModules
{
	public class ModulePropertiesForm : BaseForm
	{
		private CModule module_;

		public ModulePropertiesForm(CModule module)
		{
			InitializeComponent();
			module_ = module;
		}

		public CModule Module
		{
			get { return module_; }
			set { module_ = value; }
		}
		protected override bool OnInit()
		{
		    DateTime moduleDate;
		if (Module != null)
			{
				detailsGroupBox_.Init();
				moduleNameTextBox_.Text = Module.moduleName;
				descriptionTextBox_.Text = Module.description;
				authorTextBox.Text = Module.author;
				lastEditByTextBox.Text = Module.lastEditBy;
				// If lastEditDate does not parse in the DateFormats.STD format, today's date is
				// shown instead; the time part is lastEditTime appended as stored.
				if (!Utils.String2DateTime(Module.lastEditDate, DateFormats.STD, out moduleDate))
				{
					moduleDate = DateTime.Now;
				}
				lastEditTimeTextBox.Text = moduleDate.ToString(Utils.CultureInfo.DateTimeFormat.ShortDatePattern) + " " + Module.lastEditTime;
				localCultureRadioButton_.Checked = Module.localCulture;
				// Both buttons are set so the pair follows the module flag rather than the
				// designer default, which checks the local button.
				remoteCultureRadioButton_.Checked = !Module.localCulture;
				excludeHiddenAuditLogCheckBox_.Checked = Module.excludeHiddenAuditLog;
				return true;
			}
			return false;
		}

		private void okButton__Click(object sender, EventArgs e)
		{
		    // When CheckMissedInput returns true, DialogResult None keeps the dialog open and the
		    // module is left unchanged.
		    if (!CheckMissedInput(new List<Control>()))
		    {
		    Module.moduleName = moduleNameTextBox_.Text;
		    Module.description = descriptionTextBox_.Text;
		    Module.localCulture = localCultureRadioButton_.Checked;
		    Module.excludeHiddenAuditLog = excludeHiddenAuditLogCheckBox_.Checked;
		    
		    // An empty name returns without closing, but the other edited values have already been
		    // written to the module.
		    if (!string.IsNullOrEmpty(Module.moduleName))
		    {
		    DialogResult = DialogResult.OK;
		    }
		    else
		    {
		    return;
		    }
		    }
		    else
		    {
		    DialogResult = DialogResult.None;
		    return;
		    }
		    Close();
		}

		private void SetPasswordButton__Click(object sender, EventArgs e)
		{
			SetPasswordForm f = new SetPasswordForm();

			// The password dialog is shown only when its Init call succeeds.
			if (f.Init(model_, false, true))
			{
				if (f.ShowDialog() == DialogResult.OK)
				{
					Module.Password = f.AdminPassword;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModulePropertiesForm));
		    label8 = new System.Windows.Forms.Label();
		    label2 = new System.Windows.Forms.Label();
		    label42 = new System.Windows.Forms.Label();
		    label41 = new System.Windows.Forms.Label();
		    label40 = new System.Windows.Forms.Label();
		    moduleNameTextBox_ = new TeamMateVSTO.Controls.OwnTextBox();
		    descriptionTextBox_ = new TeamMateVSTO.Controls.OwnTextBox();
		    authorTextBox = new TeamMateVSTO.Controls.OwnTextBox();
		    lastEditByTextBox = new TeamMateVSTO.Controls.OwnTextBox();
		    lastEditTimeTextBox = new TeamMateVSTO.Controls.OwnTextBox();
		    cancelButton_ = new System.Windows.Forms.Button();
		    okButton_ = new System.Windows.Forms.Button();
		    label17 = new System.Windows.Forms.Label();
		    remoteCultureRadioButton_ = new System.Windows.Forms.RadioButton();
		    localCultureRadioButton_ = new System.Windows.Forms.RadioButton();
		    setModulePassword_Button = new System.Windows.Forms.Button();
		    excludeHiddenAuditLogCheckBox_ = new System.Windows.Forms.CheckBox();
		    detailsGroupBox_ = new TeamMateVSTO.Controls.OwnHidePanel();
		    panel1 = new System.Windows.Forms.Panel();
		    detailsGroupBox_.SuspendLayout();
		    panel1.SuspendLayout();
		    SuspendLayout();
		    // 
		    // label8
		    // 
		    resources.ApplyResources(label8, "label8");
		    label8.Name = "label8";
		    // 
		    // label2
		    // 
		    resources.ApplyResources(label2, "label2");
		    label2.Name = "label2";
		    // 
		    // label42
		    // 
		    resources.ApplyResources(label42, "label42");
		    label42.Name = "label42";
		    // 
		    // label41
		    // 
		    resources.ApplyResources(label41, "label41");
		    label41.Name = "label41";
		    // 
		    // label40
		    // 
		    resources.ApplyResources(label40, "label40");
		    label40.Name = "label40";
		    // 
		    // moduleNameTextBox_
		    // 
		    resources.ApplyResources(moduleNameTextBox_, "moduleNameTextBox_");
		    moduleNameTextBox_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
		    moduleNameTextBox_.EnableOnForm = true;
		    moduleNameTextBox_.ForeColor = System.Drawing.SystemColors.WindowText;
		    moduleNameTextBox_.Name = "moduleNameTextBox_";
		    moduleNameTextBox_.Type = TeamMateVSTO.Model.DataType.Text;
		    moduleNameTextBox_.UseErrorProvider = true;
		    moduleNameTextBox_.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextRequired;
		    moduleNameTextBox_.VisibleOnForm = true;
		    // 
		    // descriptionTextBox_
		    // 
		    resources.ApplyResources(descriptionTextBox_, "descriptionTextBox_");
		    descriptionTextBox_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
		    descriptionTextBox_.EnableOnForm = true;
		    descriptionTextBox_.ForeColor = System.Drawing.SystemColors.WindowText;
		    descriptionTextBox_.Name = "descriptionTextBox_";
		    descriptionTextBox_.Type = TeamMateVSTO.Model.DataType.Text;
		    descriptionTextBox_.UseErrorProvider = true;
		    descriptionTextBox_.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextNotRequired;
		    descriptionTextBox_.VisibleOnForm = true;
		    // 
		    // authorTextBox
		    // 
		    resources.ApplyResources(authorTextBox, "authorTextBox");
		    authorTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		    authorTextBox.EnableOnForm = true;
		    authorTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
		    authorTextBox.Name = "authorTextBox";
		    authorTextBox.ReadOnly = true;
		    authorTextBox.Type = TeamMateVSTO.Model.DataType.Text;
		    authorTextBox.UseErrorProvider = true;
		    authorTextBox.VisibleOnForm = true;
		    // 
		    // lastEditByTextBox
		    // 
		    resources.ApplyResources(lastEditByTextBox, "lastEditByTextBox");
		    lastEditByTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		    lastEditByTextBox.EnableOnForm = true;
		    lastEditByTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
		    lastEditByTextBox.Name = "lastEditByTextBox";
		    lastEditByTextBox.ReadOnly = true;
		    lastEditByTextBox.Type = TeamMateVSTO.Model.DataType.Text;
		    lastEditByTextBox.UseErrorProvider = true;
		    lastEditByTextBox.VisibleOnForm = true;
		    // 
		    // lastEditTimeTextBox
		    // 
		    resources.ApplyResources(lastEditTimeTextBox, "lastEditTimeTextBox");
		    lastEditTimeTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
		    lastEditTimeTextBox.EnableOnForm = true;
		    lastEditTimeTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
		    lastEditTimeTextBox.Name = "lastEditTimeTextBox";
		    lastEditTimeTextBox.ReadOnly = true;
		    lastEditTimeTextBox.Type = TeamMateVSTO.Model.DataType.Text;
		    lastEditTimeTextBox.UseErrorProvider = true;
		    lastEditTimeTextBox.VisibleOnForm = true;
		    // 
		    // cancelButton_
		    // 
		    resources.ApplyResources(cancelButton_, "cancelButton_");
		    cancelButton_.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		    cancelButton_.Name = "cancelButton_";
		    cancelButton_.UseVisualStyleBackColor = true;
		    // 
		    // okButton_
		    // 
		    resources.ApplyResources(okButton_, "okButton_");
		    okButton_.Name = "okButton_";
		    okButton_.UseVisualStyleBackColor = true;
		    okButton_.Click += new System.EventHandler(okButton__Click);
		    // 
		    // label17
		    // 
		    resources.ApplyResources(label17, "label17");
		    label17.Name = "label17";
		    // 
		    // remoteCultureRadioButton_
		    // 
		    resources.ApplyResources(remoteCultureRadioButton_, "remoteCultureRadioButton_");
		    remoteCultureRadioButton_.Name = "remoteCultureRadioButton_";
		    remoteCultureRadioButton_.Tag = "(reinit)";
		    remoteCultureRadioButton_.UseVisualStyleBackColor = true;
		    // 
		    // localCultureRadioButton_
		    // 
		    localCultureRadioButton_.Checked = true;
		    resources.ApplyResources(localCultureRadioButton_, "localCultureRadioButton_");
		    localCultureRadioButton_.Name = "localCultureRadioButton_";
		    localCultureRadioButton_.TabStop = true;
		    localCultureRadioButton_.Tag = "(reinit)";
		    localCultureRadioButton_.UseVisualStyleBackColor = true;
		    // 
		    // setModulePassword_Button
		    // 
		    resources.ApplyResources(setModulePassword_Button, "setModulePassword_Button");
		    setModulePassword_Button.Name = "setModulePassword_Button";
		    setModulePassword_Button.UseVisualStyleBackColor = true;
		    setModulePassword_Button.Click += new System.EventHandler(SetPasswordButton__Click);
		    // 
		    // excludeHiddenAuditLogCheckBox_
		    // 
		    resources.ApplyResources(excludeHiddenAuditLogCheckBox_, "excludeHiddenAuditLogCheckBox_");
		    excludeHiddenAuditLogCheckBox_.Name = "excludeHiddenAuditLogCheckBox_";
		    excludeHiddenAuditLogCheckBox_.UseVisualStyleBackColor = true;
		    // 
		    // detailsGroupBox_
		    // 
		    detailsGroupBox_.CollapseState = true;
		    detailsGroupBox_.Controls.Add(panel1);
		    detailsGroupBox_.Controls.Add(excludeHiddenAuditLogCheckBox_);
		    detailsGroupBox_.Controls.Add(authorTextBox);
		    detailsGroupBox_.Controls.Add(label42);
		    detailsGroupBox_.Controls.Add(label41);
		    detailsGroupBox_.Controls.Add(label40);
		    detailsGroupBox_.Controls.Add(label17);
		    detailsGroupBox_.Controls.Add(lastEditByTextBox);
		    detailsGroupBox_.Controls.Add(lastEditTimeTextBox);
		    resources.ApplyResources(detailsGroupBox_, "detailsGroupBox_");
		    detailsGroupBox_.Name = "detailsGroupBox_";
		    // 
		    // panel1
		    // 
		    panel1.Controls.Add(localCultureRadioButton_);
		    panel1.Controls.Add(remoteCultureRadioButton_);
		    resources.ApplyResources(panel1, "panel1");
		    panel1.Name = "panel1";
		    // 
		    // ModulePropertiesForm
		    // 
		    resources.ApplyResources(this, "$this");
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.Controls.Add(detailsGroupBox_);
		    this.Controls.Add(setModulePassword_Button);
		    this.Controls.Add(cancelButton_);
		    this.Controls.Add(okButton_);
		    this.Controls.Add(descriptionTextBox_);
		    this.Controls.Add(moduleNameTextBox_);
		    this.Controls.Add(label2);
		    this.Controls.Add(label8);
		    this.Name = "ModulePropertiesForm";
		    detailsGroupBox_.ResumeLayout(false);
		    detailsGroupBox_.PerformLayout();
		    panel1.ResumeLayout(false);
		    ResumeLayout(false);
		    PerformLayout();
		}

		private System.ComponentModel.IContainer components;
		private Label label8;
		private Label label2;
		private Label label42;
		private Label label41;
		private Label label40;
		private OwnTextBox moduleNameTextBox_;
		private OwnTextBox descriptionTextBox_;
		private OwnTextBox authorTextBox;
		private OwnTextBox lastEditByTextBox;
		private OwnTextBox lastEditTimeTextBox;
		private Button cancelButton_;
		private Button okButton_;
		private Label label17;
		private RadioButton remoteCultureRadioButton_;
		private RadioButton localCultureRadioButton_;
		private Button setModulePassword_Button;
		private CheckBox excludeHiddenAuditLogCheckBox_;
		private OwnHidePanel detailsGroupBox_;
		private Panel panel1;
	}
}
