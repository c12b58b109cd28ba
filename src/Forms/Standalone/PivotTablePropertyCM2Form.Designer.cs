namespace TeamMateVSTO.Forms.Standalone
{
    partial class PivotTablePropertyCM2Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PivotTablePropertyCM2Form));
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.sumTotalsColumnCheckBox = new System.Windows.Forms.CheckBox();
            this.groupBoxColumn = new System.Windows.Forms.GroupBox();
            this.columnGroup1Panel = new System.Windows.Forms.Panel();
            this.columnGroup1SortPanel = new System.Windows.Forms.Panel();
            this.columnGroup1AscendingRadioButton = new System.Windows.Forms.RadioButton();
            this.columnGroup1DescendingRadioButton = new System.Windows.Forms.RadioButton();
            this.columnGroup1SubtotalsCheckBox = new System.Windows.Forms.CheckBox();
            this.columnGroup1ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.columnGroup1Label = new System.Windows.Forms.Label();
            this.columnGroup2Panel = new System.Windows.Forms.Panel();
            this.columnGroup2SortPanel = new System.Windows.Forms.Panel();
            this.columnGroup2AscendingRadioButton = new System.Windows.Forms.RadioButton();
            this.columnGroup2DescendingRadioButton = new System.Windows.Forms.RadioButton();
            this.columnGroup2SubtotalsCheckBox = new System.Windows.Forms.CheckBox();
            this.columnGroup2ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.columnGroup2Label = new System.Windows.Forms.Label();
            this.rowGroup1Panel = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rowGroup1AscendingRadioButton = new System.Windows.Forms.RadioButton();
            this.rowGroup1DescendingRadioButton = new System.Windows.Forms.RadioButton();
            this.rowGroup1SubtotalsCheckBox = new System.Windows.Forms.CheckBox();
            this.rowGroup1ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.rowGroup1Label = new System.Windows.Forms.Label();
            this.groupBoxRow = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rowGroup3SortPanel = new System.Windows.Forms.Panel();
            this.rowGroup3AscendingRadioButton = new System.Windows.Forms.RadioButton();
            this.rowGroup3DescendingRadioButton = new System.Windows.Forms.RadioButton();
            this.rowGroup3SubtotalsCheckBox = new System.Windows.Forms.CheckBox();
            this.rowGroup3ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.rowGroup3Label = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rowGroup2SortPanel = new System.Windows.Forms.Panel();
            this.rowGroup2AscendingRadioButton = new System.Windows.Forms.RadioButton();
            this.rowGroup2DescendingRadioButton = new System.Windows.Forms.RadioButton();
            this.rowGroup2SubtotalsCheckBox = new System.Windows.Forms.CheckBox();
            this.rowGroup2ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.rowGroup2Label = new System.Windows.Forms.Label();
            this.groupBoxPage = new System.Windows.Forms.GroupBox();
            this.filter2ValueLabel = new System.Windows.Forms.Label();
            this.filter2TextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.filter1ValueLabel = new System.Windows.Forms.Label();
            this.filter1TextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.filter2Label = new System.Windows.Forms.Label();
            this.filter1Label = new System.Windows.Forms.Label();
            this.filter2ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.filter1ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.groupBoxData = new System.Windows.Forms.GroupBox();
            this.calcFunc6ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcColumn6ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcFunc5ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcColumn5ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcFunc4ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcColumn4ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcFunc3ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcColumn3ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcFunc2ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcColumn2ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcFunc1ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.calcColumnLabel = new System.Windows.Forms.Label();
            this.calcFuncLabel = new System.Windows.Forms.Label();
            this.calcColumn1ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.groupBoxColumn.SuspendLayout();
            this.columnGroup1Panel.SuspendLayout();
            this.columnGroup1SortPanel.SuspendLayout();
            this.columnGroup2Panel.SuspendLayout();
            this.columnGroup2SortPanel.SuspendLayout();
            this.rowGroup1Panel.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBoxRow.SuspendLayout();
            this.panel2.SuspendLayout();
            this.rowGroup3SortPanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.rowGroup2SortPanel.SuspendLayout();
            this.groupBoxPage.SuspendLayout();
            this.groupBoxData.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.OnOkButtonClick);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // sumTotalsColumnCheckBox
            // 
            resources.ApplyResources(this.sumTotalsColumnCheckBox, "sumTotalsColumnCheckBox");
            this.sumTotalsColumnCheckBox.Checked = true;
            this.sumTotalsColumnCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.sumTotalsColumnCheckBox.Name = "sumTotalsColumnCheckBox";
            this.sumTotalsColumnCheckBox.UseVisualStyleBackColor = true;
            // 
            // groupBoxColumn
            // 
            this.groupBoxColumn.Controls.Add(this.columnGroup1Panel);
            this.groupBoxColumn.Controls.Add(this.columnGroup2Panel);
            resources.ApplyResources(this.groupBoxColumn, "groupBoxColumn");
            this.groupBoxColumn.Name = "groupBoxColumn";
            this.groupBoxColumn.TabStop = false;
            // 
            // columnGroup1Panel
            // 
            this.columnGroup1Panel.Controls.Add(this.columnGroup1SortPanel);
            this.columnGroup1Panel.Controls.Add(this.columnGroup1SubtotalsCheckBox);
            this.columnGroup1Panel.Controls.Add(this.columnGroup1ComboBox);
            this.columnGroup1Panel.Controls.Add(this.columnGroup1Label);
            resources.ApplyResources(this.columnGroup1Panel, "columnGroup1Panel");
            this.columnGroup1Panel.Name = "columnGroup1Panel";
            // 
            // columnGroup1SortPanel
            // 
            this.columnGroup1SortPanel.Controls.Add(this.columnGroup1AscendingRadioButton);
            this.columnGroup1SortPanel.Controls.Add(this.columnGroup1DescendingRadioButton);
            resources.ApplyResources(this.columnGroup1SortPanel, "columnGroup1SortPanel");
            this.columnGroup1SortPanel.Name = "columnGroup1SortPanel";
            // 
            // columnGroup1AscendingRadioButton
            // 
            this.columnGroup1AscendingRadioButton.Checked = true;
            resources.ApplyResources(this.columnGroup1AscendingRadioButton, "columnGroup1AscendingRadioButton");
            this.columnGroup1AscendingRadioButton.Name = "columnGroup1AscendingRadioButton";
            this.columnGroup1AscendingRadioButton.TabStop = true;
            this.columnGroup1AscendingRadioButton.UseVisualStyleBackColor = true;
            // 
            // columnGroup1DescendingRadioButton
            // 
            resources.ApplyResources(this.columnGroup1DescendingRadioButton, "columnGroup1DescendingRadioButton");
            this.columnGroup1DescendingRadioButton.Name = "columnGroup1DescendingRadioButton";
            this.columnGroup1DescendingRadioButton.UseVisualStyleBackColor = true;
            // 
            // columnGroup1SubtotalsCheckBox
            // 
            resources.ApplyResources(this.columnGroup1SubtotalsCheckBox, "columnGroup1SubtotalsCheckBox");
            this.columnGroup1SubtotalsCheckBox.Name = "columnGroup1SubtotalsCheckBox";
            this.columnGroup1SubtotalsCheckBox.UseVisualStyleBackColor = true;
            // 
            // columnGroup1ComboBox
            // 
            resources.ApplyResources(this.columnGroup1ComboBox, "columnGroup1ComboBox");
            this.columnGroup1ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.columnGroup1ComboBox.CheckEnableStatus = true;
            this.columnGroup1ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.columnGroup1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.columnGroup1ComboBox.EnableOnForm = true;
            this.columnGroup1ComboBox.FormattingEnabled = true;
            this.columnGroup1ComboBox.Name = "columnGroup1ComboBox";
            this.columnGroup1ComboBox.NeedApplyFilter = false;
            this.columnGroup1ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.columnGroup1ComboBox.VisibleOnForm = true;
            this.columnGroup1ComboBox.SelectedIndexChanged += new System.EventHandler(this.OnGroupColumnComboBoxSelectedIndexChanged);
            // 
            // columnGroup1Label
            // 
            resources.ApplyResources(this.columnGroup1Label, "columnGroup1Label");
            this.columnGroup1Label.Name = "columnGroup1Label";
            // 
            // columnGroup2Panel
            // 
            this.columnGroup2Panel.Controls.Add(this.columnGroup2SortPanel);
            this.columnGroup2Panel.Controls.Add(this.columnGroup2SubtotalsCheckBox);
            this.columnGroup2Panel.Controls.Add(this.columnGroup2ComboBox);
            this.columnGroup2Panel.Controls.Add(this.columnGroup2Label);
            resources.ApplyResources(this.columnGroup2Panel, "columnGroup2Panel");
            this.columnGroup2Panel.Name = "columnGroup2Panel";
            // 
            // columnGroup2SortPanel
            // 
            this.columnGroup2SortPanel.Controls.Add(this.columnGroup2AscendingRadioButton);
            this.columnGroup2SortPanel.Controls.Add(this.columnGroup2DescendingRadioButton);
            resources.ApplyResources(this.columnGroup2SortPanel, "columnGroup2SortPanel");
            this.columnGroup2SortPanel.Name = "columnGroup2SortPanel";
            // 
            // columnGroup2AscendingRadioButton
            // 
            this.columnGroup2AscendingRadioButton.Checked = true;
            resources.ApplyResources(this.columnGroup2AscendingRadioButton, "columnGroup2AscendingRadioButton");
            this.columnGroup2AscendingRadioButton.Name = "columnGroup2AscendingRadioButton";
            this.columnGroup2AscendingRadioButton.TabStop = true;
            this.columnGroup2AscendingRadioButton.UseVisualStyleBackColor = true;
            // 
            // columnGroup2DescendingRadioButton
            // 
            resources.ApplyResources(this.columnGroup2DescendingRadioButton, "columnGroup2DescendingRadioButton");
            this.columnGroup2DescendingRadioButton.Name = "columnGroup2DescendingRadioButton";
            this.columnGroup2DescendingRadioButton.UseVisualStyleBackColor = true;
            // 
            // columnGroup2SubtotalsCheckBox
            // 
            resources.ApplyResources(this.columnGroup2SubtotalsCheckBox, "columnGroup2SubtotalsCheckBox");
            this.columnGroup2SubtotalsCheckBox.Name = "columnGroup2SubtotalsCheckBox";
            this.columnGroup2SubtotalsCheckBox.UseVisualStyleBackColor = true;
            // 
            // columnGroup2ComboBox
            // 
            resources.ApplyResources(this.columnGroup2ComboBox, "columnGroup2ComboBox");
            this.columnGroup2ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.columnGroup2ComboBox.CheckEnableStatus = true;
            this.columnGroup2ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.columnGroup2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.columnGroup2ComboBox.EnableOnForm = true;
            this.columnGroup2ComboBox.FormattingEnabled = true;
            this.columnGroup2ComboBox.Name = "columnGroup2ComboBox";
            this.columnGroup2ComboBox.NeedApplyFilter = false;
            this.columnGroup2ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.columnGroup2ComboBox.VisibleOnForm = true;
            this.columnGroup2ComboBox.SelectedIndexChanged += new System.EventHandler(this.OnGroupColumnComboBoxSelectedIndexChanged);
            // 
            // columnGroup2Label
            // 
            resources.ApplyResources(this.columnGroup2Label, "columnGroup2Label");
            this.columnGroup2Label.Name = "columnGroup2Label";
            // 
            // rowGroup1Panel
            // 
            this.rowGroup1Panel.Controls.Add(this.panel3);
            this.rowGroup1Panel.Controls.Add(this.rowGroup1SubtotalsCheckBox);
            this.rowGroup1Panel.Controls.Add(this.rowGroup1ComboBox);
            this.rowGroup1Panel.Controls.Add(this.rowGroup1Label);
            resources.ApplyResources(this.rowGroup1Panel, "rowGroup1Panel");
            this.rowGroup1Panel.Name = "rowGroup1Panel";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rowGroup1AscendingRadioButton);
            this.panel3.Controls.Add(this.rowGroup1DescendingRadioButton);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // rowGroup1AscendingRadioButton
            // 
            this.rowGroup1AscendingRadioButton.Checked = true;
            resources.ApplyResources(this.rowGroup1AscendingRadioButton, "rowGroup1AscendingRadioButton");
            this.rowGroup1AscendingRadioButton.Name = "rowGroup1AscendingRadioButton";
            this.rowGroup1AscendingRadioButton.TabStop = true;
            this.rowGroup1AscendingRadioButton.UseVisualStyleBackColor = true;
            this.rowGroup1AscendingRadioButton.CheckedChanged += new System.EventHandler(this.rowgroup1AscendingRadioButton__CheckedChanged);
            // 
            // rowGroup1DescendingRadioButton
            // 
            resources.ApplyResources(this.rowGroup1DescendingRadioButton, "rowGroup1DescendingRadioButton");
            this.rowGroup1DescendingRadioButton.Name = "rowGroup1DescendingRadioButton";
            this.rowGroup1DescendingRadioButton.UseVisualStyleBackColor = true;
            // 
            // rowGroup1SubtotalsCheckBox
            // 
            resources.ApplyResources(this.rowGroup1SubtotalsCheckBox, "rowGroup1SubtotalsCheckBox");
            this.rowGroup1SubtotalsCheckBox.Name = "rowGroup1SubtotalsCheckBox";
            this.rowGroup1SubtotalsCheckBox.UseVisualStyleBackColor = true;
            // 
            // rowGroup1ComboBox
            // 
            resources.ApplyResources(this.rowGroup1ComboBox, "rowGroup1ComboBox");
            this.rowGroup1ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.rowGroup1ComboBox.CheckEnableStatus = true;
            this.rowGroup1ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.rowGroup1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rowGroup1ComboBox.EnableOnForm = true;
            this.rowGroup1ComboBox.FormattingEnabled = true;
            this.rowGroup1ComboBox.Name = "rowGroup1ComboBox";
            this.rowGroup1ComboBox.NeedApplyFilter = false;
            this.rowGroup1ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.rowGroup1ComboBox.VisibleOnForm = true;
            this.rowGroup1ComboBox.SelectedIndexChanged += new System.EventHandler(this.rowgroupColumn3ComboBox__SelectedIndexChanged);
            // 
            // rowGroup1Label
            // 
            resources.ApplyResources(this.rowGroup1Label, "rowGroup1Label");
            this.rowGroup1Label.Name = "rowGroup1Label";
            // 
            // groupBoxRow
            // 
            this.groupBoxRow.Controls.Add(this.panel2);
            this.groupBoxRow.Controls.Add(this.panel1);
            this.groupBoxRow.Controls.Add(this.rowGroup1Panel);
            resources.ApplyResources(this.groupBoxRow, "groupBoxRow");
            this.groupBoxRow.Name = "groupBoxRow";
            this.groupBoxRow.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rowGroup3SortPanel);
            this.panel2.Controls.Add(this.rowGroup3SubtotalsCheckBox);
            this.panel2.Controls.Add(this.rowGroup3ComboBox);
            this.panel2.Controls.Add(this.rowGroup3Label);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // rowGroup3SortPanel
            // 
            this.rowGroup3SortPanel.Controls.Add(this.rowGroup3AscendingRadioButton);
            this.rowGroup3SortPanel.Controls.Add(this.rowGroup3DescendingRadioButton);
            resources.ApplyResources(this.rowGroup3SortPanel, "rowGroup3SortPanel");
            this.rowGroup3SortPanel.Name = "rowGroup3SortPanel";
            // 
            // rowGroup3AscendingRadioButton
            // 
            this.rowGroup3AscendingRadioButton.Checked = true;
            resources.ApplyResources(this.rowGroup3AscendingRadioButton, "rowGroup3AscendingRadioButton");
            this.rowGroup3AscendingRadioButton.Name = "rowGroup3AscendingRadioButton";
            this.rowGroup3AscendingRadioButton.TabStop = true;
            this.rowGroup3AscendingRadioButton.UseVisualStyleBackColor = true;
            // 
            // rowGroup3DescendingRadioButton
            // 
            resources.ApplyResources(this.rowGroup3DescendingRadioButton, "rowGroup3DescendingRadioButton");
            this.rowGroup3DescendingRadioButton.Name = "rowGroup3DescendingRadioButton";
            this.rowGroup3DescendingRadioButton.UseVisualStyleBackColor = true;
            // 
            // rowGroup3SubtotalsCheckBox
            // 
            resources.ApplyResources(this.rowGroup3SubtotalsCheckBox, "rowGroup3SubtotalsCheckBox");
            this.rowGroup3SubtotalsCheckBox.Name = "rowGroup3SubtotalsCheckBox";
            this.rowGroup3SubtotalsCheckBox.UseVisualStyleBackColor = true;
            // 
            // rowGroup3ComboBox
            // 
            resources.ApplyResources(this.rowGroup3ComboBox, "rowGroup3ComboBox");
            this.rowGroup3ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.rowGroup3ComboBox.CheckEnableStatus = true;
            this.rowGroup3ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.rowGroup3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rowGroup3ComboBox.EnableOnForm = true;
            this.rowGroup3ComboBox.FormattingEnabled = true;
            this.rowGroup3ComboBox.Name = "rowGroup3ComboBox";
            this.rowGroup3ComboBox.NeedApplyFilter = false;
            this.rowGroup3ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.rowGroup3ComboBox.VisibleOnForm = true;
            this.rowGroup3ComboBox.SelectedIndexChanged += new System.EventHandler(this.rowgroupColumn3ComboBox__SelectedIndexChanged);
            // 
            // rowGroup3Label
            // 
            resources.ApplyResources(this.rowGroup3Label, "rowGroup3Label");
            this.rowGroup3Label.Name = "rowGroup3Label";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rowGroup2SortPanel);
            this.panel1.Controls.Add(this.rowGroup2SubtotalsCheckBox);
            this.panel1.Controls.Add(this.rowGroup2ComboBox);
            this.panel1.Controls.Add(this.rowGroup2Label);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // rowGroup2SortPanel
            // 
            this.rowGroup2SortPanel.Controls.Add(this.rowGroup2AscendingRadioButton);
            this.rowGroup2SortPanel.Controls.Add(this.rowGroup2DescendingRadioButton);
            resources.ApplyResources(this.rowGroup2SortPanel, "rowGroup2SortPanel");
            this.rowGroup2SortPanel.Name = "rowGroup2SortPanel";
            // 
            // rowGroup2AscendingRadioButton
            // 
            this.rowGroup2AscendingRadioButton.Checked = true;
            resources.ApplyResources(this.rowGroup2AscendingRadioButton, "rowGroup2AscendingRadioButton");
            this.rowGroup2AscendingRadioButton.Name = "rowGroup2AscendingRadioButton";
            this.rowGroup2AscendingRadioButton.TabStop = true;
            this.rowGroup2AscendingRadioButton.UseVisualStyleBackColor = true;
            // 
            // rowGroup2DescendingRadioButton
            // 
            resources.ApplyResources(this.rowGroup2DescendingRadioButton, "rowGroup2DescendingRadioButton");
            this.rowGroup2DescendingRadioButton.Name = "rowGroup2DescendingRadioButton";
            this.rowGroup2DescendingRadioButton.UseVisualStyleBackColor = true;
            // 
            // rowGroup2SubtotalsCheckBox
            // 
            resources.ApplyResources(this.rowGroup2SubtotalsCheckBox, "rowGroup2SubtotalsCheckBox");
            this.rowGroup2SubtotalsCheckBox.Name = "rowGroup2SubtotalsCheckBox";
            this.rowGroup2SubtotalsCheckBox.UseVisualStyleBackColor = true;
            // 
            // rowGroup2ComboBox
            // 
            resources.ApplyResources(this.rowGroup2ComboBox, "rowGroup2ComboBox");
            this.rowGroup2ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.rowGroup2ComboBox.CheckEnableStatus = true;
            this.rowGroup2ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.rowGroup2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.rowGroup2ComboBox.EnableOnForm = true;
            this.rowGroup2ComboBox.FormattingEnabled = true;
            this.rowGroup2ComboBox.Name = "rowGroup2ComboBox";
            this.rowGroup2ComboBox.NeedApplyFilter = false;
            this.rowGroup2ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.rowGroup2ComboBox.VisibleOnForm = true;
            this.rowGroup2ComboBox.SelectedIndexChanged += new System.EventHandler(this.rowgroupColumn3ComboBox__SelectedIndexChanged);
            // 
            // rowGroup2Label
            // 
            resources.ApplyResources(this.rowGroup2Label, "rowGroup2Label");
            this.rowGroup2Label.Name = "rowGroup2Label";
            // 
            // groupBoxPage
            // 
            this.groupBoxPage.Controls.Add(this.filter2ValueLabel);
            this.groupBoxPage.Controls.Add(this.filter2TextBox);
            this.groupBoxPage.Controls.Add(this.filter1ValueLabel);
            this.groupBoxPage.Controls.Add(this.filter1TextBox);
            this.groupBoxPage.Controls.Add(this.filter2Label);
            this.groupBoxPage.Controls.Add(this.filter1Label);
            this.groupBoxPage.Controls.Add(this.filter2ComboBox);
            this.groupBoxPage.Controls.Add(this.filter1ComboBox);
            resources.ApplyResources(this.groupBoxPage, "groupBoxPage");
            this.groupBoxPage.Name = "groupBoxPage";
            this.groupBoxPage.TabStop = false;
            // 
            // filter2ValueLabel
            // 
            resources.ApplyResources(this.filter2ValueLabel, "filter2ValueLabel");
            this.filter2ValueLabel.Name = "filter2ValueLabel";
            // 
            // filter2TextBox
            // 
            resources.ApplyResources(this.filter2TextBox, "filter2TextBox");
            this.filter2TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.filter2TextBox.EnableOnForm = true;
            this.filter2TextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.filter2TextBox.Name = "filter2TextBox";
            this.filter2TextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.filter2TextBox.UseErrorProvider = true;
            this.filter2TextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextNotRequired;
            this.filter2TextBox.VisibleOnForm = true;
            // 
            // filter1ValueLabel
            // 
            resources.ApplyResources(this.filter1ValueLabel, "filter1ValueLabel");
            this.filter1ValueLabel.Name = "filter1ValueLabel";
            // 
            // filter1TextBox
            // 
            resources.ApplyResources(this.filter1TextBox, "filter1TextBox");
            this.filter1TextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.filter1TextBox.EnableOnForm = true;
            this.filter1TextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.filter1TextBox.Name = "filter1TextBox";
            this.filter1TextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.filter1TextBox.UseErrorProvider = true;
            this.filter1TextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TextNotRequired;
            this.filter1TextBox.VisibleOnForm = true;
            // 
            // filter2Label
            // 
            resources.ApplyResources(this.filter2Label, "filter2Label");
            this.filter2Label.Name = "filter2Label";
            // 
            // filter1Label
            // 
            resources.ApplyResources(this.filter1Label, "filter1Label");
            this.filter1Label.Name = "filter1Label";
            // 
            // filter2ComboBox
            // 
            resources.ApplyResources(this.filter2ComboBox, "filter2ComboBox");
            this.filter2ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.filter2ComboBox.CheckEnableStatus = true;
            this.filter2ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.filter2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter2ComboBox.DropDownWidth = 180;
            this.filter2ComboBox.EnableOnForm = true;
            this.filter2ComboBox.FormattingEnabled = true;
            this.filter2ComboBox.Name = "filter2ComboBox";
            this.filter2ComboBox.NeedApplyFilter = false;
            this.filter2ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.filter2ComboBox.VisibleOnForm = true;
            this.filter2ComboBox.SelectedIndexChanged += new System.EventHandler(this.filter1ComboBox__SelectedIndexChanged);
            // 
            // filter1ComboBox
            // 
            resources.ApplyResources(this.filter1ComboBox, "filter1ComboBox");
            this.filter1ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.filter1ComboBox.CheckEnableStatus = true;
            this.filter1ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.filter1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filter1ComboBox.EnableOnForm = true;
            this.filter1ComboBox.FormattingEnabled = true;
            this.filter1ComboBox.Name = "filter1ComboBox";
            this.filter1ComboBox.NeedApplyFilter = false;
            this.filter1ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.filter1ComboBox.VisibleOnForm = true;
            this.filter1ComboBox.SelectedIndexChanged += new System.EventHandler(this.filter1ComboBox__SelectedIndexChanged);
            // 
            // groupBoxData
            // 
            this.groupBoxData.Controls.Add(this.calcFunc6ComboBox);
            this.groupBoxData.Controls.Add(this.calcColumn6ComboBox);
            this.groupBoxData.Controls.Add(this.calcFunc5ComboBox);
            this.groupBoxData.Controls.Add(this.calcColumn5ComboBox);
            this.groupBoxData.Controls.Add(this.calcFunc4ComboBox);
            this.groupBoxData.Controls.Add(this.calcColumn4ComboBox);
            this.groupBoxData.Controls.Add(this.calcFunc3ComboBox);
            this.groupBoxData.Controls.Add(this.calcColumn3ComboBox);
            this.groupBoxData.Controls.Add(this.calcFunc2ComboBox);
            this.groupBoxData.Controls.Add(this.calcColumn2ComboBox);
            this.groupBoxData.Controls.Add(this.calcFunc1ComboBox);
            this.groupBoxData.Controls.Add(this.calcColumnLabel);
            this.groupBoxData.Controls.Add(this.calcFuncLabel);
            this.groupBoxData.Controls.Add(this.calcColumn1ComboBox);
            resources.ApplyResources(this.groupBoxData, "groupBoxData");
            this.groupBoxData.Name = "groupBoxData";
            this.groupBoxData.TabStop = false;
            // 
            // calcFunc6ComboBox
            // 
            resources.ApplyResources(this.calcFunc6ComboBox, "calcFunc6ComboBox");
            this.calcFunc6ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcFunc6ComboBox.CheckEnableStatus = true;
            this.calcFunc6ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcFunc6ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcFunc6ComboBox.EnableOnForm = true;
            this.calcFunc6ComboBox.FormattingEnabled = true;
            this.calcFunc6ComboBox.Name = "calcFunc6ComboBox";
            this.calcFunc6ComboBox.NeedApplyFilter = false;
            this.calcFunc6ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequired;
            this.calcFunc6ComboBox.VisibleOnForm = true;
            this.calcFunc6ComboBox.SelectedIndexChanged += new System.EventHandler(this.calcFunc1ComboBox__SelectedIndexChanged);
            // 
            // calcColumn6ComboBox
            // 
            resources.ApplyResources(this.calcColumn6ComboBox, "calcColumn6ComboBox");
            this.calcColumn6ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcColumn6ComboBox.CheckEnableStatus = true;
            this.calcColumn6ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcColumn6ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcColumn6ComboBox.EnableOnForm = true;
            this.calcColumn6ComboBox.FormattingEnabled = true;
            this.calcColumn6ComboBox.Name = "calcColumn6ComboBox";
            this.calcColumn6ComboBox.NeedApplyFilter = false;
            this.calcColumn6ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.calcColumn6ComboBox.VisibleOnForm = true;
            this.calcColumn6ComboBox.SelectedIndexChanged += new System.EventHandler(this.calcColumn1ComboBox__SelectedIndexChanged);
            // 
            // calcFunc5ComboBox
            // 
            resources.ApplyResources(this.calcFunc5ComboBox, "calcFunc5ComboBox");
            this.calcFunc5ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcFunc5ComboBox.CheckEnableStatus = true;
            this.calcFunc5ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcFunc5ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcFunc5ComboBox.EnableOnForm = true;
            this.calcFunc5ComboBox.FormattingEnabled = true;
            this.calcFunc5ComboBox.Name = "calcFunc5ComboBox";
            this.calcFunc5ComboBox.NeedApplyFilter = false;
            this.calcFunc5ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequired;
            this.calcFunc5ComboBox.VisibleOnForm = true;
            this.calcFunc5ComboBox.SelectedIndexChanged += new System.EventHandler(this.calcFunc1ComboBox__SelectedIndexChanged);
            // 
            // calcColumn5ComboBox
            // 
            resources.ApplyResources(this.calcColumn5ComboBox, "calcColumn5ComboBox");
            this.calcColumn5ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcColumn5ComboBox.CheckEnableStatus = true;
            this.calcColumn5ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcColumn5ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcColumn5ComboBox.EnableOnForm = true;
            this.calcColumn5ComboBox.FormattingEnabled = true;
            this.calcColumn5ComboBox.Name = "calcColumn5ComboBox";
            this.calcColumn5ComboBox.NeedApplyFilter = false;
            this.calcColumn5ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.calcColumn5ComboBox.VisibleOnForm = true;
            this.calcColumn5ComboBox.SelectedIndexChanged += new System.EventHandler(this.calcColumn1ComboBox__SelectedIndexChanged);
            // 
            // calcFunc4ComboBox
            // 
            resources.ApplyResources(this.calcFunc4ComboBox, "calcFunc4ComboBox");
            this.calcFunc4ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcFunc4ComboBox.CheckEnableStatus = true;
            this.calcFunc4ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcFunc4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcFunc4ComboBox.EnableOnForm = true;
            this.calcFunc4ComboBox.FormattingEnabled = true;
            this.calcFunc4ComboBox.Name = "calcFunc4ComboBox";
            this.calcFunc4ComboBox.NeedApplyFilter = false;
            this.calcFunc4ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequired;
            this.calcFunc4ComboBox.VisibleOnForm = true;
            this.calcFunc4ComboBox.SelectedIndexChanged += new System.EventHandler(this.calcFunc1ComboBox__SelectedIndexChanged);
            // 
            // calcColumn4ComboBox
            // 
            resources.ApplyResources(this.calcColumn4ComboBox, "calcColumn4ComboBox");
            this.calcColumn4ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcColumn4ComboBox.CheckEnableStatus = true;
            this.calcColumn4ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcColumn4ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcColumn4ComboBox.EnableOnForm = true;
            this.calcColumn4ComboBox.FormattingEnabled = true;
            this.calcColumn4ComboBox.Name = "calcColumn4ComboBox";
            this.calcColumn4ComboBox.NeedApplyFilter = false;
            this.calcColumn4ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.calcColumn4ComboBox.VisibleOnForm = true;
            this.calcColumn4ComboBox.SelectedIndexChanged += new System.EventHandler(this.calcColumn1ComboBox__SelectedIndexChanged);
            // 
            // calcFunc3ComboBox
            // 
            resources.ApplyResources(this.calcFunc3ComboBox, "calcFunc3ComboBox");
            this.calcFunc3ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcFunc3ComboBox.CheckEnableStatus = true;
            this.calcFunc3ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcFunc3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcFunc3ComboBox.EnableOnForm = true;
            this.calcFunc3ComboBox.FormattingEnabled = true;
            this.calcFunc3ComboBox.Name = "calcFunc3ComboBox";
            this.calcFunc3ComboBox.NeedApplyFilter = false;
            this.calcFunc3ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequired;
            this.calcFunc3ComboBox.VisibleOnForm = true;
            this.calcFunc3ComboBox.SelectedIndexChanged += new System.EventHandler(this.calcFunc1ComboBox__SelectedIndexChanged);
            // 
            // calcColumn3ComboBox
            // 
            resources.ApplyResources(this.calcColumn3ComboBox, "calcColumn3ComboBox");
            this.calcColumn3ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcColumn3ComboBox.CheckEnableStatus = true;
            this.calcColumn3ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcColumn3ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcColumn3ComboBox.EnableOnForm = true;
            this.calcColumn3ComboBox.FormattingEnabled = true;
            this.calcColumn3ComboBox.Name = "calcColumn3ComboBox";
            this.calcColumn3ComboBox.NeedApplyFilter = false;
            this.calcColumn3ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.calcColumn3ComboBox.VisibleOnForm = true;
            this.calcColumn3ComboBox.SelectedIndexChanged += new System.EventHandler(this.calcColumn1ComboBox__SelectedIndexChanged);
            // 
            // calcFunc2ComboBox
            // 
            resources.ApplyResources(this.calcFunc2ComboBox, "calcFunc2ComboBox");
            this.calcFunc2ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcFunc2ComboBox.CheckEnableStatus = true;
            this.calcFunc2ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcFunc2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcFunc2ComboBox.EnableOnForm = true;
            this.calcFunc2ComboBox.FormattingEnabled = true;
            this.calcFunc2ComboBox.Name = "calcFunc2ComboBox";
            this.calcFunc2ComboBox.NeedApplyFilter = false;
            this.calcFunc2ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequired;
            this.calcFunc2ComboBox.VisibleOnForm = true;
            this.calcFunc2ComboBox.SelectedIndexChanged += new System.EventHandler(this.calcFunc1ComboBox__SelectedIndexChanged);
            // 
            // calcColumn2ComboBox
            // 
            resources.ApplyResources(this.calcColumn2ComboBox, "calcColumn2ComboBox");
            this.calcColumn2ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcColumn2ComboBox.CheckEnableStatus = true;
            this.calcColumn2ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcColumn2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcColumn2ComboBox.EnableOnForm = true;
            this.calcColumn2ComboBox.FormattingEnabled = true;
            this.calcColumn2ComboBox.Name = "calcColumn2ComboBox";
            this.calcColumn2ComboBox.NeedApplyFilter = false;
            this.calcColumn2ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.calcColumn2ComboBox.VisibleOnForm = true;
            this.calcColumn2ComboBox.SelectedIndexChanged += new System.EventHandler(this.calcColumn1ComboBox__SelectedIndexChanged);
            // 
            // calcFunc1ComboBox
            // 
            resources.ApplyResources(this.calcFunc1ComboBox, "calcFunc1ComboBox");
            this.calcFunc1ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcFunc1ComboBox.CheckEnableStatus = true;
            this.calcFunc1ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcFunc1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcFunc1ComboBox.EnableOnForm = true;
            this.calcFunc1ComboBox.FormattingEnabled = true;
            this.calcFunc1ComboBox.Name = "calcFunc1ComboBox";
            this.calcFunc1ComboBox.NeedApplyFilter = false;
            this.calcFunc1ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequired;
            this.calcFunc1ComboBox.VisibleOnForm = true;
            this.calcFunc1ComboBox.SelectedIndexChanged += new System.EventHandler(this.calcFunc1ComboBox__SelectedIndexChanged);
            // 
            // calcColumnLabel
            // 
            resources.ApplyResources(this.calcColumnLabel, "calcColumnLabel");
            this.calcColumnLabel.Name = "calcColumnLabel";
            // 
            // calcFuncLabel
            // 
            resources.ApplyResources(this.calcFuncLabel, "calcFuncLabel");
            this.calcFuncLabel.Name = "calcFuncLabel";
            // 
            // calcColumn1ComboBox
            // 
            resources.ApplyResources(this.calcColumn1ComboBox, "calcColumn1ComboBox");
            this.calcColumn1ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.calcColumn1ComboBox.CheckEnableStatus = true;
            this.calcColumn1ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.calcColumn1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcColumn1ComboBox.EnableOnForm = true;
            this.calcColumn1ComboBox.FormattingEnabled = true;
            this.calcColumn1ComboBox.Name = "calcColumn1ComboBox";
            this.calcColumn1ComboBox.NeedApplyFilter = false;
            this.calcColumn1ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.calcColumn1ComboBox.VisibleOnForm = true;
            this.calcColumn1ComboBox.SelectedIndexChanged += new System.EventHandler(this.calcColumn1ComboBox__SelectedIndexChanged);
            // 
            // PivotTablePropertyCM2Form
            // 
            this.AcceptButton = this.buttonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.Controls.Add(this.groupBoxPage);
            this.Controls.Add(this.sumTotalsColumnCheckBox);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.groupBoxColumn);
            this.Controls.Add(this.groupBoxRow);
            this.Controls.Add(this.groupBoxData);
            this.Name = "PivotTablePropertyCM2Form";
            this.groupBoxColumn.ResumeLayout(false);
            this.columnGroup1Panel.ResumeLayout(false);
            this.columnGroup1SortPanel.ResumeLayout(false);
            this.columnGroup2Panel.ResumeLayout(false);
            this.columnGroup2SortPanel.ResumeLayout(false);
            this.rowGroup1Panel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBoxRow.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.rowGroup3SortPanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.rowGroup2SortPanel.ResumeLayout(false);
            this.groupBoxPage.ResumeLayout(false);
            this.groupBoxPage.PerformLayout();
            this.groupBoxData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxRow;
        private System.Windows.Forms.GroupBox groupBoxColumn;
        private System.Windows.Forms.Panel rowGroup1Panel;
        private System.Windows.Forms.RadioButton rowGroup1DescendingRadioButton;
        private System.Windows.Forms.RadioButton rowGroup1AscendingRadioButton;
        private TeamMateVSTO.Controls.OwnComboBox rowGroup1ComboBox;
        private System.Windows.Forms.Label rowGroup1Label;
        private System.Windows.Forms.Panel columnGroup1Panel;
        private System.Windows.Forms.RadioButton columnGroup1AscendingRadioButton;
        private TeamMateVSTO.Controls.OwnComboBox columnGroup1ComboBox;
        private System.Windows.Forms.RadioButton columnGroup1DescendingRadioButton;
        private System.Windows.Forms.Label columnGroup1Label;
        private System.Windows.Forms.Panel columnGroup2Panel;
        private System.Windows.Forms.RadioButton columnGroup2AscendingRadioButton;
        private System.Windows.Forms.RadioButton columnGroup2DescendingRadioButton;
        private TeamMateVSTO.Controls.OwnComboBox columnGroup2ComboBox;
        private System.Windows.Forms.Label columnGroup2Label;
        private System.Windows.Forms.CheckBox columnGroup1SubtotalsCheckBox;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.CheckBox rowGroup1SubtotalsCheckBox;
        private System.Windows.Forms.CheckBox columnGroup2SubtotalsCheckBox;
        private System.Windows.Forms.CheckBox sumTotalsColumnCheckBox;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.CheckBox rowGroup3SubtotalsCheckBox;
        private System.Windows.Forms.RadioButton rowGroup3DescendingRadioButton;
        private System.Windows.Forms.RadioButton rowGroup3AscendingRadioButton;
        private TeamMateVSTO.Controls.OwnComboBox rowGroup3ComboBox;
        private System.Windows.Forms.Label rowGroup3Label;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox rowGroup2SubtotalsCheckBox;
        private System.Windows.Forms.RadioButton rowGroup2DescendingRadioButton;
        private System.Windows.Forms.RadioButton rowGroup2AscendingRadioButton;
        private TeamMateVSTO.Controls.OwnComboBox rowGroup2ComboBox;
        private System.Windows.Forms.Label rowGroup2Label;
        private System.Windows.Forms.GroupBox groupBoxPage;
        private System.Windows.Forms.Label filter2Label;
        private System.Windows.Forms.Label filter1Label;
        private TeamMateVSTO.Controls.OwnComboBox filter2ComboBox;
        private TeamMateVSTO.Controls.OwnComboBox filter1ComboBox;
        private System.Windows.Forms.GroupBox groupBoxData;
        private TeamMateVSTO.Controls.OwnComboBox calcFunc6ComboBox;
        private TeamMateVSTO.Controls.OwnComboBox calcColumn6ComboBox;
        private TeamMateVSTO.Controls.OwnComboBox calcFunc5ComboBox;
        private TeamMateVSTO.Controls.OwnComboBox calcColumn5ComboBox;
        private TeamMateVSTO.Controls.OwnComboBox calcFunc4ComboBox;
        private TeamMateVSTO.Controls.OwnComboBox calcColumn4ComboBox;
        private TeamMateVSTO.Controls.OwnComboBox calcFunc3ComboBox;
        private TeamMateVSTO.Controls.OwnComboBox calcColumn3ComboBox;
        private TeamMateVSTO.Controls.OwnComboBox calcFunc2ComboBox;
        private TeamMateVSTO.Controls.OwnComboBox calcColumn2ComboBox;
        private TeamMateVSTO.Controls.OwnComboBox calcFunc1ComboBox;
        private System.Windows.Forms.Label calcColumnLabel;
        private System.Windows.Forms.Label calcFuncLabel;
        private TeamMateVSTO.Controls.OwnComboBox calcColumn1ComboBox;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel columnGroup1SortPanel;
        private System.Windows.Forms.Panel columnGroup2SortPanel;
        private System.Windows.Forms.Panel rowGroup3SortPanel;
        private System.Windows.Forms.Panel rowGroup2SortPanel;
        private TeamMateVSTO.Controls.OwnTextBox filter1TextBox;
        private System.Windows.Forms.Label filter1ValueLabel;
        private TeamMateVSTO.Controls.OwnTextBox filter2TextBox;
        private System.Windows.Forms.Label filter2ValueLabel;
    }
}
