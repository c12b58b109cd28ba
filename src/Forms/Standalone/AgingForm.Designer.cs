using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;

namespace TeamMateVSTO.Forms.Standalone
{
    partial class AgingForm
    {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgingForm));
            System.Windows.Forms.Label qtyAndAmtFieldLabel;
            System.Windows.Forms.Label groupByColLabel;
            System.Windows.Forms.Label agingTableLayoutLabel;
            this.qtyAndAmtFieldCombo = new TeamMateVSTO.Controls.OwnComboBox();
            this.dateToUseCombo = new TeamMateVSTO.Controls.OwnComboBox();
            this.dateToUseHintLabel = new System.Windows.Forms.Label();
            this.qtyAndAmtFieldHintLabel = new System.Windows.Forms.Label();
            this.customBandValuesRadioButton = new System.Windows.Forms.RadioButton();
            this.standardBandsRadioButton = new System.Windows.Forms.RadioButton();
            this.lblTo = new System.Windows.Forms.Label();
            this.defaultBandsRadioButton = new System.Windows.Forms.RadioButton();
            this.addBandButton = new System.Windows.Forms.Button();
            this.removeBandButton = new System.Windows.Forms.Button();
            this.bandValuesTextBox1 = new TeamMateVSTO.Controls.OwnTextBox();
            this.refDateOtherRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.layoutPanel = new System.Windows.Forms.Panel();
            this.layoutRowsRadioButton = new System.Windows.Forms.RadioButton();
            this.layoutColumnsRadioButton = new System.Windows.Forms.RadioButton();
            this.groupByCol2ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.groupByCol2Label = new System.Windows.Forms.Label();
            this.sortOrder2Panel = new System.Windows.Forms.Panel();
            this.ascending2RadioButton = new System.Windows.Forms.RadioButton();
            this.groupByCol1ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.groupByOptionRadioButton = new System.Windows.Forms.RadioButton();
            this.groupByCol1Label = new System.Windows.Forms.Label();
            this.sortOrder1Panel = new System.Windows.Forms.Panel();
            this.ascending1RadioButton = new System.Windows.Forms.RadioButton();
            this.descending1RadioButton = new System.Windows.Forms.RadioButton();
            this.groupByCol3ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.groupByCol3Label = new System.Windows.Forms.Label();
            this.outputGroupBox = new System.Windows.Forms.GroupBox();
            this.outputOption1RadioButton = new System.Windows.Forms.RadioButton();
            this.outputOption2RadioButton = new System.Windows.Forms.RadioButton();
            this.outputOptionCheckBox = new System.Windows.Forms.CheckBox();
            this.refDateGroupBox = new System.Windows.Forms.GroupBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.refDatePicker = new TeamMateVSTO.Controls.OwnDatePicker();
            this.todayRadioButton = new System.Windows.Forms.RadioButton();
            this.specificDateRadioButton = new System.Windows.Forms.RadioButton();
            this.refDateLabel = new System.Windows.Forms.Label();
            this.refDateCombo = new TeamMateVSTO.Controls.OwnComboBox();
            this.refDateCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            this.agingPeriodCombo = new TeamMateVSTO.Controls.OwnComboBox();
            this.refDateColumnRadioButton = new System.Windows.Forms.RadioButton();
            this.descriptionLabel = new TeamMateVSTO.Controls.OwnTooltipLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dateToUsePanel = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.qtyAndAmtFieldPanel = new System.Windows.Forms.Panel();
            this.bandsPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            qtyAndAmtFieldLabel = new System.Windows.Forms.Label();
            groupByColLabel = new System.Windows.Forms.Label();
            agingTableLayoutLabel = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.layoutPanel.SuspendLayout();
            this.sortOrder2Panel.SuspendLayout();
            this.sortOrder1Panel.SuspendLayout();
            this.outputGroupBox.SuspendLayout();
            this.refDateGroupBox.SuspendLayout();
            this.panel2.SuspendLayout();
            this.dateToUsePanel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.qtyAndAmtFieldPanel.SuspendLayout();
            this.bandsPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // qtyAndAmtFieldLabel
            // 
            resources.ApplyResources(qtyAndAmtFieldLabel, "qtyAndAmtFieldLabel");
            qtyAndAmtFieldLabel.Name = "qtyAndAmtFieldLabel";
            // 
            // groupByColLabel
            // 
            resources.ApplyResources(groupByColLabel, "groupByColLabel");
            groupByColLabel.Name = "groupByColLabel";
            // 
            // qtyAndAmtFieldCombo
            // 
            this.qtyAndAmtFieldCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.qtyAndAmtFieldCombo.FormattingEnabled = true;
            resources.ApplyResources(this.qtyAndAmtFieldCombo, "qtyAndAmtFieldCombo");
            this.qtyAndAmtFieldCombo.Name = "qtyAndAmtFieldCombo";
            this.qtyAndAmtFieldCombo.ValueMember = "";
            this.qtyAndAmtFieldCombo.SelectedIndexChanged += new System.EventHandler(this.OnGroupColumnComboBoxSelectedIndexChanged);
            // 
            // dateToUseCombo
            // 
            this.dateToUseCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dateToUseCombo.FormattingEnabled = true;
            resources.ApplyResources(this.dateToUseCombo, "dateToUseCombo");
            this.dateToUseCombo.Name = "dateToUseCombo";
            this.dateToUseCombo.ValueMember = "";
            this.dateToUseCombo.SelectedIndexChanged += new System.EventHandler(this.OnGroupColumnComboBoxSelectedIndexChanged);
            // 
            // dateToUseHintLabel
            // 
            resources.ApplyResources(this.dateToUseHintLabel, "dateToUseHintLabel");
            this.dateToUseHintLabel.Name = "dateToUseHintLabel";
            // 
            // qtyAndAmtFieldHintLabel
            // 
            resources.ApplyResources(this.qtyAndAmtFieldHintLabel, "qtyAndAmtFieldHintLabel");
            this.qtyAndAmtFieldHintLabel.Name = "qtyAndAmtFieldHintLabel";
            // 
            // customBandValuesRadioButton
            // 
            resources.ApplyResources(this.customBandValuesRadioButton, "customBandValuesRadioButton");
            this.customBandValuesRadioButton.Name = "customBandValuesRadioButton";
            this.customBandValuesRadioButton.TabStop = true;
            this.customBandValuesRadioButton.UseVisualStyleBackColor = true;
            this.customBandValuesRadioButton.CheckedChanged += new System.EventHandler(this.OnCustomRadioButtonCheckedChanged);
            // 
            // standardBandsRadioButton
            // 
            resources.ApplyResources(this.standardBandsRadioButton, "standardBandsRadioButton");
            this.standardBandsRadioButton.Name = "standardBandsRadioButton";
            this.standardBandsRadioButton.UseVisualStyleBackColor = true;
            this.standardBandsRadioButton.CheckedChanged += new System.EventHandler(this.OnCustomRadioButtonCheckedChanged);
            // 
            // lblTo
            // 
            resources.ApplyResources(this.lblTo, "lblTo");
            this.lblTo.Name = "lblTo";
            // 
            // defaultBandsRadioButton
            // 
            resources.ApplyResources(this.defaultBandsRadioButton, "defaultBandsRadioButton");
            this.defaultBandsRadioButton.Checked = true;
            this.defaultBandsRadioButton.Name = "defaultBandsRadioButton";
            this.defaultBandsRadioButton.TabStop = true;
            this.defaultBandsRadioButton.UseVisualStyleBackColor = true;
            this.defaultBandsRadioButton.CheckedChanged += new System.EventHandler(this.OnCustomRadioButtonCheckedChanged);
            // 
            // addBandButton
            // 
            resources.ApplyResources(this.addBandButton, "addBandButton");
            this.addBandButton.Name = "addBandButton";
            this.addBandButton.UseVisualStyleBackColor = true;
            this.addBandButton.Click += new System.EventHandler(this.OnAddBandButtonClick);
            // 
            // removeBandButton
            // 
            resources.ApplyResources(this.removeBandButton, "removeBandButton");
            this.removeBandButton.Name = "removeBandButton";
            this.removeBandButton.UseVisualStyleBackColor = true;
            this.removeBandButton.Click += new System.EventHandler(this.OnRemoveBandButtonClick);
            // 
            // bandValuesTextBox1
            // 
            resources.ApplyResources(this.bandValuesTextBox1, "bandValuesTextBox1");
            this.bandValuesTextBox1.Name = "bandValuesTextBox1";
            this.bandValuesTextBox1.Text = "";
            this.bandValuesTextBox1.TextChanged += new System.EventHandler(this.OnBandTextBoxTextChanged);
            // 
            // refDateOtherRadioButton
            // 
            resources.ApplyResources(this.refDateOtherRadioButton, "refDateOtherRadioButton");
            this.refDateOtherRadioButton.Name = "refDateOtherRadioButton";
            this.refDateOtherRadioButton.UseVisualStyleBackColor = true;
            this.refDateOtherRadioButton.CheckedChanged += new System.EventHandler(this.OnCustomRadioButtonCheckedChanged);
            this.refDateOtherRadioButton.CheckedChanged += new System.EventHandler(this.DateRadioButton__CheckedChanged_1);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(agingTableLayoutLabel);
            this.groupBox1.Controls.Add(this.layoutPanel);
            this.groupBox1.Controls.Add(this.groupByCol2ComboBox);
            this.groupBox1.Controls.Add(this.groupByCol2Label);
            this.groupBox1.Controls.Add(this.sortOrder2Panel);
            this.groupBox1.Controls.Add(this.groupByCol1ComboBox);
            this.groupBox1.Controls.Add(this.groupByOptionRadioButton);
            this.groupBox1.Controls.Add(this.groupByCol1Label);
            this.groupBox1.Controls.Add(this.sortOrder1Panel);
            this.groupBox1.Controls.Add(this.groupByCol3ComboBox);
            this.groupBox1.Controls.Add(this.groupByCol3Label);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // agingTableLayoutLabel
            // 
            resources.ApplyResources(agingTableLayoutLabel, "agingTableLayoutLabel");
            agingTableLayoutLabel.Name = "agingTableLayoutLabel";
            // 
            // layoutPanel
            // 
            this.layoutPanel.Controls.Add(this.layoutRowsRadioButton);
            this.layoutPanel.Controls.Add(this.layoutColumnsRadioButton);
            resources.ApplyResources(this.layoutPanel, "layoutPanel");
            this.layoutPanel.Name = "layoutPanel";
            // 
            // layoutRowsRadioButton
            // 
            resources.ApplyResources(this.layoutRowsRadioButton, "layoutRowsRadioButton");
            this.layoutRowsRadioButton.Name = "layoutRowsRadioButton";
            this.layoutRowsRadioButton.TabStop = true;
            this.layoutRowsRadioButton.UseVisualStyleBackColor = true;
            this.layoutRowsRadioButton.CheckedChanged += new System.EventHandler(this.OnCustomRadioButtonCheckedChanged);
            // 
            // layoutColumnsRadioButton
            // 
            resources.ApplyResources(this.layoutColumnsRadioButton, "layoutColumnsRadioButton");
            this.layoutColumnsRadioButton.Name = "layoutColumnsRadioButton";
            this.layoutColumnsRadioButton.TabStop = true;
            this.layoutColumnsRadioButton.UseVisualStyleBackColor = true;
            this.layoutColumnsRadioButton.CheckedChanged += new System.EventHandler(this.OnCustomRadioButtonCheckedChanged);
            // 
            // groupByCol2ComboBox
            // 
            this.groupByCol2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groupByCol2ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.groupByCol2ComboBox, "groupByCol2ComboBox");
            this.groupByCol2ComboBox.Name = "groupByCol2ComboBox";
            this.groupByCol2ComboBox.ValueMember = "";
            // 
            // groupByCol2Label
            // 
            resources.ApplyResources(this.groupByCol2Label, "groupByCol2Label");
            this.groupByCol2Label.Name = "groupByCol2Label";
            // 
            // sortOrder2Panel
            // 
            this.sortOrder2Panel.Controls.Add(this.ascending2RadioButton);
            this.sortOrder2Panel.Controls.Add(this.lblTo);
            resources.ApplyResources(this.sortOrder2Panel, "sortOrder2Panel");
            this.sortOrder2Panel.Name = "sortOrder2Panel";
            // 
            // ascending2RadioButton
            // 
            resources.ApplyResources(this.ascending2RadioButton, "ascending2RadioButton");
            this.ascending2RadioButton.Name = "ascending2RadioButton";
            this.ascending2RadioButton.TabStop = true;
            this.ascending2RadioButton.UseVisualStyleBackColor = true;
            // 
            // groupByCol1ComboBox
            // 
            this.groupByCol1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groupByCol1ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.groupByCol1ComboBox, "groupByCol1ComboBox");
            this.groupByCol1ComboBox.Name = "groupByCol1ComboBox";
            this.groupByCol1ComboBox.ValueMember = "";
            this.groupByCol1ComboBox.SelectedIndexChanged += new System.EventHandler(this.OnGroupColumnComboBoxSelectedIndexChanged);
            // 
            // groupByOptionRadioButton
            // 
            resources.ApplyResources(this.groupByOptionRadioButton, "groupByOptionRadioButton");
            this.groupByOptionRadioButton.Name = "groupByOptionRadioButton";
            this.groupByOptionRadioButton.UseVisualStyleBackColor = true;
            this.groupByOptionRadioButton.CheckedChanged += new System.EventHandler(this.OnCustomRadioButtonCheckedChanged);
            // 
            // groupByCol1Label
            // 
            resources.ApplyResources(this.groupByCol1Label, "groupByCol1Label");
            this.groupByCol1Label.Name = "groupByCol1Label";
            // 
            // sortOrder1Panel
            // 
            this.sortOrder1Panel.Controls.Add(this.ascending1RadioButton);
            this.sortOrder1Panel.Controls.Add(this.descending1RadioButton);
            resources.ApplyResources(this.sortOrder1Panel, "sortOrder1Panel");
            this.sortOrder1Panel.Name = "sortOrder1Panel";
            // 
            // ascending1RadioButton
            // 
            resources.ApplyResources(this.ascending1RadioButton, "ascending1RadioButton");
            this.ascending1RadioButton.Name = "ascending1RadioButton";
            this.ascending1RadioButton.TabStop = true;
            this.ascending1RadioButton.UseVisualStyleBackColor = true;
            // 
            // descending1RadioButton
            // 
            resources.ApplyResources(this.descending1RadioButton, "descending1RadioButton");
            this.descending1RadioButton.Name = "descending1RadioButton";
            this.descending1RadioButton.UseVisualStyleBackColor = true;
            // 
            // groupByCol3ComboBox
            // 
            this.groupByCol3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groupByCol3ComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.groupByCol3ComboBox, "groupByCol3ComboBox");
            this.groupByCol3ComboBox.Name = "groupByCol3ComboBox";
            this.groupByCol3ComboBox.ValueMember = "";
            // 
            // groupByCol3Label
            // 
            resources.ApplyResources(this.groupByCol3Label, "groupByCol3Label");
            this.groupByCol3Label.Name = "groupByCol3Label";
            // 
            // outputGroupBox
            // 
            resources.ApplyResources(this.outputGroupBox, "outputGroupBox");
            this.outputGroupBox.Controls.Add(this.outputOption1RadioButton);
            this.outputGroupBox.Controls.Add(this.outputOption2RadioButton);
            this.outputGroupBox.Controls.Add(this.outputOptionCheckBox);
            this.outputGroupBox.Name = "outputGroupBox";
            this.outputGroupBox.TabStop = false;
            // 
            // outputOption1RadioButton
            // 
            resources.ApplyResources(this.outputOption1RadioButton, "outputOption1RadioButton");
            this.outputOption1RadioButton.Name = "outputOption1RadioButton";
            this.outputOption1RadioButton.TabStop = true;
            this.outputOption1RadioButton.UseVisualStyleBackColor = true;
            // 
            // outputOption2RadioButton
            // 
            resources.ApplyResources(this.outputOption2RadioButton, "outputOption2RadioButton");
            this.outputOption2RadioButton.Checked = true;
            this.outputOption2RadioButton.Name = "outputOption2RadioButton";
            this.outputOption2RadioButton.TabStop = true;
            this.outputOption2RadioButton.UseVisualStyleBackColor = true;
            // 
            // outputOptionCheckBox
            // 
            resources.ApplyResources(this.outputOptionCheckBox, "outputOptionCheckBox");
            this.outputOptionCheckBox.Name = "outputOptionCheckBox";
            this.outputOptionCheckBox.UseVisualStyleBackColor = true;
            this.outputOptionCheckBox.CheckedChanged += new System.EventHandler(this.OnCustomRadioButtonCheckedChanged);
            // 
            // refDateGroupBox
            // 
            resources.ApplyResources(this.refDateGroupBox, "refDateGroupBox");
            this.refDateGroupBox.Controls.Add(this.cancelButton);
            this.refDateGroupBox.Controls.Add(this.okButton);
            this.refDateGroupBox.Controls.Add(this.refDatePicker);
            this.refDateGroupBox.Controls.Add(this.todayRadioButton);
            this.refDateGroupBox.Controls.Add(this.specificDateRadioButton);
            this.refDateGroupBox.Controls.Add(this.refDateLabel);
            this.refDateGroupBox.Name = "refDateGroupBox";
            this.refDateGroupBox.TabStop = false;
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "okButton");
            this.okButton.Name = "okButton";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OnOkButtonClick);
            // 
            // refDatePicker
            // 
            resources.ApplyResources(this.refDatePicker, "refDatePicker");
            this.refDatePicker.Name = "refDatePicker";
            // 
            // todayRadioButton
            // 
            resources.ApplyResources(this.todayRadioButton, "todayRadioButton");
            this.todayRadioButton.Checked = true;
            this.todayRadioButton.Name = "todayRadioButton";
            this.todayRadioButton.TabStop = true;
            this.todayRadioButton.UseVisualStyleBackColor = true;
            this.todayRadioButton.CheckedChanged += new System.EventHandler(this.OnCustomRadioButtonCheckedChanged);
            // 
            // specificDateRadioButton
            // 
            resources.ApplyResources(this.specificDateRadioButton, "specificDateRadioButton");
            this.specificDateRadioButton.Name = "specificDateRadioButton";
            this.specificDateRadioButton.TabStop = true;
            this.specificDateRadioButton.UseVisualStyleBackColor = true;
            this.specificDateRadioButton.CheckedChanged += new System.EventHandler(this.OnCustomRadioButtonCheckedChanged);
            // 
            // refDateLabel
            // 
            resources.ApplyResources(this.refDateLabel, "refDateLabel");
            this.refDateLabel.Name = "refDateLabel";
            // 
            // refDateCombo
            // 
            this.refDateCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.refDateCombo.FormattingEnabled = true;
            resources.ApplyResources(this.refDateCombo, "refDateCombo");
            this.refDateCombo.Name = "refDateCombo";
            this.refDateCombo.ValueMember = "";
            // 
            // refDateCheckBox
            // 
            resources.ApplyResources(this.refDateCheckBox, "refDateCheckBox");
            this.refDateCheckBox.Name = "refDateCheckBox";
            this.refDateCheckBox.UseVisualStyleBackColor = true;
            this.refDateCheckBox.CheckedChanged += new System.EventHandler(this.OnCustomRadioButtonCheckedChanged);
            // 
            // agingPeriodCombo
            // 
            this.agingPeriodCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.agingPeriodCombo.FormattingEnabled = true;
            this.agingPeriodCombo.Items.AddRange(new object[] {
            resources.GetString("agingPeriodCombo.Items"),
            resources.GetString("agingPeriodCombo.Items1")});
            resources.ApplyResources(this.agingPeriodCombo, "agingPeriodCombo");
            this.agingPeriodCombo.Name = "agingPeriodCombo";
            // 
            // refDateColumnRadioButton
            // 
            resources.ApplyResources(this.refDateColumnRadioButton, "refDateColumnRadioButton");
            this.refDateColumnRadioButton.Checked = true;
            this.refDateColumnRadioButton.Name = "refDateColumnRadioButton";
            this.refDateColumnRadioButton.TabStop = true;
            this.refDateColumnRadioButton.UseVisualStyleBackColor = true;
            this.refDateColumnRadioButton.CheckedChanged += new System.EventHandler(this.OnCustomRadioButtonCheckedChanged);
            this.refDateColumnRadioButton.CheckedChanged += new System.EventHandler(this.DateRadioButton__CheckedChanged_1);
            // 
            // descriptionLabel
            // 
            resources.ApplyResources(this.descriptionLabel, "descriptionLabel");
            this.descriptionLabel.MinimumSize = new System.Drawing.Size(0, 69);
            this.descriptionLabel.Name = "descriptionLabel";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.dateToUsePanel);
            this.panel2.Name = "panel2";
            // 
            // dateToUsePanel
            // 
            resources.ApplyResources(this.dateToUsePanel, "dateToUsePanel");
            this.dateToUsePanel.Controls.Add(this.dateToUseCombo);
            this.dateToUsePanel.Controls.Add(this.dateToUseHintLabel);
            this.dateToUsePanel.Controls.Add(qtyAndAmtFieldLabel);
            this.dateToUsePanel.Name = "dateToUsePanel";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.qtyAndAmtFieldPanel);
            this.panel3.Name = "panel3";
            // 
            // qtyAndAmtFieldPanel
            // 
            resources.ApplyResources(this.qtyAndAmtFieldPanel, "qtyAndAmtFieldPanel");
            this.qtyAndAmtFieldPanel.Controls.Add(this.qtyAndAmtFieldCombo);
            this.qtyAndAmtFieldPanel.Controls.Add(this.qtyAndAmtFieldHintLabel);
            this.qtyAndAmtFieldPanel.Controls.Add(groupByColLabel);
            this.qtyAndAmtFieldPanel.Name = "qtyAndAmtFieldPanel";
            // 
            // bandsPanel
            // 
            resources.ApplyResources(this.bandsPanel, "bandsPanel");
            this.bandsPanel.Controls.Add(this.bandValuesTextBox1);
            this.bandsPanel.Controls.Add(this.defaultBandsRadioButton);
            this.bandsPanel.Controls.Add(this.removeBandButton);
            this.bandsPanel.Controls.Add(this.addBandButton);
            this.bandsPanel.Controls.Add(this.customBandValuesRadioButton);
            this.bandsPanel.Controls.Add(this.standardBandsRadioButton);
            this.bandsPanel.Name = "bandsPanel";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.refDateCombo);
            this.panel1.Controls.Add(this.refDateColumnRadioButton);
            this.panel1.Controls.Add(this.agingPeriodCombo);
            this.panel1.Controls.Add(this.refDateOtherRadioButton);
            this.panel1.Controls.Add(this.refDateCheckBox);
            this.panel1.Name = "panel1";
            // 
            // AgingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.okButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            // OK and Cancel move from the reference-date box to the form, at its bottom right.
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bandsPanel);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.refDateGroupBox);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.outputGroupBox);
            this.Controls.Add(this.descriptionLabel);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AgingForm";
            this.PreInit += new TeamMateVSTO.Forms.BaseForm.PreInitialization(this.OnPreInit);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.layoutPanel.ResumeLayout(false);
            this.layoutPanel.PerformLayout();
            this.sortOrder2Panel.ResumeLayout(false);
            this.sortOrder2Panel.PerformLayout();
            this.sortOrder1Panel.ResumeLayout(false);
            this.sortOrder1Panel.PerformLayout();
            this.outputGroupBox.ResumeLayout(false);
            this.outputGroupBox.PerformLayout();
            this.refDateGroupBox.ResumeLayout(false);
            this.refDateGroupBox.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.dateToUsePanel.ResumeLayout(false);
            this.dateToUsePanel.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.qtyAndAmtFieldPanel.ResumeLayout(false);
            this.qtyAndAmtFieldPanel.PerformLayout();
            this.bandsPanel.ResumeLayout(false);
            this.bandsPanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private OwnComboBox dateToUseCombo;
        private OwnComboBox qtyAndAmtFieldCombo;
        private System.Windows.Forms.Label dateToUseHintLabel;
        private System.Windows.Forms.Label qtyAndAmtFieldHintLabel;
        private System.Windows.Forms.RadioButton customBandValuesRadioButton;
        private System.Windows.Forms.RadioButton standardBandsRadioButton;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.RadioButton defaultBandsRadioButton;
        private System.Windows.Forms.Button addBandButton;
        private System.Windows.Forms.Button removeBandButton;
        private OwnTextBox bandValuesTextBox1;
        private System.Windows.Forms.RadioButton refDateOtherRadioButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel layoutPanel;
        private System.Windows.Forms.RadioButton layoutRowsRadioButton;
        private System.Windows.Forms.RadioButton layoutColumnsRadioButton;
        private OwnComboBox groupByCol2ComboBox;
        private System.Windows.Forms.Label groupByCol2Label;
        private System.Windows.Forms.Panel sortOrder2Panel;
        private System.Windows.Forms.RadioButton ascending2RadioButton;
        private OwnComboBox groupByCol1ComboBox;
        private System.Windows.Forms.RadioButton groupByOptionRadioButton;
        private System.Windows.Forms.Label groupByCol1Label;
        private System.Windows.Forms.Panel sortOrder1Panel;
        private System.Windows.Forms.RadioButton ascending1RadioButton;
        private System.Windows.Forms.RadioButton descending1RadioButton;
        private OwnComboBox groupByCol3ComboBox;
        private System.Windows.Forms.Label groupByCol3Label;
        private System.Windows.Forms.GroupBox outputGroupBox;
        private System.Windows.Forms.RadioButton outputOption1RadioButton;
        private System.Windows.Forms.RadioButton outputOption2RadioButton;
        private System.Windows.Forms.CheckBox outputOptionCheckBox;
        private System.Windows.Forms.GroupBox refDateGroupBox;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private OwnDatePicker refDatePicker;
        private System.Windows.Forms.RadioButton todayRadioButton;
        private System.Windows.Forms.RadioButton specificDateRadioButton;
        private System.Windows.Forms.Label refDateLabel;
        private OwnComboBox refDateCombo;
        private OwnCheckBox refDateCheckBox;
        private OwnComboBox agingPeriodCombo;
        private System.Windows.Forms.RadioButton refDateColumnRadioButton;
        private OwnTooltipLabel descriptionLabel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel dateToUsePanel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel qtyAndAmtFieldPanel;
        private System.Windows.Forms.Panel bandsPanel;
        private System.Windows.Forms.Panel panel1;
    }
}
