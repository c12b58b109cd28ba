namespace TeamMateVSTO.Forms
{
	partial class OutlierForm
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		public OutlierForm()
		{
			InitializeComponent();
			sheetNames_.Add(TeamMateVSTO.Localization.MessagesRes.OutlierForm_Sheet_Outliers);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutlierForm));
			this.DoneButton = new System.Windows.Forms.Button();
			this.CancelFormButton = new System.Windows.Forms.Button();
			this.ValueFieldLabel = new System.Windows.Forms.Label();
			this.GroupByFieldLabel = new System.Windows.Forms.Label();
			this.ValueFieldOwnComboBox = new TeamMateVSTO.Controls.OwnComboBox();
			this.GroupByFieldOwnComboBox = new TeamMateVSTO.Controls.OwnComboBox();
			this.DeviationTextBoxOWN = new TeamMateVSTO.Controls.OwnTextBox();
			this.GroupBySubsetCheckBox = new System.Windows.Forms.CheckBox();
			this.KeepOkRowsCheckBoxOWN = new System.Windows.Forms.CheckBox();
			this.ValuesGroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
			this.ActualValuesRadioButton = new System.Windows.Forms.RadioButton();
			this.AbsoluteValuesRadioButton = new System.Windows.Forms.RadioButton();
			this.hidePanel = new TeamMateVSTO.Controls.OwnHidePanel();
			this.HelpTooltipLabel = new TeamMateVSTO.Controls.OwnTooltipLabel();
			this.DeviationLabel = new System.Windows.Forms.Label();
			this.ValuesGroupBox.SuspendLayout();
			this.hidePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// DoneButton
			// 
			resources.ApplyResources(this.DoneButton, "DoneButton");
			this.DoneButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.DoneButton.Name = "DoneButton";
			this.DoneButton.UseVisualStyleBackColor = true;
			this.DoneButton.Click += new System.EventHandler(this.OnDoneButtonClick);
			// 
			// CancelFormButton
			// 
			resources.ApplyResources(this.CancelFormButton, "CancelFormButton");
			this.CancelFormButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelFormButton.Name = "CancelFormButton";
			this.CancelFormButton.UseVisualStyleBackColor = true;
			// 
			// ValueFieldLabel
			// 
			resources.ApplyResources(this.ValueFieldLabel, "ValueFieldLabel");
			this.ValueFieldLabel.Name = "ValueFieldLabel";
			// 
			// GroupByFieldLabel
			// 
			resources.ApplyResources(this.GroupByFieldLabel, "GroupByFieldLabel");
			this.GroupByFieldLabel.Name = "GroupByFieldLabel";
			// 
			// ValueFieldOwnComboBox
			// 
			resources.ApplyResources(this.ValueFieldOwnComboBox, "ValueFieldOwnComboBox");
			this.ValueFieldOwnComboBox.CheckEnableStatus = true;
			this.ValueFieldOwnComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.ValueFieldOwnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ValueFieldOwnComboBox.EnableOnForm = true;
			this.ValueFieldOwnComboBox.FormattingEnabled = true;
			this.ValueFieldOwnComboBox.Name = "ValueFieldOwnComboBox";
			this.ValueFieldOwnComboBox.NeedApplyFilter = false;
			this.ValueFieldOwnComboBox.VisibleOnForm = true;
			this.ValueFieldOwnComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSimpleComboBoxSelectedIndexChanged);
			// 
			// GroupByFieldOwnComboBox
			// 
			resources.ApplyResources(this.GroupByFieldOwnComboBox, "GroupByFieldOwnComboBox");
			this.GroupByFieldOwnComboBox.CheckEnableStatus = true;
			this.GroupByFieldOwnComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.GroupByFieldOwnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.GroupByFieldOwnComboBox.EnableOnForm = true;
			this.GroupByFieldOwnComboBox.FormattingEnabled = true;
			this.GroupByFieldOwnComboBox.Name = "GroupByFieldOwnComboBox";
			this.GroupByFieldOwnComboBox.NeedApplyFilter = false;
			this.GroupByFieldOwnComboBox.VisibleOnForm = true;
			this.GroupByFieldOwnComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSimpleComboBoxSelectedIndexChanged);
			// 
			// DeviationTextBoxOWN
			// 
			resources.ApplyResources(this.DeviationTextBoxOWN, "DeviationTextBoxOWN");
			this.DeviationTextBoxOWN.BackColor = System.Drawing.Color.FromArgb(150, 255, 150);
			this.DeviationTextBoxOWN.EnableOnForm = true;
			this.DeviationTextBoxOWN.ForeColor = System.Drawing.SystemColors.WindowText;
			this.DeviationTextBoxOWN.Name = "DeviationTextBoxOWN";
			this.DeviationTextBoxOWN.Type = TeamMateVSTO.Model.DataType.Numeric;
			this.DeviationTextBoxOWN.UseErrorProvider = true;
			this.DeviationTextBoxOWN.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericPositiveRequired;
			this.DeviationTextBoxOWN.VisibleOnForm = true;
			// 
			// GroupBySubsetCheckBox
			// 
			resources.ApplyResources(this.GroupBySubsetCheckBox, "GroupBySubsetCheckBox");
			this.GroupBySubsetCheckBox.Name = "GroupBySubsetCheckBox";
			this.GroupBySubsetCheckBox.UseVisualStyleBackColor = true;
			this.GroupBySubsetCheckBox.CheckedChanged += new System.EventHandler(this.OnGroupBySubsetCheckBoxCheckedChanged);
			// 
			// KeepOkRowsCheckBoxOWN
			// 
			resources.ApplyResources(this.KeepOkRowsCheckBoxOWN, "KeepOkRowsCheckBoxOWN");
			this.KeepOkRowsCheckBoxOWN.Name = "KeepOkRowsCheckBoxOWN";
			this.KeepOkRowsCheckBoxOWN.UseVisualStyleBackColor = true;
			// 
			// ValuesGroupBox
			// 
			this.ValuesGroupBox.Controls.Add(this.ActualValuesRadioButton);
			this.ValuesGroupBox.Controls.Add(this.AbsoluteValuesRadioButton);
			this.ValuesGroupBox.EnableOnForm = false;
			resources.ApplyResources(this.ValuesGroupBox, "ValuesGroupBox");
			this.ValuesGroupBox.Name = "ValuesGroupBox";
			this.ValuesGroupBox.TabStop = false;
			this.ValuesGroupBox.VisibleOnForm = false;
			// 
			// ActualValuesRadioButton
			// 
			resources.ApplyResources(this.ActualValuesRadioButton, "ActualValuesRadioButton");
			this.ActualValuesRadioButton.Name = "ActualValuesRadioButton";
			this.ActualValuesRadioButton.UseVisualStyleBackColor = true;
			// 
			// AbsoluteValuesRadioButton
			// 
			this.AbsoluteValuesRadioButton.Checked = true;
			resources.ApplyResources(this.AbsoluteValuesRadioButton, "AbsoluteValuesRadioButton");
			this.AbsoluteValuesRadioButton.Name = "AbsoluteValuesRadioButton";
			this.AbsoluteValuesRadioButton.TabStop = true;
			this.AbsoluteValuesRadioButton.UseVisualStyleBackColor = true;
			// 
			// hidePanel
			// 
			this.hidePanel.CollapseState = true;
			this.hidePanel.Controls.Add(this.GroupByFieldOwnComboBox);
			this.hidePanel.Controls.Add(this.KeepOkRowsCheckBoxOWN);
			this.hidePanel.Controls.Add(this.ValuesGroupBox);
			this.hidePanel.Controls.Add(this.GroupByFieldLabel);
			this.hidePanel.Controls.Add(this.GroupBySubsetCheckBox);
			resources.ApplyResources(this.hidePanel, "hidePanel");
			this.hidePanel.Name = "hidePanel";
			// 
			// HelpTooltipLabel
			// 
			this.HelpTooltipLabel.ActiveLinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
			resources.ApplyResources(this.HelpTooltipLabel, "HelpTooltipLabel");
			this.HelpTooltipLabel.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
			this.HelpTooltipLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
			this.HelpTooltipLabel.LinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
			this.HelpTooltipLabel.Name = "HelpTooltipLabel";
			this.HelpTooltipLabel.TabStop = true;
			// 
			// DeviationLabel
			// 
			resources.ApplyResources(this.DeviationLabel, "DeviationLabel");
			this.DeviationLabel.Name = "DeviationLabel";
			// 
			// OutlierForm
			// 
			this.AcceptButton = this.DoneButton;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.CancelFormButton;
			this.Controls.Add(this.DeviationLabel);
			this.Controls.Add(this.DeviationTextBoxOWN);
			this.Controls.Add(this.HelpTooltipLabel);
			this.Controls.Add(this.hidePanel);
			this.Controls.Add(this.ValueFieldOwnComboBox);
			this.Controls.Add(this.ValueFieldLabel);
			this.Controls.Add(this.DoneButton);
			this.Controls.Add(this.CancelFormButton);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "OutlierForm";
			this.ValuesGroupBox.ResumeLayout(false);
			this.hidePanel.ResumeLayout(false);
			this.hidePanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button DoneButton;
		private System.Windows.Forms.Button CancelFormButton;
		private System.Windows.Forms.Label ValueFieldLabel;
		private System.Windows.Forms.Label GroupByFieldLabel;
		private TeamMateVSTO.Controls.OwnComboBox ValueFieldOwnComboBox;
		private TeamMateVSTO.Controls.OwnComboBox GroupByFieldOwnComboBox;
		private TeamMateVSTO.Controls.OwnTextBox DeviationTextBoxOWN;
		private System.Windows.Forms.CheckBox GroupBySubsetCheckBox;
		private System.Windows.Forms.CheckBox KeepOkRowsCheckBoxOWN;
		private TeamMateVSTO.Controls.OwnGroupBox ValuesGroupBox;
		private System.Windows.Forms.RadioButton ActualValuesRadioButton;
		private System.Windows.Forms.RadioButton AbsoluteValuesRadioButton;
		private TeamMateVSTO.Controls.OwnHidePanel hidePanel;
		private TeamMateVSTO.Controls.OwnTooltipLabel HelpTooltipLabel;
		private System.Windows.Forms.Label DeviationLabel;
	}
}
