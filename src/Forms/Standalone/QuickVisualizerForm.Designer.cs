namespace TeamMateVSTO.Forms.Standalone {
    public partial class QuickVisualizerForm : BaseForm {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuickVisualizerForm));
            columnComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            columnLabel = new System.Windows.Forms.Label();
            leftColumnsButton = new System.Windows.Forms.Button();
            rightColumnButton = new System.Windows.Forms.Button();
            valueGroupBox = new System.Windows.Forms.GroupBox();
            filterValuesComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            panel1 = new System.Windows.Forms.Panel();
            countRadioButton = new System.Windows.Forms.RadioButton();
            sumRadioButton = new System.Windows.Forms.RadioButton();
            updateChart2Button = new System.Windows.Forms.Button();
            filterPanel = new System.Windows.Forms.GroupBox();
            filterDatePicker = new TeamMateVSTO.Controls.OwnDatePicker();
            filterTimeLabel = new System.Windows.Forms.Label();
            notBeforeCheckDate = new TeamMateVSTO.Controls.OwnDatePicker();
            filterNotBeforeLabel = new System.Windows.Forms.Label();
            filterNotBeforeCheckBox = new System.Windows.Forms.CheckBox();
            filterShowDateCheckBox = new System.Windows.Forms.CheckBox();
            includeBlankCheckBox = new System.Windows.Forms.CheckBox();
            filterValuesContainingCheckBox = new System.Windows.Forms.CheckBox();
            cancelButton = new System.Windows.Forms.Button();
            createPivotChartButton = new System.Windows.Forms.Button();
            createChartButton = new System.Windows.Forms.Button();
            copyImageButton = new System.Windows.Forms.Button();
            visualOptionsGroupBox = new System.Windows.Forms.GroupBox();
            row2Width = new TeamMateVSTO.Controls.OwnTextBox();
            row2SizeLabel = new System.Windows.Forms.Label();
            row2GapText = new TeamMateVSTO.Controls.OwnTextBox();
            labelGapText = new System.Windows.Forms.Label();
            row3GapText = new TeamMateVSTO.Controls.OwnTextBox();
            row3GapLabel = new System.Windows.Forms.Label();
            chartStyleGroupBox = new System.Windows.Forms.GroupBox();
            firstStyleRadioButton = new System.Windows.Forms.RadioButton();
            secondStyleRadioButton = new System.Windows.Forms.RadioButton();
            thirdStyleRadioButton = new System.Windows.Forms.RadioButton();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            copyChartButton = new System.Windows.Forms.Button();
            optionsGroupBox = new System.Windows.Forms.GroupBox();
            valueFilterTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            withBordersCheckBox = new System.Windows.Forms.CheckBox();
            theChartLabel = new System.Windows.Forms.Label();
            tooltipCheckBox = new System.Windows.Forms.CheckBox();
            filterValuesContainingTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            vraiMaxCheckBox = new System.Windows.Forms.CheckBox();
            developerOptionLabel = new System.Windows.Forms.Label();
            hidePanel = new TeamMateVSTO.Controls.OwnHidePanel();
            helpTooltipLabel = new TeamMateVSTO.Controls.OwnTooltipLabel();
            valueGroupBox.SuspendLayout();
            panel1.SuspendLayout();
            filterPanel.SuspendLayout();
            visualOptionsGroupBox.SuspendLayout();
            chartStyleGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            optionsGroupBox.SuspendLayout();
            hidePanel.SuspendLayout();
            SuspendLayout();
            // 
            // columnComboBox
            // 
            resources.ApplyResources(columnComboBox, "columnComboBox");
            columnComboBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            columnComboBox.CheckEnableStatus = true;
            columnComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            columnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            columnComboBox.EnableOnForm = true;
            columnComboBox.FormattingEnabled = true;
            columnComboBox.Name = "columnComboBox";
            columnComboBox.NeedApplyFilter = false;
            columnComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            columnComboBox.VisibleOnForm = true;
            columnComboBox.SelectedIndexChanged += new System.EventHandler(ColumnComboBox__SelectedIndexChanged_1);
            // 
            // columnLabel
            // 
            resources.ApplyResources(columnLabel, "columnLabel");
            columnLabel.Name = "columnLabel";
            columnLabel.Click += new System.EventHandler(columnLabel__Click);
            // 
            // leftColumnsButton
            // 
            resources.ApplyResources(leftColumnsButton, "leftColumnsButton");
            leftColumnsButton.Name = "leftColumnsButton";
            leftColumnsButton.UseVisualStyleBackColor = true;
            leftColumnsButton.Click += new System.EventHandler(leftColumnsButton__Click);
            // 
            // rightColumnButton
            // 
            resources.ApplyResources(rightColumnButton, "rightColumnButton");
            rightColumnButton.Name = "rightColumnButton";
            rightColumnButton.UseVisualStyleBackColor = true;
            rightColumnButton.Click += new System.EventHandler(rightColumnButton_Click);
            // 
            // valueGroupBox
            // 
            valueGroupBox.Controls.Add(filterValuesComboBox);
            valueGroupBox.Controls.Add(panel1);
            resources.ApplyResources(valueGroupBox, "valueGroupBox");
            valueGroupBox.Name = "valueGroupBox";
            valueGroupBox.TabStop = false;
            // 
            // filterValuesComboBox
            // 
            resources.ApplyResources(filterValuesComboBox, "filterValuesComboBox");
            filterValuesComboBox.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            filterValuesComboBox.CheckEnableStatus = true;
            filterValuesComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            filterValuesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            filterValuesComboBox.EnableOnForm = true;
            filterValuesComboBox.FormattingEnabled = true;
            filterValuesComboBox.Name = "filterValuesComboBox";
            filterValuesComboBox.NeedApplyFilter = false;
            filterValuesComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            filterValuesComboBox.VisibleOnForm = true;
            filterValuesComboBox.SelectedIndexChanged += new System.EventHandler(UpdateButtons);
            // 
            // panel1
            // 
            panel1.Controls.Add(countRadioButton);
            panel1.Controls.Add(sumRadioButton);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            // 
            // countRadioButton
            // 
            countRadioButton.Checked = true;
            resources.ApplyResources(countRadioButton, "countRadioButton");
            countRadioButton.Name = "countRadioButton";
            countRadioButton.TabStop = true;
            countRadioButton.UseVisualStyleBackColor = true;
            countRadioButton.CheckedChanged += new System.EventHandler(countRadioButton_CheckedChanged_1);
            // 
            // sumRadioButton
            // 
            resources.ApplyResources(sumRadioButton, "sumRadioButton");
            sumRadioButton.Name = "sumRadioButton";
            sumRadioButton.UseVisualStyleBackColor = true;
            sumRadioButton.CheckedChanged += new System.EventHandler(UpdateButtons);
            // 
            // updateChart2Button
            // 
            resources.ApplyResources(updateChart2Button, "updateChart2Button");
            updateChart2Button.Name = "updateChart2Button";
            updateChart2Button.UseVisualStyleBackColor = true;
            updateChart2Button.Click += new System.EventHandler(updateChart2Button__Click);
            // 
            // filterPanel
            // 
            filterPanel.Controls.Add(filterDatePicker);
            filterPanel.Controls.Add(filterTimeLabel);
            filterPanel.Controls.Add(notBeforeCheckDate);
            filterPanel.Controls.Add(filterNotBeforeLabel);
            filterPanel.Controls.Add(filterNotBeforeCheckBox);
            filterPanel.Controls.Add(filterShowDateCheckBox);
            filterPanel.Controls.Add(includeBlankCheckBox);
            filterPanel.Controls.Add(filterValuesContainingCheckBox);
            resources.ApplyResources(filterPanel, "filterPanel");
            filterPanel.Name = "filterPanel";
            filterPanel.TabStop = false;
            // 
            // filterDatePicker
            // 
            resources.ApplyResources(filterDatePicker, "filterDatePicker");
            filterDatePicker.Calendar = (System.Globalization.Calendar)resources.GetObject("filterDatePicker.Calendar");
            filterDatePicker.Culture = new System.Globalization.CultureInfo("en-US");
            filterDatePicker.CustomFormat = "MMM-yyyy";
            filterDatePicker.EnableOnForm = true;
            filterDatePicker.Name = "filterDatePicker";
            filterDatePicker.SelectedWildCard = 0;
            filterDatePicker.Value = new System.DateTime(0L);
            filterDatePicker.VisibleOnForm = true;
            filterDatePicker.ValueChanged += new System.EventHandler<CustomControls.CheckDateEventArgs>(UpdateButtons);
            // 
            // filterTimeLabel
            // 
            resources.ApplyResources(filterTimeLabel, "filterTimeLabel");
            filterTimeLabel.Name = "filterTimeLabel";
            // 
            // notBeforeCheckDate
            // 
            resources.ApplyResources(notBeforeCheckDate, "notBeforeCheckDate");
            notBeforeCheckDate.Calendar = (System.Globalization.Calendar)resources.GetObject("notBeforeCheckDate.Calendar");
            notBeforeCheckDate.Culture = new System.Globalization.CultureInfo("en-US");
            notBeforeCheckDate.CustomFormat = "MMM-yyyy";
            notBeforeCheckDate.EnableOnForm = true;
            notBeforeCheckDate.Name = "notBeforeCheckDate";
            notBeforeCheckDate.SelectedWildCard = 0;
            notBeforeCheckDate.Value = new System.DateTime(0L);
            notBeforeCheckDate.VisibleOnForm = true;
            notBeforeCheckDate.ValueChanged += new System.EventHandler<CustomControls.CheckDateEventArgs>(UpdateButtons);
            // 
            // filterNotBeforeLabel
            // 
            resources.ApplyResources(filterNotBeforeLabel, "filterNotBeforeLabel");
            filterNotBeforeLabel.Name = "filterNotBeforeLabel";
            // 
            // filterNotBeforeCheckBox
            // 
            filterNotBeforeCheckBox.Checked = true;
            filterNotBeforeCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(filterNotBeforeCheckBox, "filterNotBeforeCheckBox");
            filterNotBeforeCheckBox.Name = "filterNotBeforeCheckBox";
            filterNotBeforeCheckBox.UseVisualStyleBackColor = true;
            filterNotBeforeCheckBox.CheckedChanged += new System.EventHandler(UpdateButtons);
            // 
            // filterShowDateCheckBox
            // 
            filterShowDateCheckBox.Checked = true;
            filterShowDateCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(filterShowDateCheckBox, "filterShowDateCheckBox");
            filterShowDateCheckBox.Name = "filterShowDateCheckBox";
            filterShowDateCheckBox.UseVisualStyleBackColor = true;
            filterShowDateCheckBox.CheckedChanged += new System.EventHandler(UpdateButtons);
            // 
            // includeBlankCheckBox
            // 
            includeBlankCheckBox.Checked = true;
            includeBlankCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(includeBlankCheckBox, "includeBlankCheckBox");
            includeBlankCheckBox.Name = "includeBlankCheckBox";
            includeBlankCheckBox.UseVisualStyleBackColor = true;
            includeBlankCheckBox.CheckedChanged += new System.EventHandler(UpdateButtons);
            // 
            // filterValuesContainingCheckBox
            // 
            filterValuesContainingCheckBox.Checked = true;
            filterValuesContainingCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(filterValuesContainingCheckBox, "filterValuesContainingCheckBox");
            filterValuesContainingCheckBox.Name = "filterValuesContainingCheckBox";
            filterValuesContainingCheckBox.UseVisualStyleBackColor = true;
            filterValuesContainingCheckBox.CheckedChanged += new System.EventHandler(UpdateButtons);
            // 
            // cancelButton
            // 
            resources.ApplyResources(cancelButton, "cancelButton");
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Name = "cancelButton";
            cancelButton.UseVisualStyleBackColor = true;
            cancelButton.Click += new System.EventHandler(cancelButton__Click);
            // 
            // createPivotChartButton
            // 
            resources.ApplyResources(createPivotChartButton, "createPivotChartButton");
            createPivotChartButton.Name = "createPivotChartButton";
            createPivotChartButton.UseVisualStyleBackColor = true;
            createPivotChartButton.Click += new System.EventHandler(createPivotChartButton_Click);
            // 
            // createChartButton
            // 
            resources.ApplyResources(createChartButton, "createChartButton");
            createChartButton.Enabled = false;
            createChartButton.Name = "createChartButton";
            createChartButton.UseVisualStyleBackColor = true;
            createChartButton.Click += new System.EventHandler(createChartButton_Click);
            // 
            // copyImageButton
            // 
            resources.ApplyResources(copyImageButton, "copyImageButton");
            copyImageButton.Name = "copyImageButton";
            copyImageButton.UseVisualStyleBackColor = true;
            copyImageButton.Click += new System.EventHandler(copyImageButton_Click);
            // 
            // visualOptionsGroupBox
            // 
            visualOptionsGroupBox.Controls.Add(row2Width);
            visualOptionsGroupBox.Controls.Add(row2SizeLabel);
            visualOptionsGroupBox.Controls.Add(row2GapText);
            visualOptionsGroupBox.Controls.Add(labelGapText);
            visualOptionsGroupBox.Controls.Add(row3GapText);
            visualOptionsGroupBox.Controls.Add(row3GapLabel);
            resources.ApplyResources(visualOptionsGroupBox, "visualOptionsGroupBox");
            visualOptionsGroupBox.Name = "visualOptionsGroupBox";
            visualOptionsGroupBox.TabStop = false;
            // 
            // row2Width
            // 
            resources.ApplyResources(row2Width, "row2Width");
            row2Width.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            row2Width.EnableOnForm = true;
            row2Width.ForeColor = System.Drawing.SystemColors.WindowText;
            row2Width.Name = "row2Width";
            row2Width.Type = TeamMateVSTO.Model.DataType.Text;
            row2Width.UseErrorProvider = true;
            row2Width.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericNotRequired;
            row2Width.VisibleOnForm = true;
            row2Width.TextChanged += new System.EventHandler(UpdateButtons);
            // 
            // row2SizeLabel
            // 
            resources.ApplyResources(row2SizeLabel, "row2SizeLabel");
            row2SizeLabel.Name = "row2SizeLabel";
            // 
            // row2GapText
            // 
            resources.ApplyResources(row2GapText, "row2GapText");
            row2GapText.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            row2GapText.EnableOnForm = true;
            row2GapText.ForeColor = System.Drawing.SystemColors.WindowText;
            row2GapText.Name = "row2GapText";
            row2GapText.Type = TeamMateVSTO.Model.DataType.Text;
            row2GapText.UseErrorProvider = true;
            row2GapText.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericNotRequired;
            row2GapText.VisibleOnForm = true;
            row2GapText.TextChanged += new System.EventHandler(UpdateButtons);
            // 
            // labelGapText
            // 
            resources.ApplyResources(labelGapText, "labelGapText");
            labelGapText.Name = "labelGapText";
            // 
            // row3GapText
            // 
            resources.ApplyResources(row3GapText, "row3GapText");
            row3GapText.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            row3GapText.EnableOnForm = true;
            row3GapText.ForeColor = System.Drawing.SystemColors.WindowText;
            row3GapText.Name = "row3GapText";
            row3GapText.Type = TeamMateVSTO.Model.DataType.Text;
            row3GapText.UseErrorProvider = true;
            row3GapText.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericPositiveRequired;
            row3GapText.VisibleOnForm = true;
            row3GapText.TextChanged += new System.EventHandler(UpdateButtons);
            // 
            // row3GapLabel
            // 
            resources.ApplyResources(row3GapLabel, "row3GapLabel");
            row3GapLabel.Name = "row3GapLabel";
            // 
            // chartStyleGroupBox
            // 
            chartStyleGroupBox.Controls.Add(firstStyleRadioButton);
            chartStyleGroupBox.Controls.Add(secondStyleRadioButton);
            chartStyleGroupBox.Controls.Add(thirdStyleRadioButton);
            resources.ApplyResources(chartStyleGroupBox, "chartStyleGroupBox");
            chartStyleGroupBox.Name = "chartStyleGroupBox";
            chartStyleGroupBox.TabStop = false;
            // 
            // firstStyleRadioButton
            // 
            resources.ApplyResources(firstStyleRadioButton, "firstStyleRadioButton");
            firstStyleRadioButton.Name = "firstStyleRadioButton";
            firstStyleRadioButton.UseVisualStyleBackColor = true;
            firstStyleRadioButton.CheckedChanged += new System.EventHandler(UpdateButtons);
            // 
            // secondStyleRadioButton
            // 
            secondStyleRadioButton.Checked = true;
            resources.ApplyResources(secondStyleRadioButton, "secondStyleRadioButton");
            secondStyleRadioButton.Name = "secondStyleRadioButton";
            secondStyleRadioButton.TabStop = true;
            secondStyleRadioButton.UseVisualStyleBackColor = true;
            secondStyleRadioButton.CheckedChanged += new System.EventHandler(UpdateButtons);
            // 
            // thirdStyleRadioButton
            // 
            resources.ApplyResources(thirdStyleRadioButton, "thirdStyleRadioButton");
            thirdStyleRadioButton.Name = "thirdStyleRadioButton";
            thirdStyleRadioButton.UseVisualStyleBackColor = true;
            thirdStyleRadioButton.CheckedChanged += new System.EventHandler(UpdateButtons);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(pictureBox1, "pictureBox1");
            pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox1.Name = "pictureBox1";
            pictureBox1.TabStop = false;
            // 
            // copyChartButton
            // 
            resources.ApplyResources(copyChartButton, "copyChartButton");
            copyChartButton.Name = "copyChartButton";
            copyChartButton.UseVisualStyleBackColor = true;
            copyChartButton.Click += new System.EventHandler(copyChartButton_Click);
            // 
            // optionsGroupBox
            // 
            optionsGroupBox.Controls.Add(valueFilterTextBox);
            optionsGroupBox.Controls.Add(withBordersCheckBox);
            optionsGroupBox.Controls.Add(theChartLabel);
            optionsGroupBox.Controls.Add(tooltipCheckBox);
            optionsGroupBox.Controls.Add(filterValuesContainingTextBox);
            optionsGroupBox.Controls.Add(vraiMaxCheckBox);
            optionsGroupBox.Controls.Add(developerOptionLabel);
            resources.ApplyResources(optionsGroupBox, "optionsGroupBox");
            optionsGroupBox.Name = "optionsGroupBox";
            optionsGroupBox.TabStop = false;
            // 
            // valueFilterTextBox
            // 
            resources.ApplyResources(valueFilterTextBox, "valueFilterTextBox");
            valueFilterTextBox.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            valueFilterTextBox.EnableOnForm = true;
            valueFilterTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            valueFilterTextBox.Name = "valueFilterTextBox";
            valueFilterTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            valueFilterTextBox.UseErrorProvider = true;
            valueFilterTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TimeNotRequired;
            valueFilterTextBox.VisibleOnForm = true;
            valueFilterTextBox.TextChanged += new System.EventHandler(UpdateButtons);
            // 
            // withBordersCheckBox
            // 
            withBordersCheckBox.Checked = true;
            withBordersCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(withBordersCheckBox, "withBordersCheckBox");
            withBordersCheckBox.Name = "withBordersCheckBox";
            withBordersCheckBox.UseVisualStyleBackColor = true;
            withBordersCheckBox.CheckedChanged += new System.EventHandler(UpdateButtons);
            // 
            // theChartLabel
            // 
            resources.ApplyResources(theChartLabel, "theChartLabel");
            theChartLabel.Name = "theChartLabel";
            // 
            // tooltipCheckBox
            // 
            tooltipCheckBox.Checked = true;
            tooltipCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(tooltipCheckBox, "tooltipCheckBox");
            tooltipCheckBox.Name = "tooltipCheckBox";
            tooltipCheckBox.UseVisualStyleBackColor = true;
            tooltipCheckBox.CheckedChanged += new System.EventHandler(UpdateButtons);
            // 
            // filterValuesContainingTextBox
            // 
            resources.ApplyResources(filterValuesContainingTextBox, "filterValuesContainingTextBox");
            filterValuesContainingTextBox.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            filterValuesContainingTextBox.EnableOnForm = true;
            filterValuesContainingTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            filterValuesContainingTextBox.Name = "filterValuesContainingTextBox";
            filterValuesContainingTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            filterValuesContainingTextBox.UseErrorProvider = true;
            filterValuesContainingTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TimeNotRequired;
            filterValuesContainingTextBox.VisibleOnForm = true;
            filterValuesContainingTextBox.TextChanged += new System.EventHandler(UpdateButtons);
            // 
            // vraiMaxCheckBox
            // 
            vraiMaxCheckBox.Checked = true;
            vraiMaxCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(vraiMaxCheckBox, "vraiMaxCheckBox");
            vraiMaxCheckBox.Name = "vraiMaxCheckBox";
            vraiMaxCheckBox.UseVisualStyleBackColor = true;
            vraiMaxCheckBox.CheckedChanged += new System.EventHandler(UpdateButtons);
            // 
            // developerOptionLabel
            // 
            resources.ApplyResources(developerOptionLabel, "developerOptionLabel");
            developerOptionLabel.Name = "developerOptionLabel";
            // 
            // hidePanel
            // 
            hidePanel.CollapseState = true;
            hidePanel.Controls.Add(filterPanel);
            hidePanel.Controls.Add(updateChart2Button);
            hidePanel.Controls.Add(optionsGroupBox);
            hidePanel.Controls.Add(visualOptionsGroupBox);
            hidePanel.Controls.Add(chartStyleGroupBox);
            hidePanel.Controls.Add(valueGroupBox);
            resources.ApplyResources(hidePanel, "hidePanel");
            hidePanel.Name = "hidePanel";
            hidePanel.ClickHideButton += new System.EventHandler<System.EventArgs>(hidePanel_ClickHideButton);
            // 
            // helpTooltipLabel
            // 
            helpTooltipLabel.ActiveLinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
            resources.ApplyResources(helpTooltipLabel, "helpTooltipLabel");
            helpTooltipLabel.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            helpTooltipLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            helpTooltipLabel.LinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
            helpTooltipLabel.Name = "helpTooltipLabel";
            helpTooltipLabel.TabStop = true;
            // 
            // QuickVisualizerForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(helpTooltipLabel);
            Controls.Add(hidePanel);
            Controls.Add(copyChartButton);
            Controls.Add(pictureBox1);
            Controls.Add(copyImageButton);
            Controls.Add(createChartButton);
            Controls.Add(createPivotChartButton);
            Controls.Add(cancelButton);
            Controls.Add(rightColumnButton);
            Controls.Add(leftColumnsButton);
            Controls.Add(columnComboBox);
            Controls.Add(columnLabel);
            Name = "QuickVisualizerForm";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(QuickVisualizerForm_FormClosing);
            Load += new System.EventHandler(QuickVisualizerForm_Load);
            valueGroupBox.ResumeLayout(false);
            panel1.ResumeLayout(false);
            filterPanel.ResumeLayout(false);
            visualOptionsGroupBox.ResumeLayout(false);
            visualOptionsGroupBox.PerformLayout();
            chartStyleGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            optionsGroupBox.ResumeLayout(false);
            optionsGroupBox.PerformLayout();
            hidePanel.ResumeLayout(false);
            hidePanel.PerformLayout();
            ResumeLayout(false);

        }

        #endregion

        private TeamMateVSTO.Controls.OwnComboBox columnComboBox;
        private System.Windows.Forms.Label columnLabel;
        private System.Windows.Forms.Button leftColumnsButton;
        private System.Windows.Forms.Button rightColumnButton;
        private System.Windows.Forms.GroupBox valueGroupBox;
        private Controls.OwnComboBox filterValuesComboBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton countRadioButton;
        private System.Windows.Forms.RadioButton sumRadioButton;
        private System.Windows.Forms.Button updateChart2Button;
        private System.Windows.Forms.GroupBox filterPanel;
        private Controls.OwnDatePicker filterDatePicker;
        private System.Windows.Forms.Label filterTimeLabel;
        private Controls.OwnDatePicker notBeforeCheckDate;
        private System.Windows.Forms.Label filterNotBeforeLabel;
        private System.Windows.Forms.CheckBox filterNotBeforeCheckBox;
        private System.Windows.Forms.CheckBox filterShowDateCheckBox;
        private System.Windows.Forms.CheckBox includeBlankCheckBox;
        private System.Windows.Forms.CheckBox filterValuesContainingCheckBox;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button createPivotChartButton;
        private System.Windows.Forms.Button createChartButton;
        private System.Windows.Forms.Button copyImageButton;
        private System.Windows.Forms.GroupBox visualOptionsGroupBox;
        private Controls.OwnTextBox row2Width;
        private System.Windows.Forms.Label row2SizeLabel;
        private Controls.OwnTextBox row2GapText;
        private System.Windows.Forms.Label labelGapText;
        private Controls.OwnTextBox row3GapText;
        private System.Windows.Forms.Label row3GapLabel;
        private System.Windows.Forms.GroupBox chartStyleGroupBox;
        private System.Windows.Forms.RadioButton firstStyleRadioButton;
        private System.Windows.Forms.RadioButton secondStyleRadioButton;
        private System.Windows.Forms.RadioButton thirdStyleRadioButton;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button copyChartButton;
        private System.Windows.Forms.GroupBox optionsGroupBox;
        private Controls.OwnTextBox valueFilterTextBox;
        private System.Windows.Forms.CheckBox withBordersCheckBox;
        private System.Windows.Forms.Label theChartLabel;
        private System.Windows.Forms.CheckBox tooltipCheckBox;
        private Controls.OwnTextBox filterValuesContainingTextBox;
        private System.Windows.Forms.CheckBox vraiMaxCheckBox;
        private System.Windows.Forms.Label developerOptionLabel;
        private Controls.OwnHidePanel hidePanel;
        private TeamMateVSTO.Controls.OwnTooltipLabel helpTooltipLabel;
    }
}
