namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    partial class FormatChartForm
    {
        public FormatChartForm()
        {
            InitializeComponent();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormatChartForm));
            this.ShowChartCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            this.ShowYAxisCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            this.ShowXAxisCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            this.ShowLegendCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            this.ShowDataLabelsCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            this.ShowXAxisGridCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            this.ShowYAxisGridCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            this.ChartTitleOwnTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.XAxisTitleOwnTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.YAxisTitleOwnTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.LegendOwnComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.DataLabelsOwnComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.YAxisOwnComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.ownLabel1 = new TeamMateVSTO.Controls.OwnLabel();
            this.ColumnOwnRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            this.PieOwnRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            this.BarOwnRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            this.LineOwnRadioButton = new TeamMateVSTO.Controls.OwnRadioButton();
            this.ShowBlankCheckBox = new TeamMateVSTO.Controls.OwnCheckBox();
            this.XAxisOwnComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ShowChartCheckBox
            // 
            this.ShowChartCheckBox.EnableOnForm = false;
            resources.ApplyResources(this.ShowChartCheckBox, "ShowChartCheckBox");
            this.ShowChartCheckBox.Name = "ShowChartCheckBox";
            this.ShowChartCheckBox.UseVisualStyleBackColor = true;
            this.ShowChartCheckBox.VisibleOnForm = false;
            this.ShowChartCheckBox.CheckedChanged += new System.EventHandler(this.ShowChartCheckBox__CheckedChanged);
            // 
            // ShowYAxisCheckBox
            // 
            this.ShowYAxisCheckBox.EnableOnForm = false;
            resources.ApplyResources(this.ShowYAxisCheckBox, "ShowYAxisCheckBox");
            this.ShowYAxisCheckBox.Name = "ShowYAxisCheckBox";
            this.ShowYAxisCheckBox.UseVisualStyleBackColor = true;
            this.ShowYAxisCheckBox.VisibleOnForm = false;
            this.ShowYAxisCheckBox.CheckedChanged += new System.EventHandler(this.ShowChartCheckBox__CheckedChanged);
            // 
            // ShowXAxisCheckBox
            // 
            this.ShowXAxisCheckBox.EnableOnForm = false;
            resources.ApplyResources(this.ShowXAxisCheckBox, "ShowXAxisCheckBox");
            this.ShowXAxisCheckBox.Name = "ShowXAxisCheckBox";
            this.ShowXAxisCheckBox.UseVisualStyleBackColor = true;
            this.ShowXAxisCheckBox.VisibleOnForm = false;
            this.ShowXAxisCheckBox.CheckedChanged += new System.EventHandler(this.ShowChartCheckBox__CheckedChanged);
            // 
            // ShowLegendCheckBox
            // 
            this.ShowLegendCheckBox.EnableOnForm = false;
            resources.ApplyResources(this.ShowLegendCheckBox, "ShowLegendCheckBox");
            this.ShowLegendCheckBox.Name = "ShowLegendCheckBox";
            this.ShowLegendCheckBox.UseVisualStyleBackColor = true;
            this.ShowLegendCheckBox.VisibleOnForm = false;
            this.ShowLegendCheckBox.CheckedChanged += new System.EventHandler(this.ShowChartCheckBox__CheckedChanged);
            // 
            // ShowDataLabelsCheckBox
            // 
            this.ShowDataLabelsCheckBox.EnableOnForm = false;
            resources.ApplyResources(this.ShowDataLabelsCheckBox, "ShowDataLabelsCheckBox");
            this.ShowDataLabelsCheckBox.Name = "ShowDataLabelsCheckBox";
            this.ShowDataLabelsCheckBox.UseVisualStyleBackColor = true;
            this.ShowDataLabelsCheckBox.VisibleOnForm = false;
            this.ShowDataLabelsCheckBox.CheckedChanged += new System.EventHandler(this.ShowChartCheckBox__CheckedChanged);
            // 
            // ShowXAxisGridCheckBox
            // 
            this.ShowXAxisGridCheckBox.EnableOnForm = false;
            resources.ApplyResources(this.ShowXAxisGridCheckBox, "ShowXAxisGridCheckBox");
            this.ShowXAxisGridCheckBox.Name = "ShowXAxisGridCheckBox";
            this.ShowXAxisGridCheckBox.UseVisualStyleBackColor = true;
            this.ShowXAxisGridCheckBox.VisibleOnForm = false;
            this.ShowXAxisGridCheckBox.CheckedChanged += new System.EventHandler(this.ShowChartCheckBox__CheckedChanged);
            // 
            // ShowYAxisGridCheckBox
            // 
            this.ShowYAxisGridCheckBox.EnableOnForm = false;
            resources.ApplyResources(this.ShowYAxisGridCheckBox, "ShowYAxisGridCheckBox");
            this.ShowYAxisGridCheckBox.Name = "ShowYAxisGridCheckBox";
            this.ShowYAxisGridCheckBox.UseVisualStyleBackColor = true;
            this.ShowYAxisGridCheckBox.VisibleOnForm = false;
            this.ShowYAxisGridCheckBox.CheckedChanged += new System.EventHandler(this.ShowChartCheckBox__CheckedChanged);
            // 
            // ChartTitleOwnTextBox
            // 
            resources.ApplyResources(this.ChartTitleOwnTextBox, "ChartTitleOwnTextBox");
            this.ChartTitleOwnTextBox.EnableOnForm = true;
            this.ChartTitleOwnTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ChartTitleOwnTextBox.Name = "ChartTitleOwnTextBox";
            this.ChartTitleOwnTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.ChartTitleOwnTextBox.UseErrorProvider = true;
            this.ChartTitleOwnTextBox.VisibleOnForm = true;
            // 
            // XAxisTitleOwnTextBox
            // 
            resources.ApplyResources(this.XAxisTitleOwnTextBox, "XAxisTitleOwnTextBox");
            this.XAxisTitleOwnTextBox.EnableOnForm = true;
            this.XAxisTitleOwnTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.XAxisTitleOwnTextBox.Name = "XAxisTitleOwnTextBox";
            this.XAxisTitleOwnTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.XAxisTitleOwnTextBox.UseErrorProvider = true;
            this.XAxisTitleOwnTextBox.VisibleOnForm = true;
            // 
            // YAxisTitleOwnTextBox
            // 
            resources.ApplyResources(this.YAxisTitleOwnTextBox, "YAxisTitleOwnTextBox");
            this.YAxisTitleOwnTextBox.EnableOnForm = true;
            this.YAxisTitleOwnTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.YAxisTitleOwnTextBox.Name = "YAxisTitleOwnTextBox";
            this.YAxisTitleOwnTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.YAxisTitleOwnTextBox.UseErrorProvider = true;
            this.YAxisTitleOwnTextBox.VisibleOnForm = true;
            // 
            // LegendOwnComboBox
            // 
            resources.ApplyResources(this.LegendOwnComboBox, "LegendOwnComboBox");
            this.LegendOwnComboBox.CheckEnableStatus = true;
            this.LegendOwnComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.LegendOwnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LegendOwnComboBox.EnableOnForm = true;
            this.LegendOwnComboBox.FormattingEnabled = true;
            this.LegendOwnComboBox.Name = "LegendOwnComboBox";
            this.LegendOwnComboBox.NeedApplyFilter = false;
            this.LegendOwnComboBox.VisibleOnForm = true;
            // 
            // DataLabelsOwnComboBox
            // 
            resources.ApplyResources(this.DataLabelsOwnComboBox, "DataLabelsOwnComboBox");
            this.DataLabelsOwnComboBox.CheckEnableStatus = true;
            this.DataLabelsOwnComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.DataLabelsOwnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DataLabelsOwnComboBox.EnableOnForm = true;
            this.DataLabelsOwnComboBox.FormattingEnabled = true;
            this.DataLabelsOwnComboBox.Name = "DataLabelsOwnComboBox";
            this.DataLabelsOwnComboBox.NeedApplyFilter = false;
            this.DataLabelsOwnComboBox.VisibleOnForm = true;
            // 
            // YAxisOwnComboBox
            // 
            resources.ApplyResources(this.YAxisOwnComboBox, "YAxisOwnComboBox");
            this.YAxisOwnComboBox.CheckEnableStatus = true;
            this.YAxisOwnComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.YAxisOwnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YAxisOwnComboBox.EnableOnForm = true;
            this.YAxisOwnComboBox.FormattingEnabled = true;
            this.YAxisOwnComboBox.Name = "YAxisOwnComboBox";
            this.YAxisOwnComboBox.NeedApplyFilter = false;
            this.YAxisOwnComboBox.VisibleOnForm = true;
            this.YAxisOwnComboBox.SelectedIndexChanged += new System.EventHandler(this.YAxisOwnComboBox_SelectedIndexChanged);
            // 
            // ownLabel1
            // 
            this.ownLabel1.EnableOnForm = false;
            resources.ApplyResources(this.ownLabel1, "ownLabel1");
            this.ownLabel1.Name = "ownLabel1";
            this.ownLabel1.VisibleOnForm = false;
            // 
            // ColumnOwnRadioButton
            // 
            resources.ApplyResources(this.ColumnOwnRadioButton, "ColumnOwnRadioButton");
            this.ColumnOwnRadioButton.Checked = true;
            this.ColumnOwnRadioButton.EnableOnForm = true;
            this.ColumnOwnRadioButton.Name = "ColumnOwnRadioButton";
            this.ColumnOwnRadioButton.TabStop = true;
            this.ColumnOwnRadioButton.UseVisualStyleBackColor = true;
            this.ColumnOwnRadioButton.VisibleOnForm = true;
            this.ColumnOwnRadioButton.CheckedChanged += new System.EventHandler(this.ChartType3RadioButton_CheckedChanged);
            // 
            // PieOwnRadioButton
            // 
            resources.ApplyResources(this.PieOwnRadioButton, "PieOwnRadioButton");
            this.PieOwnRadioButton.EnableOnForm = true;
            this.PieOwnRadioButton.Name = "PieOwnRadioButton";
            this.PieOwnRadioButton.UseVisualStyleBackColor = true;
            this.PieOwnRadioButton.VisibleOnForm = true;
            this.PieOwnRadioButton.CheckedChanged += new System.EventHandler(this.ChartType3RadioButton_CheckedChanged);
            // 
            // BarOwnRadioButton
            // 
            resources.ApplyResources(this.BarOwnRadioButton, "BarOwnRadioButton");
            this.BarOwnRadioButton.EnableOnForm = true;
            this.BarOwnRadioButton.Name = "BarOwnRadioButton";
            this.BarOwnRadioButton.UseVisualStyleBackColor = true;
            this.BarOwnRadioButton.VisibleOnForm = true;
            this.BarOwnRadioButton.CheckedChanged += new System.EventHandler(this.ChartType3RadioButton_CheckedChanged);
            // 
            // LineOwnRadioButton
            // 
            resources.ApplyResources(this.LineOwnRadioButton, "LineOwnRadioButton");
            this.LineOwnRadioButton.EnableOnForm = true;
            this.LineOwnRadioButton.Name = "LineOwnRadioButton";
            this.LineOwnRadioButton.UseVisualStyleBackColor = true;
            this.LineOwnRadioButton.VisibleOnForm = true;
            this.LineOwnRadioButton.CheckedChanged += new System.EventHandler(this.ChartType3RadioButton_CheckedChanged);
            // 
            // ShowBlankCheckBox
            // 
            this.ShowBlankCheckBox.EnableOnForm = false;
            resources.ApplyResources(this.ShowBlankCheckBox, "ShowBlankCheckBox");
            this.ShowBlankCheckBox.Name = "ShowBlankCheckBox";
            this.ShowBlankCheckBox.UseVisualStyleBackColor = true;
            this.ShowBlankCheckBox.VisibleOnForm = false;
            // 
            // XAxisOwnComboBox
            // 
            resources.ApplyResources(this.XAxisOwnComboBox, "XAxisOwnComboBox");
            this.XAxisOwnComboBox.CheckEnableStatus = true;
            this.XAxisOwnComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.XAxisOwnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.XAxisOwnComboBox.EnableOnForm = true;
            this.XAxisOwnComboBox.FormattingEnabled = true;
            this.XAxisOwnComboBox.Name = "XAxisOwnComboBox";
            this.XAxisOwnComboBox.NeedApplyFilter = false;
            this.XAxisOwnComboBox.VisibleOnForm = true;
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.okButton__Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ColumnOwnRadioButton);
            this.panel1.Controls.Add(this.PieOwnRadioButton);
            this.panel1.Controls.Add(this.BarOwnRadioButton);
            this.panel1.Controls.Add(this.LineOwnRadioButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // FormatChartForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.XAxisOwnComboBox);
            this.Controls.Add(this.ShowBlankCheckBox);
            this.Controls.Add(this.ownLabel1);
            this.Controls.Add(this.YAxisOwnComboBox);
            this.Controls.Add(this.DataLabelsOwnComboBox);
            this.Controls.Add(this.LegendOwnComboBox);
            this.Controls.Add(this.YAxisTitleOwnTextBox);
            this.Controls.Add(this.XAxisTitleOwnTextBox);
            this.Controls.Add(this.ChartTitleOwnTextBox);
            this.Controls.Add(this.ShowYAxisGridCheckBox);
            this.Controls.Add(this.ShowXAxisGridCheckBox);
            this.Controls.Add(this.ShowDataLabelsCheckBox);
            this.Controls.Add(this.ShowLegendCheckBox);
            this.Controls.Add(this.ShowXAxisCheckBox);
            this.Controls.Add(this.ShowYAxisCheckBox);
            this.Controls.Add(this.ShowChartCheckBox);
            this.Controls.Add(this.panel1);
            this.Name = "FormatChartForm";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private TeamMateVSTO.Controls.OwnCheckBox ShowChartCheckBox;
        private TeamMateVSTO.Controls.OwnCheckBox ShowYAxisCheckBox;
        private TeamMateVSTO.Controls.OwnCheckBox ShowXAxisCheckBox;
        private TeamMateVSTO.Controls.OwnCheckBox ShowLegendCheckBox;
        private TeamMateVSTO.Controls.OwnCheckBox ShowDataLabelsCheckBox;
        private TeamMateVSTO.Controls.OwnCheckBox ShowXAxisGridCheckBox;
        private TeamMateVSTO.Controls.OwnCheckBox ShowYAxisGridCheckBox;
        private TeamMateVSTO.Controls.OwnTextBox ChartTitleOwnTextBox;
        private TeamMateVSTO.Controls.OwnTextBox XAxisTitleOwnTextBox;
        private TeamMateVSTO.Controls.OwnTextBox YAxisTitleOwnTextBox;
        private TeamMateVSTO.Controls.OwnComboBox LegendOwnComboBox;
        private TeamMateVSTO.Controls.OwnComboBox DataLabelsOwnComboBox;
        private TeamMateVSTO.Controls.OwnComboBox YAxisOwnComboBox;
        private TeamMateVSTO.Controls.OwnLabel ownLabel1;
        private TeamMateVSTO.Controls.OwnRadioButton ColumnOwnRadioButton;
        private TeamMateVSTO.Controls.OwnRadioButton PieOwnRadioButton;
        private TeamMateVSTO.Controls.OwnRadioButton BarOwnRadioButton;
        private TeamMateVSTO.Controls.OwnRadioButton LineOwnRadioButton;
        private TeamMateVSTO.Controls.OwnCheckBox ShowBlankCheckBox;
        private TeamMateVSTO.Controls.OwnComboBox XAxisOwnComboBox;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Panel panel1;
    }
}
