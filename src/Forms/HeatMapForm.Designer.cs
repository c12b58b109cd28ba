namespace TeamMateVSTO.Forms
{
    partial class HeatMapForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HeatMapForm));
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.columnComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.columnLabel = new System.Windows.Forms.Label();
            this.fieldsGroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
            this.pageFieldLabel = new System.Windows.Forms.Label();
            this.pageFieldComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.columnFieldLabel = new System.Windows.Forms.Label();
            this.columnFieldComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.valueGroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
            this.valueFieldComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.valueFieldLabel = new System.Windows.Forms.Label();
            this.summaryComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.summaryPanel = new System.Windows.Forms.Panel();
            this.summaryRadioButton1 = new System.Windows.Forms.RadioButton();
            this.summaryRadioButton2 = new System.Windows.Forms.RadioButton();
            this.rowsGroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
            this.rowsIntervalTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.rowsStartTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.rowsEndTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.rowsStartLabel = new System.Windows.Forms.Label();
            this.rowsEndLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rowsDescreteRadioButton = new System.Windows.Forms.RadioButton();
            this.rowsIntervalRadioButton = new System.Windows.Forms.RadioButton();
            this.dateGroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
            this.fromDatePicker = new TeamMateVSTO.Controls.OwnDatePicker();
            this.fromDateLabel = new System.Windows.Forms.Label();
            this.toDatePicker = new TeamMateVSTO.Controls.OwnDatePicker();
            this.toDateLabel = new System.Windows.Forms.Label();
            this.dateCheckBox1 = new System.Windows.Forms.CheckBox();
            this.dateCheckBox2 = new System.Windows.Forms.CheckBox();
            this.dateCheckBox3 = new System.Windows.Forms.CheckBox();
            this.datePanel = new System.Windows.Forms.Panel();
            this.dateRadioButton1 = new System.Windows.Forms.RadioButton();
            this.dateRadioButton2 = new System.Windows.Forms.RadioButton();
            this.colorGroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
            this.colorLabel1 = new System.Windows.Forms.Label();
            this.maxColorComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.maxValueTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.maxTypeComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.colorLabel2 = new System.Windows.Forms.Label();
            this.midColorComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.midValueTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.midTypeComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.colorLabel3 = new System.Windows.Forms.Label();
            this.minColorComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.minValueTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.minTypeComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.colorLabel4 = new System.Windows.Forms.Label();
            this.colorLabel5 = new System.Windows.Forms.Label();
            this.colorLabel6 = new System.Windows.Forms.Label();
            this.columnsGroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
            this.columnsIntervalTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.columnsStartTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.columnsEndTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.columnsStartLabel = new System.Windows.Forms.Label();
            this.columnsEndLabel = new System.Windows.Forms.Label();
            this.columnsTypePanel = new System.Windows.Forms.Panel();
            this.columnsDescreteRadioButton = new System.Windows.Forms.RadioButton();
            this.columnsIntervalRadioButton = new System.Windows.Forms.RadioButton();
            this.timeGroupBox = new System.Windows.Forms.GroupBox();
            this.fromTimeTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.timeCheckBox1 = new System.Windows.Forms.CheckBox();
            this.fromTimeLabel = new System.Windows.Forms.Label();
            this.timeCheckBox2 = new System.Windows.Forms.CheckBox();
            this.toTimeTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.timeCheckBox3 = new System.Windows.Forms.CheckBox();
            this.toTimeLabel = new System.Windows.Forms.Label();
            this.timePanel = new System.Windows.Forms.Panel();
            this.timeRadioButton1 = new System.Windows.Forms.RadioButton();
            this.timeRadioButton2 = new System.Windows.Forms.RadioButton();
            this.noteGroupBox = new System.Windows.Forms.GroupBox();
            this.noteLabel = new System.Windows.Forms.Label();
            this.otherGroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
            this.groupColorPanel = new System.Windows.Forms.Panel();
            this.groupColorRadioButton = new System.Windows.Forms.RadioButton();
            this.groupNoColorRadioButton = new System.Windows.Forms.RadioButton();
            this.groupOptionRadioButton1 = new System.Windows.Forms.RadioButton();
            this.groupOptionRadioButton2 = new System.Windows.Forms.RadioButton();
            this.otherCheckBox1 = new TeamMateVSTO.Controls.OwnCheckBox();
            this.otherLabel = new System.Windows.Forms.Label();
            this.otherCheckBox2 = new TeamMateVSTO.Controls.OwnCheckBox();
            this.outputGroupBox = new System.Windows.Forms.GroupBox();
            this.outputRadioButton1 = new System.Windows.Forms.RadioButton();
            this.outputRadioButton2 = new System.Windows.Forms.RadioButton();
            this.outputRadioButton3 = new System.Windows.Forms.RadioButton();
            this.secondDateGroupBox = new TeamMateVSTO.Controls.OwnGroupBox();
            this.secondFromDatePicker = new TeamMateVSTO.Controls.OwnDatePicker();
            this.secondFromDateLabel = new System.Windows.Forms.Label();
            this.secondToDatePicker = new TeamMateVSTO.Controls.OwnDatePicker();
            this.secondToDateLabel = new System.Windows.Forms.Label();
            this.secondDateCheckBox1 = new System.Windows.Forms.CheckBox();
            this.secondDateCheckBox2 = new System.Windows.Forms.CheckBox();
            this.secondDateCheckBox3 = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.secondDateRadioButton1 = new System.Windows.Forms.RadioButton();
            this.secondDateRadioButton2 = new System.Windows.Forms.RadioButton();
            this.secondTimeGroupBox = new System.Windows.Forms.GroupBox();
            this.secondFromTimeTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.secondTimeCheckBox1 = new System.Windows.Forms.CheckBox();
            this.secondFromTimeLabel = new System.Windows.Forms.Label();
            this.secondTimeCheckBox2 = new System.Windows.Forms.CheckBox();
            this.secondToTimeTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.secondTimeCheckBox3 = new System.Windows.Forms.CheckBox();
            this.secondToTimeLabel = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.secondTimeRadioButton1 = new System.Windows.Forms.RadioButton();
            this.secondTimeRadioButton2 = new System.Windows.Forms.RadioButton();
            this.infoGroupBox = new System.Windows.Forms.GroupBox();
            this.infoLabel = new System.Windows.Forms.Label();
            this.sortGroupBox = new System.Windows.Forms.GroupBox();
            this.sortRadioButton1 = new System.Windows.Forms.RadioButton();
            this.sortRadioButton2 = new System.Windows.Forms.RadioButton();
            this.sortRadioButton3 = new System.Windows.Forms.RadioButton();
            this.hidePanel = new TeamMateVSTO.Controls.OwnHidePanel();
            this.tooltipLabel = new TeamMateVSTO.Controls.OwnTooltipLabel();
            this.fieldsGroupBox.SuspendLayout();
            this.valueGroupBox.SuspendLayout();
            this.summaryPanel.SuspendLayout();
            this.rowsGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.dateGroupBox.SuspendLayout();
            this.datePanel.SuspendLayout();
            this.colorGroupBox.SuspendLayout();
            this.columnsGroupBox.SuspendLayout();
            this.columnsTypePanel.SuspendLayout();
            this.timeGroupBox.SuspendLayout();
            this.timePanel.SuspendLayout();
            this.noteGroupBox.SuspendLayout();
            this.otherGroupBox.SuspendLayout();
            this.groupColorPanel.SuspendLayout();
            this.outputGroupBox.SuspendLayout();
            this.secondDateGroupBox.SuspendLayout();
            this.panel2.SuspendLayout();
            this.secondTimeGroupBox.SuspendLayout();
            this.panel3.SuspendLayout();
            this.infoGroupBox.SuspendLayout();
            this.sortGroupBox.SuspendLayout();
            this.hidePanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "GKcKQKuNuT");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "GKcKQKuNuT";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton__Click);
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "JPuK5YFHcR");
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Name = "JPuK5YFHcR";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OnOkButtonClick);
            // 
            // columnComboBox
            // 
            resources.ApplyResources(this.columnComboBox, "zWLKDLfpsx");
            this.columnComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.columnComboBox.CheckEnableStatus = true;
            this.columnComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.columnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.columnComboBox.EnableOnForm = true;
            this.columnComboBox.FormattingEnabled = true;
            this.columnComboBox.Name = "zWLKDLfpsx";
            this.columnComboBox.NeedApplyFilter = false;
            this.columnComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.columnComboBox.VisibleOnForm = true;
            this.columnComboBox.SelectedIndexChanged += new System.EventHandler(this.ColumnComboBox__SelectedIndexChanged);
            // 
            // columnLabel
            // 
            resources.ApplyResources(this.columnLabel, "bCtKgtIZq4");
            this.columnLabel.Name = "bCtKgtIZq4";
            // 
            // fieldsGroupBox
            // 
            resources.ApplyResources(this.fieldsGroupBox, "f44KdkAR7Z");
            this.fieldsGroupBox.Controls.Add(this.pageFieldLabel);
            this.fieldsGroupBox.Controls.Add(this.pageFieldComboBox);
            this.fieldsGroupBox.Controls.Add(this.columnFieldLabel);
            this.fieldsGroupBox.Controls.Add(this.columnFieldComboBox);
            this.fieldsGroupBox.Controls.Add(this.columnLabel);
            this.fieldsGroupBox.Controls.Add(this.columnComboBox);
            this.fieldsGroupBox.EnableOnForm = false;
            this.fieldsGroupBox.Name = "f44KdkAR7Z";
            this.fieldsGroupBox.TabStop = false;
            this.fieldsGroupBox.VisibleOnForm = false;
            // 
            // pageFieldLabel
            // 
            resources.ApplyResources(this.pageFieldLabel, "iRGKUsQRNe");
            this.pageFieldLabel.Name = "iRGKUsQRNe";
            // 
            // pageFieldComboBox
            // 
            resources.ApplyResources(this.pageFieldComboBox, "mfjKiQHWZi");
            this.pageFieldComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.pageFieldComboBox.CheckEnableStatus = true;
            this.pageFieldComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.pageFieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pageFieldComboBox.EnableOnForm = true;
            this.pageFieldComboBox.FormattingEnabled = true;
            this.pageFieldComboBox.Name = "mfjKiQHWZi";
            this.pageFieldComboBox.NeedApplyFilter = false;
            this.pageFieldComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.pageFieldComboBox.VisibleOnForm = true;
            this.pageFieldComboBox.SelectedIndexChanged += new System.EventHandler(this.pageFieldComboBox__SelectedIndexChanged);
            // 
            // columnFieldLabel
            // 
            resources.ApplyResources(this.columnFieldLabel, "GPKKkBls5o");
            this.columnFieldLabel.Name = "GPKKkBls5o";
            // 
            // columnFieldComboBox
            // 
            resources.ApplyResources(this.columnFieldComboBox, "gehK9d8ZZj");
            this.columnFieldComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.columnFieldComboBox.CheckEnableStatus = true;
            this.columnFieldComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.columnFieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.columnFieldComboBox.EnableOnForm = true;
            this.columnFieldComboBox.FormattingEnabled = true;
            this.columnFieldComboBox.Name = "gehK9d8ZZj";
            this.columnFieldComboBox.NeedApplyFilter = false;
            this.columnFieldComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.columnFieldComboBox.VisibleOnForm = true;
            this.columnFieldComboBox.SelectedIndexChanged += new System.EventHandler(this.columnFieldComboBox__SelectedIndexChanged);
            // 
            // valueGroupBox
            // 
            this.valueGroupBox.Controls.Add(this.valueFieldComboBox);
            this.valueGroupBox.Controls.Add(this.valueFieldLabel);
            this.valueGroupBox.Controls.Add(this.summaryComboBox);
            this.valueGroupBox.Controls.Add(this.summaryPanel);
            this.valueGroupBox.EnableOnForm = false;
            resources.ApplyResources(this.valueGroupBox, "f80KJex14Y");
            this.valueGroupBox.Name = "f80KJex14Y";
            this.valueGroupBox.TabStop = false;
            this.valueGroupBox.VisibleOnForm = true;
            // 
            // valueFieldComboBox
            // 
            resources.ApplyResources(this.valueFieldComboBox, "GGHKXL1qYO");
            this.valueFieldComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.valueFieldComboBox.CheckEnableStatus = true;
            this.valueFieldComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.valueFieldComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.valueFieldComboBox.EnableOnForm = true;
            this.valueFieldComboBox.FormattingEnabled = true;
            this.valueFieldComboBox.Name = "GGHKXL1qYO";
            this.valueFieldComboBox.NeedApplyFilter = false;
            this.valueFieldComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.valueFieldComboBox.VisibleOnForm = true;
            // 
            // valueFieldLabel
            // 
            resources.ApplyResources(this.valueFieldLabel, "Py4Kblko6t");
            this.valueFieldLabel.Name = "Py4Kblko6t";
            // 
            // summaryComboBox
            // 
            resources.ApplyResources(this.summaryComboBox, "UNQKzk7hNF");
            this.summaryComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.summaryComboBox.CheckEnableStatus = true;
            this.summaryComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.summaryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.summaryComboBox.EnableOnForm = true;
            this.summaryComboBox.FormattingEnabled = true;
            this.summaryComboBox.Name = "UNQKzk7hNF";
            this.summaryComboBox.NeedApplyFilter = false;
            this.summaryComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.summaryComboBox.VisibleOnForm = true;
            // 
            // summaryPanel
            // 
            this.summaryPanel.Controls.Add(this.summaryRadioButton1);
            this.summaryPanel.Controls.Add(this.summaryRadioButton2);
            resources.ApplyResources(this.summaryPanel, "atLLq6j1lA");
            this.summaryPanel.Name = "atLLq6j1lA";
            // 
            // summaryRadioButton1
            // 
            resources.ApplyResources(this.summaryRadioButton1, "ySdnZNDBSe");
            this.summaryRadioButton1.Name = "ySdnZNDBSe";
            this.summaryRadioButton1.UseVisualStyleBackColor = true;
            // 
            // summaryRadioButton2
            // 
            resources.ApplyResources(this.summaryRadioButton2, "adOn2tly4i");
            this.summaryRadioButton2.Checked = true;
            this.summaryRadioButton2.Name = "adOn2tly4i";
            this.summaryRadioButton2.TabStop = true;
            this.summaryRadioButton2.UseVisualStyleBackColor = true;
            this.summaryRadioButton2.CheckedChanged += new System.EventHandler(this.UpdateButtons);
            // 
            // rowsGroupBox
            // 
            this.rowsGroupBox.Controls.Add(this.rowsIntervalTextBox);
            this.rowsGroupBox.Controls.Add(this.rowsStartTextBox);
            this.rowsGroupBox.Controls.Add(this.rowsEndTextBox);
            this.rowsGroupBox.Controls.Add(this.rowsStartLabel);
            this.rowsGroupBox.Controls.Add(this.rowsEndLabel);
            this.rowsGroupBox.Controls.Add(this.panel1);
            this.rowsGroupBox.EnableOnForm = false;
            resources.ApplyResources(this.rowsGroupBox, "kcjnNWy0qp");
            this.rowsGroupBox.Name = "kcjnNWy0qp";
            this.rowsGroupBox.TabStop = false;
            this.rowsGroupBox.VisibleOnForm = false;
            // 
            // rowsIntervalTextBox
            // 
            resources.ApplyResources(this.rowsIntervalTextBox, "FjFntYMJPM");
            this.rowsIntervalTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.rowsIntervalTextBox.EnableOnForm = true;
            this.rowsIntervalTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rowsIntervalTextBox.Name = "FjFntYMJPM";
            this.rowsIntervalTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.rowsIntervalTextBox.UseErrorProvider = true;
            this.rowsIntervalTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericPositiveRequired;
            this.rowsIntervalTextBox.VisibleOnForm = true;
            // 
            // rowsStartTextBox
            // 
            resources.ApplyResources(this.rowsStartTextBox, "gLdna0qA3m");
            this.rowsStartTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.rowsStartTextBox.EnableOnForm = true;
            this.rowsStartTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rowsStartTextBox.Name = "gLdna0qA3m";
            this.rowsStartTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.rowsStartTextBox.UseErrorProvider = true;
            this.rowsStartTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericNotRequired;
            this.rowsStartTextBox.VisibleOnForm = true;
            this.rowsStartTextBox.TextChanged += new System.EventHandler(this.UpdateButtons);
            // 
            // rowsEndTextBox
            // 
            resources.ApplyResources(this.rowsEndTextBox, "MUEnT2BvUc");
            this.rowsEndTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.rowsEndTextBox.EnableOnForm = true;
            this.rowsEndTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rowsEndTextBox.Name = "MUEnT2BvUc";
            this.rowsEndTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.rowsEndTextBox.UseErrorProvider = true;
            this.rowsEndTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericNotRequired;
            this.rowsEndTextBox.VisibleOnForm = true;
            this.rowsEndTextBox.TextChanged += new System.EventHandler(this.UpdateButtons);
            // 
            // rowsStartLabel
            // 
            resources.ApplyResources(this.rowsStartLabel, "dN2nhAGfdn");
            this.rowsStartLabel.Name = "dN2nhAGfdn";
            // 
            // rowsEndLabel
            // 
            resources.ApplyResources(this.rowsEndLabel, "TdMn3xl0YL");
            this.rowsEndLabel.Name = "TdMn3xl0YL";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rowsDescreteRadioButton);
            this.panel1.Controls.Add(this.rowsIntervalRadioButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // rowsDescreteRadioButton
            // 
            resources.ApplyResources(this.rowsDescreteRadioButton, "zpsnx8VTXv");
            this.rowsDescreteRadioButton.Checked = true;
            this.rowsDescreteRadioButton.Name = "zpsnx8VTXv";
            this.rowsDescreteRadioButton.TabStop = true;
            this.rowsDescreteRadioButton.UseVisualStyleBackColor = true;
            this.rowsDescreteRadioButton.CheckedChanged += new System.EventHandler(this.rowsDescreteRadioButton__CheckedChanged);
            // 
            // rowsIntervalRadioButton
            // 
            resources.ApplyResources(this.rowsIntervalRadioButton, "IkFnoPooxy");
            this.rowsIntervalRadioButton.Name = "IkFnoPooxy";
            this.rowsIntervalRadioButton.UseVisualStyleBackColor = true;
            this.rowsIntervalRadioButton.CheckedChanged += new System.EventHandler(this.UpdateButtons);
            // 
            // dateGroupBox
            // 
            this.dateGroupBox.Controls.Add(this.fromDatePicker);
            this.dateGroupBox.Controls.Add(this.fromDateLabel);
            this.dateGroupBox.Controls.Add(this.toDatePicker);
            this.dateGroupBox.Controls.Add(this.toDateLabel);
            this.dateGroupBox.Controls.Add(this.dateCheckBox1);
            this.dateGroupBox.Controls.Add(this.dateCheckBox2);
            this.dateGroupBox.Controls.Add(this.dateCheckBox3);
            this.dateGroupBox.Controls.Add(this.datePanel);
            this.dateGroupBox.EnableOnForm = false;
            resources.ApplyResources(this.dateGroupBox, "sxCn0LKufJ");
            this.dateGroupBox.Name = "sxCn0LKufJ";
            this.dateGroupBox.TabStop = false;
            this.dateGroupBox.VisibleOnForm = false;
            // 
            // fromDatePicker
            // 
            resources.ApplyResources(this.fromDatePicker, "DTencN2rjV");
            this.fromDatePicker.Calendar = ((System.Globalization.Calendar)(resources.GetObject("DTencN2rjV.Calendar")));
            this.fromDatePicker.Culture = new System.Globalization.CultureInfo("en-CA");
            this.fromDatePicker.CustomFormat = "";
            this.fromDatePicker.EnableOnForm = true;
            this.fromDatePicker.Name = "DTencN2rjV";
            this.fromDatePicker.SelectedWildCard = 0;
            this.fromDatePicker.Value = new System.DateTime(0L);
            this.fromDatePicker.VisibleOnForm = true;
            this.fromDatePicker.ValueChanged += new System.EventHandler<CustomControls.CheckDateEventArgs>(this.UpdateButtons);
            // 
            // fromDateLabel
            // 
            resources.ApplyResources(this.fromDateLabel, "PggnsACcbH");
            this.fromDateLabel.Name = "PggnsACcbH";
            // 
            // toDatePicker
            // 
            resources.ApplyResources(this.toDatePicker, "V9pnqwlweZ");
            this.toDatePicker.Calendar = ((System.Globalization.Calendar)(resources.GetObject("V9pnqwlweZ.Calendar")));
            this.toDatePicker.Culture = new System.Globalization.CultureInfo("en-CA");
            this.toDatePicker.CustomFormat = "";
            this.toDatePicker.EnableOnForm = true;
            this.toDatePicker.Name = "V9pnqwlweZ";
            this.toDatePicker.SelectedWildCard = 0;
            this.toDatePicker.Value = new System.DateTime(0L);
            this.toDatePicker.VisibleOnForm = true;
            this.toDatePicker.ValueChanged += new System.EventHandler<CustomControls.CheckDateEventArgs>(this.UpdateButtons);
            // 
            // toDateLabel
            // 
            resources.ApplyResources(this.toDateLabel, "sPdnRqDNhb");
            this.toDateLabel.Name = "sPdnRqDNhb";
            // 
            // dateCheckBox1
            // 
            this.dateCheckBox1.Checked = true;
            this.dateCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.dateCheckBox1, "f0Ynr4Sspw");
            this.dateCheckBox1.Name = "f0Ynr4Sspw";
            this.dateCheckBox1.UseVisualStyleBackColor = true;
            // 
            // dateCheckBox2
            // 
            this.dateCheckBox2.Checked = true;
            this.dateCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.dateCheckBox2, "XgrnmNQsNk");
            this.dateCheckBox2.Name = "XgrnmNQsNk";
            this.dateCheckBox2.UseVisualStyleBackColor = true;
            // 
            // dateCheckBox3
            // 
            this.dateCheckBox3.Checked = true;
            this.dateCheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.dateCheckBox3, "iyjnljupWk");
            this.dateCheckBox3.Name = "iyjnljupWk";
            this.dateCheckBox3.UseVisualStyleBackColor = true;
            // 
            // datePanel
            // 
            this.datePanel.Controls.Add(this.dateRadioButton1);
            this.datePanel.Controls.Add(this.dateRadioButton2);
            resources.ApplyResources(this.datePanel, "HuHLt0KA8d");
            this.datePanel.Name = "HuHLt0KA8d";
            // 
            // dateRadioButton1
            // 
            resources.ApplyResources(this.dateRadioButton1, "rF3nYcVym0");
            this.dateRadioButton1.Checked = true;
            this.dateRadioButton1.Name = "rF3nYcVym0";
            this.dateRadioButton1.TabStop = true;
            this.dateRadioButton1.UseVisualStyleBackColor = true;
            // 
            // dateRadioButton2
            // 
            resources.ApplyResources(this.dateRadioButton2, "rq5nVnJLoc");
            this.dateRadioButton2.Name = "rq5nVnJLoc";
            this.dateRadioButton2.UseVisualStyleBackColor = true;
            this.dateRadioButton2.CheckedChanged += new System.EventHandler(this.UpdateButtons);
            // 
            // colorGroupBox
            // 
            this.colorGroupBox.Controls.Add(this.colorLabel1);
            this.colorGroupBox.Controls.Add(this.maxColorComboBox);
            this.colorGroupBox.Controls.Add(this.maxValueTextBox);
            this.colorGroupBox.Controls.Add(this.maxTypeComboBox);
            this.colorGroupBox.Controls.Add(this.colorLabel2);
            this.colorGroupBox.Controls.Add(this.midColorComboBox);
            this.colorGroupBox.Controls.Add(this.midValueTextBox);
            this.colorGroupBox.Controls.Add(this.midTypeComboBox);
            this.colorGroupBox.Controls.Add(this.colorLabel3);
            this.colorGroupBox.Controls.Add(this.minColorComboBox);
            this.colorGroupBox.Controls.Add(this.minValueTextBox);
            this.colorGroupBox.Controls.Add(this.minTypeComboBox);
            this.colorGroupBox.Controls.Add(this.colorLabel4);
            this.colorGroupBox.Controls.Add(this.colorLabel5);
            this.colorGroupBox.Controls.Add(this.colorLabel6);
            this.colorGroupBox.EnableOnForm = false;
            resources.ApplyResources(this.colorGroupBox, "JAnnuluHlP");
            this.colorGroupBox.Name = "JAnnuluHlP";
            this.colorGroupBox.TabStop = false;
            this.colorGroupBox.VisibleOnForm = false;
            // 
            // colorLabel1
            // 
            resources.ApplyResources(this.colorLabel1, "hFHn8ptlML");
            this.colorLabel1.Name = "hFHn8ptlML";
            // 
            // maxColorComboBox
            // 
            resources.ApplyResources(this.maxColorComboBox, "iCwnHsx6xn");
            this.maxColorComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.maxColorComboBox.CheckEnableStatus = true;
            this.maxColorComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.maxColorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.maxColorComboBox.EnableOnForm = true;
            this.maxColorComboBox.FormattingEnabled = true;
            this.maxColorComboBox.Name = "iCwnHsx6xn";
            this.maxColorComboBox.NeedApplyFilter = false;
            this.maxColorComboBox.VisibleOnForm = true;
            this.maxColorComboBox.SelectedIndexChanged += new System.EventHandler(this.maxColorComboBox__SelectedIndexChanged);
            // 
            // maxValueTextBox
            // 
            resources.ApplyResources(this.maxValueTextBox, "yKInI9ck3Q");
            this.maxValueTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.maxValueTextBox.EnableOnForm = true;
            this.maxValueTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.maxValueTextBox.Name = "yKInI9ck3Q";
            this.maxValueTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.maxValueTextBox.UseErrorProvider = true;
            this.maxValueTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericRequired;
            this.maxValueTextBox.VisibleOnForm = true;
            this.maxValueTextBox.CustomValidation += new System.EventHandler(this.maxValueTextBox__CustomValidation);
            // 
            // maxTypeComboBox
            // 
            resources.ApplyResources(this.maxTypeComboBox, "cGPnEefYAl");
            this.maxTypeComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.maxTypeComboBox.CheckEnableStatus = true;
            this.maxTypeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.maxTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.maxTypeComboBox.EnableOnForm = true;
            this.maxTypeComboBox.FormattingEnabled = true;
            this.maxTypeComboBox.Name = "cGPnEefYAl";
            this.maxTypeComboBox.NeedApplyFilter = false;
            this.maxTypeComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.maxTypeComboBox.VisibleOnForm = true;
            this.maxTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.maxTypeComboBox__SelectedIndexChanged);
            // 
            // colorLabel2
            // 
            resources.ApplyResources(this.colorLabel2, "oubn1rxuAf");
            this.colorLabel2.Name = "oubn1rxuAf";
            // 
            // midColorComboBox
            // 
            resources.ApplyResources(this.midColorComboBox, "LmDnKtFX5J");
            this.midColorComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.midColorComboBox.CheckEnableStatus = true;
            this.midColorComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.midColorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.midColorComboBox.EnableOnForm = true;
            this.midColorComboBox.FormattingEnabled = true;
            this.midColorComboBox.Name = "LmDnKtFX5J";
            this.midColorComboBox.NeedApplyFilter = false;
            this.midColorComboBox.VisibleOnForm = true;
            this.midColorComboBox.SelectedIndexChanged += new System.EventHandler(this.midColorComboBox__SelectedIndexChanged);
            // 
            // midValueTextBox
            // 
            resources.ApplyResources(this.midValueTextBox, "t3OnnCZu0I");
            this.midValueTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.midValueTextBox.EnableOnForm = true;
            this.midValueTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.midValueTextBox.Name = "t3OnnCZu0I";
            this.midValueTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.midValueTextBox.UseErrorProvider = true;
            this.midValueTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericRequired;
            this.midValueTextBox.VisibleOnForm = true;
            this.midValueTextBox.CustomValidation += new System.EventHandler(this.midValueTextBox__CustomValidation);
            // 
            // midTypeComboBox
            // 
            resources.ApplyResources(this.midTypeComboBox, "bOWnL2DbOu");
            this.midTypeComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.midTypeComboBox.CheckEnableStatus = true;
            this.midTypeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.midTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.midTypeComboBox.EnableOnForm = true;
            this.midTypeComboBox.FormattingEnabled = true;
            this.midTypeComboBox.Name = "bOWnL2DbOu";
            this.midTypeComboBox.NeedApplyFilter = false;
            this.midTypeComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.midTypeComboBox.VisibleOnForm = true;
            this.midTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.midTypeComboBox__SelectedIndexChanged);
            // 
            // colorLabel3
            // 
            resources.ApplyResources(this.colorLabel3, "oUtnSr7Niy");
            this.colorLabel3.Name = "oUtnSr7Niy";
            // 
            // minColorComboBox
            // 
            resources.ApplyResources(this.minColorComboBox, "YPPnBFOgO9");
            this.minColorComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.minColorComboBox.CheckEnableStatus = true;
            this.minColorComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.minColorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.minColorComboBox.EnableOnForm = true;
            this.minColorComboBox.FormattingEnabled = true;
            this.minColorComboBox.Name = "YPPnBFOgO9";
            this.minColorComboBox.NeedApplyFilter = false;
            this.minColorComboBox.VisibleOnForm = true;
            this.minColorComboBox.SelectedIndexChanged += new System.EventHandler(this.minColorComboBox__SelectedIndexChanged);
            // 
            // minValueTextBox
            // 
            resources.ApplyResources(this.minValueTextBox, "wt9n7hyYpb");
            this.minValueTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.minValueTextBox.EnableOnForm = true;
            this.minValueTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.minValueTextBox.Name = "wt9n7hyYpb";
            this.minValueTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.minValueTextBox.UseErrorProvider = true;
            this.minValueTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericRequired;
            this.minValueTextBox.VisibleOnForm = true;
            this.minValueTextBox.CustomValidation += new System.EventHandler(this.minValueTextBox__CustomValidation);
            // 
            // minTypeComboBox
            // 
            resources.ApplyResources(this.minTypeComboBox, "TrrnAv1ew6");
            this.minTypeComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.minTypeComboBox.CheckEnableStatus = true;
            this.minTypeComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.minTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.minTypeComboBox.EnableOnForm = true;
            this.minTypeComboBox.FormattingEnabled = true;
            this.minTypeComboBox.Name = "TrrnAv1ew6";
            this.minTypeComboBox.NeedApplyFilter = false;
            this.minTypeComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.minTypeComboBox.VisibleOnForm = true;
            this.minTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.minTypeComboBox__SelectedIndexChanged);
            // 
            // colorLabel4
            // 
            resources.ApplyResources(this.colorLabel4, "bStnGwT55i");
            this.colorLabel4.Name = "bStnGwT55i";
            // 
            // colorLabel5
            // 
            resources.ApplyResources(this.colorLabel5, "q1PnwASJCn");
            this.colorLabel5.Name = "q1PnwASJCn";
            // 
            // colorLabel6
            // 
            resources.ApplyResources(this.colorLabel6, "MxtnW6uLV5");
            this.colorLabel6.Name = "MxtnW6uLV5";
            // 
            // columnsGroupBox
            // 
            this.columnsGroupBox.Controls.Add(this.columnsIntervalTextBox);
            this.columnsGroupBox.Controls.Add(this.columnsStartTextBox);
            this.columnsGroupBox.Controls.Add(this.columnsEndTextBox);
            this.columnsGroupBox.Controls.Add(this.columnsStartLabel);
            this.columnsGroupBox.Controls.Add(this.columnsEndLabel);
            this.columnsGroupBox.Controls.Add(this.columnsTypePanel);
            this.columnsGroupBox.EnableOnForm = false;
            resources.ApplyResources(this.columnsGroupBox, "SdGLx5xijQ");
            this.columnsGroupBox.Name = "SdGLx5xijQ";
            this.columnsGroupBox.TabStop = false;
            this.columnsGroupBox.VisibleOnForm = false;
            this.columnsGroupBox.Enter += new System.EventHandler(this.ownGroupBox1_Enter);
            // 
            // columnsIntervalTextBox
            // 
            resources.ApplyResources(this.columnsIntervalTextBox, "KChL0cD3P8");
            this.columnsIntervalTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.columnsIntervalTextBox.EnableOnForm = true;
            this.columnsIntervalTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.columnsIntervalTextBox.Name = "KChL0cD3P8";
            this.columnsIntervalTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.columnsIntervalTextBox.UseErrorProvider = true;
            this.columnsIntervalTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericPositiveRequired;
            this.columnsIntervalTextBox.VisibleOnForm = true;
            // 
            // columnsStartTextBox
            // 
            resources.ApplyResources(this.columnsStartTextBox, "DSwLVHLBKN");
            this.columnsStartTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.columnsStartTextBox.EnableOnForm = true;
            this.columnsStartTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.columnsStartTextBox.Name = "DSwLVHLBKN";
            this.columnsStartTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.columnsStartTextBox.UseErrorProvider = true;
            this.columnsStartTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericNotRequired;
            this.columnsStartTextBox.VisibleOnForm = true;
            this.columnsStartTextBox.TextChanged += new System.EventHandler(this.UpdateButtons);
            // 
            // columnsEndTextBox
            // 
            resources.ApplyResources(this.columnsEndTextBox, "VEWLYc8YCo");
            this.columnsEndTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.columnsEndTextBox.EnableOnForm = true;
            this.columnsEndTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.columnsEndTextBox.Name = "VEWLYc8YCo";
            this.columnsEndTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.columnsEndTextBox.UseErrorProvider = true;
            this.columnsEndTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.NumericNotRequired;
            this.columnsEndTextBox.VisibleOnForm = true;
            this.columnsEndTextBox.TextChanged += new System.EventHandler(this.UpdateButtons);
            // 
            // columnsStartLabel
            // 
            resources.ApplyResources(this.columnsStartLabel, "uJQLueGv3X");
            this.columnsStartLabel.Name = "uJQLueGv3X";
            // 
            // columnsEndLabel
            // 
            resources.ApplyResources(this.columnsEndLabel, "kexL8neo12");
            this.columnsEndLabel.Name = "kexL8neo12";
            // 
            // columnsTypePanel
            // 
            this.columnsTypePanel.Controls.Add(this.columnsDescreteRadioButton);
            this.columnsTypePanel.Controls.Add(this.columnsIntervalRadioButton);
            resources.ApplyResources(this.columnsTypePanel, "iB0LcKiDBi");
            this.columnsTypePanel.Name = "iB0LcKiDBi";
            // 
            // columnsDescreteRadioButton
            // 
            resources.ApplyResources(this.columnsDescreteRadioButton, "cbDLIhZxf9");
            this.columnsDescreteRadioButton.Checked = true;
            this.columnsDescreteRadioButton.Name = "cbDLIhZxf9";
            this.columnsDescreteRadioButton.TabStop = true;
            this.columnsDescreteRadioButton.UseVisualStyleBackColor = true;
            // 
            // columnsIntervalRadioButton
            // 
            resources.ApplyResources(this.columnsIntervalRadioButton, "FRcLHB2sqU");
            this.columnsIntervalRadioButton.Name = "FRcLHB2sqU";
            this.columnsIntervalRadioButton.UseVisualStyleBackColor = true;
            this.columnsIntervalRadioButton.CheckedChanged += new System.EventHandler(this.UpdateButtons);
            // 
            // timeGroupBox
            // 
            this.timeGroupBox.Controls.Add(this.fromTimeTextBox);
            this.timeGroupBox.Controls.Add(this.timeCheckBox1);
            this.timeGroupBox.Controls.Add(this.fromTimeLabel);
            this.timeGroupBox.Controls.Add(this.timeCheckBox2);
            this.timeGroupBox.Controls.Add(this.toTimeTextBox);
            this.timeGroupBox.Controls.Add(this.timeCheckBox3);
            this.timeGroupBox.Controls.Add(this.toTimeLabel);
            this.timeGroupBox.Controls.Add(this.timePanel);
            resources.ApplyResources(this.timeGroupBox, "OHHLErIgyw");
            this.timeGroupBox.Name = "OHHLErIgyw";
            this.timeGroupBox.TabStop = false;
            // 
            // fromTimeTextBox
            // 
            resources.ApplyResources(this.fromTimeTextBox, "e0dL18Y1l0");
            this.fromTimeTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.fromTimeTextBox.EnableOnForm = true;
            this.fromTimeTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.fromTimeTextBox.Name = "e0dL18Y1l0";
            this.fromTimeTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.fromTimeTextBox.UseErrorProvider = true;
            this.fromTimeTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TimeNotRequired;
            this.fromTimeTextBox.VisibleOnForm = true;
            this.fromTimeTextBox.TextChanged += new System.EventHandler(this.UpdateButtons);
            // 
            // timeCheckBox1
            // 
            this.timeCheckBox1.Checked = true;
            this.timeCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.timeCheckBox1, "USSLKd64Ma");
            this.timeCheckBox1.Name = "USSLKd64Ma";
            this.timeCheckBox1.UseVisualStyleBackColor = true;
            // 
            // fromTimeLabel
            // 
            resources.ApplyResources(this.fromTimeLabel, "GLrLnN3QqV");
            this.fromTimeLabel.Name = "GLrLnN3QqV";
            // 
            // timeCheckBox2
            // 
            this.timeCheckBox2.Checked = true;
            this.timeCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.timeCheckBox2, "I9XLLVj2y7");
            this.timeCheckBox2.Name = "I9XLLVj2y7";
            this.timeCheckBox2.UseVisualStyleBackColor = true;
            // 
            // toTimeTextBox
            // 
            resources.ApplyResources(this.toTimeTextBox, "IY7LSg31yv");
            this.toTimeTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.toTimeTextBox.EnableOnForm = true;
            this.toTimeTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.toTimeTextBox.Name = "IY7LSg31yv";
            this.toTimeTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.toTimeTextBox.UseErrorProvider = true;
            this.toTimeTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TimeNotRequired;
            this.toTimeTextBox.VisibleOnForm = true;
            this.toTimeTextBox.TextChanged += new System.EventHandler(this.UpdateButtons);
            // 
            // timeCheckBox3
            // 
            this.timeCheckBox3.Checked = true;
            this.timeCheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.timeCheckBox3, "guOLB4xNWn");
            this.timeCheckBox3.Name = "guOLB4xNWn";
            this.timeCheckBox3.UseVisualStyleBackColor = true;
            // 
            // toTimeLabel
            // 
            resources.ApplyResources(this.toTimeLabel, "oEaL7aFMIo");
            this.toTimeLabel.Name = "oEaL7aFMIo";
            // 
            // timePanel
            // 
            this.timePanel.Controls.Add(this.timeRadioButton1);
            this.timePanel.Controls.Add(this.timeRadioButton2);
            resources.ApplyResources(this.timePanel, "e1ELsU29vw");
            this.timePanel.Name = "e1ELsU29vw";
            // 
            // timeRadioButton1
            // 
            resources.ApplyResources(this.timeRadioButton1, "vXQLFtdBAL");
            this.timeRadioButton1.Checked = true;
            this.timeRadioButton1.Name = "vXQLFtdBAL";
            this.timeRadioButton1.TabStop = true;
            this.timeRadioButton1.UseVisualStyleBackColor = true;
            // 
            // timeRadioButton2
            // 
            resources.ApplyResources(this.timeRadioButton2, "qLvLW5WFCP");
            this.timeRadioButton2.Name = "qLvLW5WFCP";
            this.timeRadioButton2.UseVisualStyleBackColor = true;
            this.timeRadioButton2.CheckedChanged += new System.EventHandler(this.UpdateButtons);
            // 
            // noteGroupBox
            // 
            this.noteGroupBox.Controls.Add(this.noteLabel);
            resources.ApplyResources(this.noteGroupBox, "V70LpCoB72");
            this.noteGroupBox.Name = "V70LpCoB72";
            this.noteGroupBox.TabStop = false;
            // 
            // noteLabel
            // 
            resources.ApplyResources(this.noteLabel, "UgAL6BdRno");
            this.noteLabel.Name = "UgAL6BdRno";
            // 
            // otherGroupBox
            // 
            this.otherGroupBox.Controls.Add(this.groupColorPanel);
            this.otherGroupBox.Controls.Add(this.otherCheckBox1);
            this.otherGroupBox.Controls.Add(this.otherLabel);
            this.otherGroupBox.Controls.Add(this.otherCheckBox2);
            this.otherGroupBox.EnableOnForm = false;
            resources.ApplyResources(this.otherGroupBox, "eNBnFDJFOc");
            this.otherGroupBox.Name = "eNBnFDJFOc";
            this.otherGroupBox.TabStop = false;
            this.otherGroupBox.VisibleOnForm = false;
            this.otherGroupBox.Enter += new System.EventHandler(this.otherGroupBox__Enter);
            // 
            // groupColorPanel
            // 
            this.groupColorPanel.Controls.Add(this.groupColorRadioButton);
            this.groupColorPanel.Controls.Add(this.groupNoColorRadioButton);
            this.groupColorPanel.Controls.Add(this.groupOptionRadioButton1);
            this.groupColorPanel.Controls.Add(this.groupOptionRadioButton2);
            resources.ApplyResources(this.groupColorPanel, "yEjLRiE7sg");
            this.groupColorPanel.Name = "yEjLRiE7sg";
            // 
            // groupColorRadioButton
            // 
            resources.ApplyResources(this.groupColorRadioButton, "x5gn4ktple");
            this.groupColorRadioButton.Checked = true;
            this.groupColorRadioButton.Name = "x5gn4ktple";
            this.groupColorRadioButton.TabStop = true;
            this.groupColorRadioButton.UseVisualStyleBackColor = true;
            // 
            // groupNoColorRadioButton
            // 
            resources.ApplyResources(this.groupNoColorRadioButton, "vqPLyTdIE3");
            this.groupNoColorRadioButton.Name = "vqPLyTdIE3";
            this.groupNoColorRadioButton.UseVisualStyleBackColor = true;
            this.groupNoColorRadioButton.CheckedChanged += new System.EventHandler(this.groupNoColorRadioButton__CheckedChanged);
            // 
            // groupOptionRadioButton1
            // 
            resources.ApplyResources(this.groupOptionRadioButton1, "suBnv0wMW1");
            this.groupOptionRadioButton1.Name = "suBnv0wMW1";
            this.groupOptionRadioButton1.UseVisualStyleBackColor = true;
            // 
            // groupOptionRadioButton2
            // 
            resources.ApplyResources(this.groupOptionRadioButton2, "RUanyQIrCw");
            this.groupOptionRadioButton2.Name = "RUanyQIrCw";
            this.groupOptionRadioButton2.UseVisualStyleBackColor = true;
            // 
            // otherCheckBox1
            // 
            resources.ApplyResources(this.otherCheckBox1, "GbQLAaipmT");
            this.otherCheckBox1.EnableOnForm = false;
            this.otherCheckBox1.Name = "GbQLAaipmT";
            this.otherCheckBox1.UseVisualStyleBackColor = true;
            this.otherCheckBox1.VisibleOnForm = false;
            // 
            // otherLabel
            // 
            resources.ApplyResources(this.otherLabel, "LPYnpkoOSP");
            this.otherLabel.Name = "LPYnpkoOSP";
            // 
            // otherCheckBox2
            // 
            resources.ApplyResources(this.otherCheckBox2, "qCqn6QQK3Z");
            this.otherCheckBox2.EnableOnForm = false;
            this.otherCheckBox2.Name = "qCqn6QQK3Z";
            this.otherCheckBox2.UseVisualStyleBackColor = true;
            this.otherCheckBox2.VisibleOnForm = false;
            // 
            // outputGroupBox
            // 
            this.outputGroupBox.Controls.Add(this.outputRadioButton1);
            this.outputGroupBox.Controls.Add(this.outputRadioButton2);
            this.outputGroupBox.Controls.Add(this.outputRadioButton3);
            resources.ApplyResources(this.outputGroupBox, "LufnP0y6Zm");
            this.outputGroupBox.Name = "LufnP0y6Zm";
            this.outputGroupBox.TabStop = false;
            // 
            // outputRadioButton1
            // 
            resources.ApplyResources(this.outputRadioButton1, "e0EnCMfUCX");
            this.outputRadioButton1.Name = "e0EnCMfUCX";
            this.outputRadioButton1.UseVisualStyleBackColor = true;
            // 
            // outputRadioButton2
            // 
            this.outputRadioButton2.Checked = true;
            resources.ApplyResources(this.outputRadioButton2, "mdvnfSU3Xx");
            this.outputRadioButton2.Name = "mdvnfSU3Xx";
            this.outputRadioButton2.TabStop = true;
            this.outputRadioButton2.UseVisualStyleBackColor = true;
            // 
            // outputRadioButton3
            // 
            resources.ApplyResources(this.outputRadioButton3, "CstnOQOX4b");
            this.outputRadioButton3.Name = "CstnOQOX4b";
            this.outputRadioButton3.UseVisualStyleBackColor = true;
            // 
            // secondDateGroupBox
            // 
            this.secondDateGroupBox.Controls.Add(this.secondFromDatePicker);
            this.secondDateGroupBox.Controls.Add(this.secondFromDateLabel);
            this.secondDateGroupBox.Controls.Add(this.secondToDatePicker);
            this.secondDateGroupBox.Controls.Add(this.secondToDateLabel);
            this.secondDateGroupBox.Controls.Add(this.secondDateCheckBox1);
            this.secondDateGroupBox.Controls.Add(this.secondDateCheckBox2);
            this.secondDateGroupBox.Controls.Add(this.secondDateCheckBox3);
            this.secondDateGroupBox.Controls.Add(this.panel2);
            this.secondDateGroupBox.EnableOnForm = false;
            resources.ApplyResources(this.secondDateGroupBox, "gMnnUJHymI");
            this.secondDateGroupBox.Name = "gMnnUJHymI";
            this.secondDateGroupBox.TabStop = false;
            this.secondDateGroupBox.VisibleOnForm = false;
            // 
            // secondFromDatePicker
            // 
            resources.ApplyResources(this.secondFromDatePicker, "NEEnipKEhY");
            this.secondFromDatePicker.Calendar = ((System.Globalization.Calendar)(resources.GetObject("NEEnipKEhY.Calendar")));
            this.secondFromDatePicker.Culture = new System.Globalization.CultureInfo("en-CA");
            this.secondFromDatePicker.CustomFormat = "";
            this.secondFromDatePicker.EnableOnForm = true;
            this.secondFromDatePicker.Name = "NEEnipKEhY";
            this.secondFromDatePicker.SelectedWildCard = 0;
            this.secondFromDatePicker.Value = new System.DateTime(0L);
            this.secondFromDatePicker.VisibleOnForm = true;
            this.secondFromDatePicker.ValueChanged += new System.EventHandler<CustomControls.CheckDateEventArgs>(this.UpdateButtons);
            // 
            // secondFromDateLabel
            // 
            resources.ApplyResources(this.secondFromDateLabel, "pQ9nk8NEbE");
            this.secondFromDateLabel.Name = "pQ9nk8NEbE";
            // 
            // secondToDatePicker
            // 
            resources.ApplyResources(this.secondToDatePicker, "U85n94QNJr");
            this.secondToDatePicker.Calendar = ((System.Globalization.Calendar)(resources.GetObject("U85n94QNJr.Calendar")));
            this.secondToDatePicker.Culture = new System.Globalization.CultureInfo("en-CA");
            this.secondToDatePicker.CustomFormat = "";
            this.secondToDatePicker.EnableOnForm = true;
            this.secondToDatePicker.Name = "U85n94QNJr";
            this.secondToDatePicker.SelectedWildCard = 0;
            this.secondToDatePicker.Value = new System.DateTime(0L);
            this.secondToDatePicker.VisibleOnForm = true;
            this.secondToDatePicker.ValueChanged += new System.EventHandler<CustomControls.CheckDateEventArgs>(this.UpdateButtons);
            // 
            // secondToDateLabel
            // 
            resources.ApplyResources(this.secondToDateLabel, "KbJnJoePAS");
            this.secondToDateLabel.Name = "KbJnJoePAS";
            // 
            // secondDateCheckBox1
            // 
            this.secondDateCheckBox1.Checked = true;
            this.secondDateCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.secondDateCheckBox1, "zmpnX2qDy8");
            this.secondDateCheckBox1.Name = "zmpnX2qDy8";
            this.secondDateCheckBox1.UseVisualStyleBackColor = true;
            // 
            // secondDateCheckBox2
            // 
            this.secondDateCheckBox2.Checked = true;
            this.secondDateCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.secondDateCheckBox2, "olknbWhwev");
            this.secondDateCheckBox2.Name = "olknbWhwev";
            this.secondDateCheckBox2.UseVisualStyleBackColor = true;
            // 
            // secondDateCheckBox3
            // 
            this.secondDateCheckBox3.Checked = true;
            this.secondDateCheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.secondDateCheckBox3, "qPSnzFSGke");
            this.secondDateCheckBox3.Name = "qPSnzFSGke";
            this.secondDateCheckBox3.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.secondDateRadioButton1);
            this.panel2.Controls.Add(this.secondDateRadioButton2);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // secondDateRadioButton1
            // 
            resources.ApplyResources(this.secondDateRadioButton1, "JuNLZc2edx");
            this.secondDateRadioButton1.Checked = true;
            this.secondDateRadioButton1.Name = "JuNLZc2edx";
            this.secondDateRadioButton1.TabStop = true;
            this.secondDateRadioButton1.UseVisualStyleBackColor = true;
            // 
            // secondDateRadioButton2
            // 
            resources.ApplyResources(this.secondDateRadioButton2, "QiVL2vlRBy");
            this.secondDateRadioButton2.Name = "QiVL2vlRBy";
            this.secondDateRadioButton2.UseVisualStyleBackColor = true;
            this.secondDateRadioButton2.CheckedChanged += new System.EventHandler(this.UpdateButtons);
            // 
            // secondTimeGroupBox
            // 
            this.secondTimeGroupBox.Controls.Add(this.secondFromTimeTextBox);
            this.secondTimeGroupBox.Controls.Add(this.secondTimeCheckBox1);
            this.secondTimeGroupBox.Controls.Add(this.secondFromTimeLabel);
            this.secondTimeGroupBox.Controls.Add(this.secondTimeCheckBox2);
            this.secondTimeGroupBox.Controls.Add(this.secondToTimeTextBox);
            this.secondTimeGroupBox.Controls.Add(this.secondTimeCheckBox3);
            this.secondTimeGroupBox.Controls.Add(this.secondToTimeLabel);
            this.secondTimeGroupBox.Controls.Add(this.panel3);
            resources.ApplyResources(this.secondTimeGroupBox, "qAmnMftRiJ");
            this.secondTimeGroupBox.Name = "qAmnMftRiJ";
            this.secondTimeGroupBox.TabStop = false;
            // 
            // secondFromTimeTextBox
            // 
            resources.ApplyResources(this.secondFromTimeTextBox, "NI1neB6GaG");
            this.secondFromTimeTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.secondFromTimeTextBox.EnableOnForm = true;
            this.secondFromTimeTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.secondFromTimeTextBox.Name = "NI1neB6GaG";
            this.secondFromTimeTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.secondFromTimeTextBox.UseErrorProvider = true;
            this.secondFromTimeTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TimeNotRequired;
            this.secondFromTimeTextBox.VisibleOnForm = true;
            this.secondFromTimeTextBox.TextChanged += new System.EventHandler(this.UpdateButtons);
            this.secondFromTimeTextBox.Validated += new System.EventHandler(this.UpdateButtons);
            // 
            // secondTimeCheckBox1
            // 
            this.secondTimeCheckBox1.Checked = true;
            this.secondTimeCheckBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.secondTimeCheckBox1, "IosnjouM2t");
            this.secondTimeCheckBox1.Name = "IosnjouM2t";
            this.secondTimeCheckBox1.UseVisualStyleBackColor = true;
            // 
            // secondFromTimeLabel
            // 
            resources.ApplyResources(this.secondFromTimeLabel, "UoQnQkbZBA");
            this.secondFromTimeLabel.Name = "UoQnQkbZBA";
            // 
            // secondTimeCheckBox2
            // 
            this.secondTimeCheckBox2.Checked = true;
            this.secondTimeCheckBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.secondTimeCheckBox2, "pJBn5x03ru");
            this.secondTimeCheckBox2.Name = "pJBn5x03ru";
            this.secondTimeCheckBox2.UseVisualStyleBackColor = true;
            // 
            // secondToTimeTextBox
            // 
            resources.ApplyResources(this.secondToTimeTextBox, "l9PnDJZmtM");
            this.secondToTimeTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.secondToTimeTextBox.EnableOnForm = true;
            this.secondToTimeTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.secondToTimeTextBox.Name = "l9PnDJZmtM";
            this.secondToTimeTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.secondToTimeTextBox.UseErrorProvider = true;
            this.secondToTimeTextBox.ValidationType = TeamMateVSTO.Controls.OwnTextBoxValidationType.TimeNotRequired;
            this.secondToTimeTextBox.VisibleOnForm = true;
            this.secondToTimeTextBox.TextChanged += new System.EventHandler(this.UpdateButtons);
            // 
            // secondTimeCheckBox3
            // 
            this.secondTimeCheckBox3.Checked = true;
            this.secondTimeCheckBox3.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.secondTimeCheckBox3, "RVqng65Y53");
            this.secondTimeCheckBox3.Name = "RVqng65Y53";
            this.secondTimeCheckBox3.UseVisualStyleBackColor = true;
            // 
            // secondToTimeLabel
            // 
            resources.ApplyResources(this.secondToTimeLabel, "BX1ndvJ8Kg");
            this.secondToTimeLabel.Name = "BX1ndvJ8Kg";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.secondTimeRadioButton1);
            this.panel3.Controls.Add(this.secondTimeRadioButton2);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // secondTimeRadioButton1
            // 
            resources.ApplyResources(this.secondTimeRadioButton1, "buRLwyIBe9");
            this.secondTimeRadioButton1.Checked = true;
            this.secondTimeRadioButton1.Name = "buRLwyIBe9";
            this.secondTimeRadioButton1.TabStop = true;
            this.secondTimeRadioButton1.UseVisualStyleBackColor = true;
            // 
            // secondTimeRadioButton2
            // 
            resources.ApplyResources(this.secondTimeRadioButton2, "nE6LGIqK7F");
            this.secondTimeRadioButton2.Name = "nE6LGIqK7F";
            this.secondTimeRadioButton2.UseVisualStyleBackColor = true;
            this.secondTimeRadioButton2.CheckedChanged += new System.EventHandler(this.UpdateButtons);
            // 
            // infoGroupBox
            // 
            this.infoGroupBox.Controls.Add(this.infoLabel);
            resources.ApplyResources(this.infoGroupBox, "Rs3LvitDXn");
            this.infoGroupBox.Name = "Rs3LvitDXn";
            this.infoGroupBox.TabStop = false;
            // 
            // infoLabel
            // 
            resources.ApplyResources(this.infoLabel, "LDxL4U2e34");
            this.infoLabel.Name = "LDxL4U2e34";
            // 
            // sortGroupBox
            // 
            this.sortGroupBox.Controls.Add(this.sortRadioButton1);
            this.sortGroupBox.Controls.Add(this.sortRadioButton2);
            this.sortGroupBox.Controls.Add(this.sortRadioButton3);
            resources.ApplyResources(this.sortGroupBox, "PggLNkiXdV");
            this.sortGroupBox.Name = "PggLNkiXdV";
            this.sortGroupBox.TabStop = false;
            // 
            // sortRadioButton1
            // 
            resources.ApplyResources(this.sortRadioButton1, "ODQLhxvOjL");
            this.sortRadioButton1.Name = "ODQLhxvOjL";
            this.sortRadioButton1.UseVisualStyleBackColor = true;
            // 
            // sortRadioButton2
            // 
            this.sortRadioButton2.Checked = true;
            resources.ApplyResources(this.sortRadioButton2, "KH4L3wbdoV");
            this.sortRadioButton2.Name = "KH4L3wbdoV";
            this.sortRadioButton2.TabStop = true;
            this.sortRadioButton2.UseVisualStyleBackColor = true;
            // 
            // sortRadioButton3
            // 
            resources.ApplyResources(this.sortRadioButton3, "c9LLojJIoX");
            this.sortRadioButton3.Name = "c9LLojJIoX";
            this.sortRadioButton3.UseVisualStyleBackColor = true;
            // 
            // hidePanel
            // 
            this.hidePanel.CollapseState = true;
            this.hidePanel.Controls.Add(this.infoGroupBox);
            this.hidePanel.Controls.Add(this.outputGroupBox);
            this.hidePanel.Controls.Add(this.noteGroupBox);
            this.hidePanel.Controls.Add(this.valueGroupBox);
            this.hidePanel.Controls.Add(this.secondDateGroupBox);
            this.hidePanel.Controls.Add(this.rowsGroupBox);
            this.hidePanel.Controls.Add(this.timeGroupBox);
            this.hidePanel.Controls.Add(this.dateGroupBox);
            this.hidePanel.Controls.Add(this.columnsGroupBox);
            this.hidePanel.Controls.Add(this.colorGroupBox);
            this.hidePanel.Controls.Add(this.sortGroupBox);
            this.hidePanel.Controls.Add(this.otherGroupBox);
            this.hidePanel.Controls.Add(this.secondTimeGroupBox);
            resources.ApplyResources(this.hidePanel, "N5uLacJtW6");
            this.hidePanel.Name = "N5uLacJtW6";
            this.hidePanel.ClickHideButton += new System.EventHandler<System.EventArgs>(this.hidePanel_ClickHideButton);
            // 
            // tooltipLabel
            // 
            this.tooltipLabel.ActiveLinkColor = TeamMateVSTO.Model.OwnColors.Blue;
            resources.ApplyResources(this.tooltipLabel, "GvJLTATDYM");
            this.tooltipLabel.ForeColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.tooltipLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.tooltipLabel.LinkColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.tooltipLabel.Name = "GvJLTATDYM";
            this.tooltipLabel.TabStop = true;
            // 
            // HeatMapForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.tooltipLabel);
            this.Controls.Add(this.hidePanel);
            this.Controls.Add(this.fieldsGroupBox);
            this.Controls.Add(this.cancelButton);
            this.Name = "HeatMapForm";
            this.Load += new System.EventHandler(this.HeatMapForm_Load);
            this.fieldsGroupBox.ResumeLayout(false);
            this.valueGroupBox.ResumeLayout(false);
            this.summaryPanel.ResumeLayout(false);
            this.summaryPanel.PerformLayout();
            this.rowsGroupBox.ResumeLayout(false);
            this.rowsGroupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.dateGroupBox.ResumeLayout(false);
            this.datePanel.ResumeLayout(false);
            this.datePanel.PerformLayout();
            this.colorGroupBox.ResumeLayout(false);
            this.colorGroupBox.PerformLayout();
            this.columnsGroupBox.ResumeLayout(false);
            this.columnsGroupBox.PerformLayout();
            this.columnsTypePanel.ResumeLayout(false);
            this.columnsTypePanel.PerformLayout();
            this.timeGroupBox.ResumeLayout(false);
            this.timeGroupBox.PerformLayout();
            this.timePanel.ResumeLayout(false);
            this.timePanel.PerformLayout();
            this.noteGroupBox.ResumeLayout(false);
            this.otherGroupBox.ResumeLayout(false);
            this.otherGroupBox.PerformLayout();
            this.groupColorPanel.ResumeLayout(false);
            this.groupColorPanel.PerformLayout();
            this.outputGroupBox.ResumeLayout(false);
            this.secondDateGroupBox.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.secondTimeGroupBox.ResumeLayout(false);
            this.secondTimeGroupBox.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.infoGroupBox.ResumeLayout(false);
            this.sortGroupBox.ResumeLayout(false);
            this.hidePanel.ResumeLayout(false);
            this.hidePanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private Controls.OwnComboBox columnComboBox;
        private System.Windows.Forms.Label columnLabel;
        private Controls.OwnGroupBox fieldsGroupBox;
        private System.Windows.Forms.Label pageFieldLabel;
        private Controls.OwnComboBox pageFieldComboBox;
        private System.Windows.Forms.Label columnFieldLabel;
        private Controls.OwnComboBox columnFieldComboBox;
        private Controls.OwnGroupBox valueGroupBox;
        private Controls.OwnComboBox valueFieldComboBox;
        private System.Windows.Forms.Label valueFieldLabel;
        private Controls.OwnComboBox summaryComboBox;
        private System.Windows.Forms.Panel summaryPanel;
        private System.Windows.Forms.RadioButton summaryRadioButton1;
        private System.Windows.Forms.RadioButton summaryRadioButton2;
        private Controls.OwnGroupBox rowsGroupBox;
        private Controls.OwnTextBox rowsIntervalTextBox;
        private Controls.OwnTextBox rowsStartTextBox;
        private Controls.OwnTextBox rowsEndTextBox;
        private System.Windows.Forms.Label rowsStartLabel;
        private System.Windows.Forms.Label rowsEndLabel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rowsDescreteRadioButton;
        private System.Windows.Forms.RadioButton rowsIntervalRadioButton;
        private Controls.OwnGroupBox dateGroupBox;
        private Controls.OwnDatePicker fromDatePicker;
        private System.Windows.Forms.Label fromDateLabel;
        private Controls.OwnDatePicker toDatePicker;
        private System.Windows.Forms.Label toDateLabel;
        private System.Windows.Forms.CheckBox dateCheckBox1;
        private System.Windows.Forms.CheckBox dateCheckBox2;
        private System.Windows.Forms.CheckBox dateCheckBox3;
        private System.Windows.Forms.Panel datePanel;
        private System.Windows.Forms.RadioButton dateRadioButton1;
        private System.Windows.Forms.RadioButton dateRadioButton2;
        private Controls.OwnGroupBox colorGroupBox;
        private System.Windows.Forms.Label colorLabel1;
        private Controls.OwnComboBox maxColorComboBox;
        private Controls.OwnTextBox maxValueTextBox;
        private Controls.OwnComboBox maxTypeComboBox;
        private System.Windows.Forms.Label colorLabel2;
        private Controls.OwnComboBox midColorComboBox;
        private Controls.OwnTextBox midValueTextBox;
        private Controls.OwnComboBox midTypeComboBox;
        private System.Windows.Forms.Label colorLabel3;
        private Controls.OwnComboBox minColorComboBox;
        private Controls.OwnTextBox minValueTextBox;
        private Controls.OwnComboBox minTypeComboBox;
        private System.Windows.Forms.Label colorLabel4;
        private System.Windows.Forms.Label colorLabel5;
        private System.Windows.Forms.Label colorLabel6;
        private Controls.OwnGroupBox columnsGroupBox;
        private Controls.OwnTextBox columnsIntervalTextBox;
        private Controls.OwnTextBox columnsStartTextBox;
        private Controls.OwnTextBox columnsEndTextBox;
        private System.Windows.Forms.Label columnsStartLabel;
        private System.Windows.Forms.Label columnsEndLabel;
        private System.Windows.Forms.Panel columnsTypePanel;
        private System.Windows.Forms.RadioButton columnsDescreteRadioButton;
        private System.Windows.Forms.RadioButton columnsIntervalRadioButton;
        private System.Windows.Forms.GroupBox timeGroupBox;
        private Controls.OwnTextBox fromTimeTextBox;
        private System.Windows.Forms.CheckBox timeCheckBox1;
        private System.Windows.Forms.Label fromTimeLabel;
        private System.Windows.Forms.CheckBox timeCheckBox2;
        private Controls.OwnTextBox toTimeTextBox;
        private System.Windows.Forms.CheckBox timeCheckBox3;
        private System.Windows.Forms.Label toTimeLabel;
        private System.Windows.Forms.Panel timePanel;
        private System.Windows.Forms.RadioButton timeRadioButton1;
        private System.Windows.Forms.RadioButton timeRadioButton2;
        private System.Windows.Forms.GroupBox noteGroupBox;
        private System.Windows.Forms.Label noteLabel;
        private Controls.OwnGroupBox otherGroupBox;
        private System.Windows.Forms.Panel groupColorPanel;
        private System.Windows.Forms.RadioButton groupColorRadioButton;
        private System.Windows.Forms.RadioButton groupNoColorRadioButton;
        private System.Windows.Forms.RadioButton groupOptionRadioButton1;
        private System.Windows.Forms.RadioButton groupOptionRadioButton2;
        private Controls.OwnCheckBox otherCheckBox1;
        private System.Windows.Forms.Label otherLabel;
        private Controls.OwnCheckBox otherCheckBox2;
        private System.Windows.Forms.GroupBox outputGroupBox;
        private System.Windows.Forms.RadioButton outputRadioButton1;
        private System.Windows.Forms.RadioButton outputRadioButton2;
        private System.Windows.Forms.RadioButton outputRadioButton3;
        private Controls.OwnGroupBox secondDateGroupBox;
        private Controls.OwnDatePicker secondFromDatePicker;
        private System.Windows.Forms.Label secondFromDateLabel;
        private Controls.OwnDatePicker secondToDatePicker;
        private System.Windows.Forms.Label secondToDateLabel;
        private System.Windows.Forms.CheckBox secondDateCheckBox1;
        private System.Windows.Forms.CheckBox secondDateCheckBox2;
        private System.Windows.Forms.CheckBox secondDateCheckBox3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton secondDateRadioButton1;
        private System.Windows.Forms.RadioButton secondDateRadioButton2;
        private System.Windows.Forms.GroupBox secondTimeGroupBox;
        private Controls.OwnTextBox secondFromTimeTextBox;
        private System.Windows.Forms.CheckBox secondTimeCheckBox1;
        private System.Windows.Forms.Label secondFromTimeLabel;
        private System.Windows.Forms.CheckBox secondTimeCheckBox2;
        private Controls.OwnTextBox secondToTimeTextBox;
        private System.Windows.Forms.CheckBox secondTimeCheckBox3;
        private System.Windows.Forms.Label secondToTimeLabel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton secondTimeRadioButton1;
        private System.Windows.Forms.RadioButton secondTimeRadioButton2;
        private System.Windows.Forms.GroupBox infoGroupBox;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.GroupBox sortGroupBox;
        private System.Windows.Forms.RadioButton sortRadioButton1;
        private System.Windows.Forms.RadioButton sortRadioButton2;
        private System.Windows.Forms.RadioButton sortRadioButton3;
        private Controls.OwnHidePanel hidePanel;
        private Controls.OwnTooltipLabel tooltipLabel;
    }
}
