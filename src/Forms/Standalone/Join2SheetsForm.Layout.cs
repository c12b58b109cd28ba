using System;
using System.Windows.Forms;
using Microsoft.Office.Tools.Excel;
using Microsoft.Office.Interop.Excel;

using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class Join2SheetsForm : BaseForm
    {
        /// <summary>
        /// Positions and sizes come from the form's resources via ApplyResources, not from this
        /// code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Join2SheetsForm));
            this.cancelButton = new System.Windows.Forms.Button();
            this.doneButton = new System.Windows.Forms.Button();
            this.testLabel = new System.Windows.Forms.Label();
            this.secondFileLabel = new System.Windows.Forms.Label();
            this.firstSheetLabel = new System.Windows.Forms.Label();
            this.firstFileLabel = new System.Windows.Forms.Label();
            this.book1ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.sheet1ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.column1ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.column2ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.sheet2ComboBox2 = new TeamMateVSTO.Controls.OwnComboBox();
            this.book2ComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.secondSheetLabel = new System.Windows.Forms.Label();
            this.selectColumns = new System.Windows.Forms.Label();
            this.columns1CheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.columns2CheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.allColumns2Button = new System.Windows.Forms.Button();
            this.noneColumns1Button = new System.Windows.Forms.Button();
            this.noneColumns2Button = new System.Windows.Forms.Button();
            this.allColumns1Button = new System.Windows.Forms.Button();
            this.matchedRowsSheet1CheckBox = new System.Windows.Forms.CheckBox();
            this.matchedRowsSheet2CheckBox = new System.Windows.Forms.CheckBox();
            this.allRowsSheet1CheckBox = new System.Windows.Forms.CheckBox();
            this.allRowsSheet2CheckBox = new System.Windows.Forms.CheckBox();
            this.fuzzyGroupBox = new System.Windows.Forms.GroupBox();
            this.maxMatchesTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.useFuzzycheckBox = new System.Windows.Forms.CheckBox();
            this.maxDistComboBox2 = new TeamMateVSTO.Controls.OwnComboBox();
            this.minDistComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.maxDistLabel2 = new System.Windows.Forms.Label();
            this.endTimeLabel = new System.Windows.Forms.Label();
            this.startTimeLabel = new System.Windows.Forms.Label();
            this.resultComboBox2 = new TeamMateVSTO.Controls.OwnComboBox();
            this.sortByComboBox2 = new TeamMateVSTO.Controls.OwnComboBox();
            this.duplicatesLabel = new System.Windows.Forms.Label();
            this.resultComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.sortByComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.resultLabel = new System.Windows.Forms.Label();
            this.tipsGroupBox2 = new System.Windows.Forms.Panel();
            this.advancedPanel2 = new TeamMateVSTO.Controls.OwnHidePanel();
            this.tipsLabel = new TeamMateVSTO.Controls.OwnTooltipLabel();
            this.fuzzyGroupBox.SuspendLayout();
            this.tipsGroupBox2.SuspendLayout();
            this.advancedPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // doneButton
            // 
            resources.ApplyResources(this.doneButton, "doneButton");
            this.doneButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.doneButton.Name = "doneButton";
            this.doneButton.UseVisualStyleBackColor = true;
            this.doneButton.Click += new System.EventHandler(this.OnDoneButtonClick);
            // 
            // testLabel
            // 
            resources.ApplyResources(this.testLabel, "testLabel");
            this.testLabel.Name = "testLabel";
            // 
            // secondFileLabel
            // 
            resources.ApplyResources(this.secondFileLabel, "secondFileLabel");
            this.secondFileLabel.Name = "secondFileLabel";
            // 
            // firstSheetLabel
            // 
            resources.ApplyResources(this.firstSheetLabel, "firstSheetLabel");
            this.firstSheetLabel.Name = "firstSheetLabel";
            // 
            // firstFileLabel
            // 
            resources.ApplyResources(this.firstFileLabel, "firstFileLabel");
            this.firstFileLabel.Name = "firstFileLabel";
            // 
            // book1ComboBox
            // 
            resources.ApplyResources(this.book1ComboBox, "book1ComboBox");
            this.book1ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.book1ComboBox.CheckEnableStatus = true;
            this.book1ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.book1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.book1ComboBox.EnableOnForm = true;
            this.book1ComboBox.FormattingEnabled = true;
            this.book1ComboBox.Name = "book1ComboBox";
            this.book1ComboBox.NeedApplyFilter = false;
            this.book1ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.book1ComboBox.VisibleOnForm = true;
            this.book1ComboBox.SelectedIndexChanged += new System.EventHandler(this.OnBook1ComboBoxSelectedIndexChanged);
            // 
            // sheet1ComboBox
            // 
            resources.ApplyResources(this.sheet1ComboBox, "sheet1ComboBox");
            this.sheet1ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.sheet1ComboBox.CheckEnableStatus = true;
            this.sheet1ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.sheet1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sheet1ComboBox.EnableOnForm = true;
            this.sheet1ComboBox.FormattingEnabled = true;
            this.sheet1ComboBox.Name = "sheet1ComboBox";
            this.sheet1ComboBox.NeedApplyFilter = false;
            this.sheet1ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.sheet1ComboBox.VisibleOnForm = true;
            this.sheet1ComboBox.SelectedIndexChanged += new System.EventHandler(this.OnSheet1ComboBoxSelectedIndexChanged);
            // 
            // column1ComboBox
            // 
            resources.ApplyResources(this.column1ComboBox, "column1ComboBox");
            this.column1ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.column1ComboBox.CheckEnableStatus = true;
            this.column1ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.column1ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.column1ComboBox.EnableOnForm = true;
            this.column1ComboBox.FormattingEnabled = true;
            this.column1ComboBox.Name = "column1ComboBox";
            this.column1ComboBox.NeedApplyFilter = false;
            this.column1ComboBox.Tag = "NotInput";
            this.column1ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.column1ComboBox.VisibleOnForm = true;
            this.column1ComboBox.SelectedIndexChanged += new System.EventHandler(this.column2ComboBox__SelectedIndexChanged);
            // 
            // column2ComboBox
            // 
            resources.ApplyResources(this.column2ComboBox, "column2ComboBox");
            this.column2ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.column2ComboBox.CheckEnableStatus = true;
            this.column2ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.column2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.column2ComboBox.EnableOnForm = true;
            this.column2ComboBox.FormattingEnabled = true;
            this.column2ComboBox.Name = "column2ComboBox";
            this.column2ComboBox.NeedApplyFilter = false;
            this.column2ComboBox.Tag = "NotInput";
            this.column2ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequiredSkipFirst;
            this.column2ComboBox.VisibleOnForm = true;
            this.column2ComboBox.SelectedIndexChanged += new System.EventHandler(this.column2ComboBox__SelectedIndexChanged);
            // 
            // sheet2ComboBox2
            // 
            resources.ApplyResources(this.sheet2ComboBox2, "sheet2ComboBox2");
            this.sheet2ComboBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.sheet2ComboBox2.CheckEnableStatus = true;
            this.sheet2ComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.sheet2ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sheet2ComboBox2.EnableOnForm = true;
            this.sheet2ComboBox2.FormattingEnabled = true;
            this.sheet2ComboBox2.Name = "sheet2ComboBox2";
            this.sheet2ComboBox2.NeedApplyFilter = false;
            this.sheet2ComboBox2.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.sheet2ComboBox2.VisibleOnForm = true;
            this.sheet2ComboBox2.SelectedIndexChanged += new System.EventHandler(this.OnSheet2ComboBoxSelectedIndexChanged);
            // 
            // book2ComboBox
            // 
            resources.ApplyResources(this.book2ComboBox, "book2ComboBox");
            this.book2ComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.book2ComboBox.CheckEnableStatus = true;
            this.book2ComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.book2ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.book2ComboBox.EnableOnForm = true;
            this.book2ComboBox.FormattingEnabled = true;
            this.book2ComboBox.Name = "book2ComboBox";
            this.book2ComboBox.NeedApplyFilter = false;
            this.book2ComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.book2ComboBox.VisibleOnForm = true;
            this.book2ComboBox.SelectedIndexChanged += new System.EventHandler(this.OnBook2ComboBoxSelectedIndexChanged);
            // 
            // secondSheetLabel
            // 
            resources.ApplyResources(this.secondSheetLabel, "secondSheetLabel");
            this.secondSheetLabel.Name = "secondSheetLabel";
            // 
            // selectColumns
            // 
            resources.ApplyResources(this.selectColumns, "selectColumns");
            this.selectColumns.Name = "selectColumns";
            // 
            // columns1CheckedListBox
            // 
            resources.ApplyResources(this.columns1CheckedListBox, "checkedListBox1");
            this.columns1CheckedListBox.CheckOnClick = true;
            this.columns1CheckedListBox.FormattingEnabled = true;
            this.columns1CheckedListBox.Name = "checkedListBox1";
            // 
            // columns2CheckedListBox
            // 
            resources.ApplyResources(this.columns2CheckedListBox, "checkedListBox2");
            this.columns2CheckedListBox.CheckOnClick = true;
            this.columns2CheckedListBox.FormattingEnabled = true;
            this.columns2CheckedListBox.Name = "checkedListBox2";
            // 
            // allColumns2Button
            // 
            resources.ApplyResources(this.allColumns2Button, "allColumns2Button");
            this.allColumns2Button.Name = "allColumns2Button";
            this.allColumns2Button.UseVisualStyleBackColor = true;
            this.allColumns2Button.Click += new System.EventHandler(this.OnImportAllColumns2ButtonClick);
            // 
            // noneColumns1Button
            // 
            resources.ApplyResources(this.noneColumns1Button, "noneColumns1Button");
            this.noneColumns1Button.Name = "noneColumns1Button";
            this.noneColumns1Button.UseVisualStyleBackColor = true;
            this.noneColumns1Button.Click += new System.EventHandler(this.OnImportNoneColumns1ButtonClick);
            // 
            // noneColumns2Button
            // 
            resources.ApplyResources(this.noneColumns2Button, "noneColumns2Button");
            this.noneColumns2Button.Name = "noneColumns2Button";
            this.noneColumns2Button.UseVisualStyleBackColor = true;
            this.noneColumns2Button.Click += new System.EventHandler(this.OnImportNoneColumns2ButtonClick);
            // 
            // allColumns1Button
            // 
            resources.ApplyResources(this.allColumns1Button, "allColumns1Button");
            this.allColumns1Button.Name = "allColumns1Button";
            this.allColumns1Button.UseVisualStyleBackColor = true;
            this.allColumns1Button.Click += new System.EventHandler(this.OnImportAllColumns1ButtonClick);
            // 
            // matchedRowsSheet1CheckBox
            // 
            resources.ApplyResources(this.matchedRowsSheet1CheckBox, "matchedRowsSheet1CheckBox");
            this.matchedRowsSheet1CheckBox.Checked = true;
            this.matchedRowsSheet1CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.matchedRowsSheet1CheckBox.Name = "matchedRowsSheet1CheckBox";
            this.matchedRowsSheet1CheckBox.UseVisualStyleBackColor = true;
            this.matchedRowsSheet1CheckBox.CheckedChanged += new System.EventHandler(this.matchedRowsSheet1CheckBox__CheckedChanged);
            // 
            // matchedRowsSheet2CheckBox
            // 
            resources.ApplyResources(this.matchedRowsSheet2CheckBox, "matchedRowsSheet2CheckBox");
            this.matchedRowsSheet2CheckBox.Checked = true;
            this.matchedRowsSheet2CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.matchedRowsSheet2CheckBox.Name = "matchedRowsSheet2CheckBox";
            this.matchedRowsSheet2CheckBox.UseVisualStyleBackColor = true;
            // 
            // allRowsSheet1CheckBox
            // 
            resources.ApplyResources(this.allRowsSheet1CheckBox, "allRowsSheet1CheckBox");
            this.allRowsSheet1CheckBox.Name = "allRowsSheet1CheckBox";
            this.allRowsSheet1CheckBox.UseVisualStyleBackColor = true;
            this.allRowsSheet1CheckBox.CheckedChanged += new System.EventHandler(this.matchedRowsSheet2CheckBox__CheckedChanged);
            // 
            // allRowsSheet2CheckBox
            // 
            resources.ApplyResources(this.allRowsSheet2CheckBox, "allRowsSheet2CheckBox");
            this.allRowsSheet2CheckBox.Name = "allRowsSheet2CheckBox";
            this.allRowsSheet2CheckBox.UseVisualStyleBackColor = true;
            // 
            // fuzzyGroupBox
            // 
            this.fuzzyGroupBox.Controls.Add(this.maxMatchesTextBox);
            this.fuzzyGroupBox.Controls.Add(this.useFuzzycheckBox);
            this.fuzzyGroupBox.Controls.Add(this.maxDistComboBox2);
            this.fuzzyGroupBox.Controls.Add(this.minDistComboBox);
            this.fuzzyGroupBox.Controls.Add(this.maxDistLabel2);
            this.fuzzyGroupBox.Controls.Add(this.endTimeLabel);
            this.fuzzyGroupBox.Controls.Add(this.startTimeLabel);
            resources.ApplyResources(this.fuzzyGroupBox, "fuzzyGroupBox");
            this.fuzzyGroupBox.Name = "fuzzyGroupBox";
            this.fuzzyGroupBox.TabStop = false;
            // 
            // maxMatchesTextBox
            // 
            resources.ApplyResources(this.maxMatchesTextBox, "maxMatchesTextBox");
            this.maxMatchesTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.maxMatchesTextBox.EnableOnForm = true;
            this.maxMatchesTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.maxMatchesTextBox.Name = "maxMatchesTextBox";
            this.maxMatchesTextBox.Type = TeamMateVSTO.Model.DataType.Text;
            this.maxMatchesTextBox.UseErrorProvider = true;
            this.maxMatchesTextBox.VisibleOnForm = true;
            this.maxMatchesTextBox.TextChanged += new System.EventHandler(this.maxMatchesTextBox_TextChanged);
            // 
            // useFuzzycheckBox
            // 
            resources.ApplyResources(this.useFuzzycheckBox, "useFuzzycheckBox");
            this.useFuzzycheckBox.Name = "useFuzzycheckBox";
            this.useFuzzycheckBox.UseVisualStyleBackColor = true;
            this.useFuzzycheckBox.CheckedChanged += new System.EventHandler(this.useFuzzycheckBox_CheckedChanged);
            // 
            // maxDistComboBox2
            // 
            resources.ApplyResources(this.maxDistComboBox2, "maxDistComboBox2");
            this.maxDistComboBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.maxDistComboBox2.CheckEnableStatus = true;
            this.maxDistComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.maxDistComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.maxDistComboBox2.EnableOnForm = true;
            this.maxDistComboBox2.FormattingEnabled = true;
            this.maxDistComboBox2.Name = "maxDistComboBox2";
            this.maxDistComboBox2.NeedApplyFilter = false;
            this.maxDistComboBox2.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.maxDistComboBox2.VisibleOnForm = true;
            this.maxDistComboBox2.SelectedIndexChanged += new System.EventHandler(this.maxDistComboBox_SelectedIndexChanged);
            // 
            // minDistComboBox
            // 
            resources.ApplyResources(this.minDistComboBox, "minDistComboBox");
            this.minDistComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.minDistComboBox.CheckEnableStatus = true;
            this.minDistComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.minDistComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.minDistComboBox.EnableOnForm = true;
            this.minDistComboBox.FormattingEnabled = true;
            this.minDistComboBox.Name = "minDistComboBox";
            this.minDistComboBox.NeedApplyFilter = false;
            this.minDistComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            this.minDistComboBox.VisibleOnForm = true;
            this.minDistComboBox.SelectedIndexChanged += new System.EventHandler(this.minDistComboBox_SelectedIndexChanged);
            // 
            // maxDistLabel2
            // 
            resources.ApplyResources(this.maxDistLabel2, "maxDistLabel2");
            this.maxDistLabel2.Name = "maxDistLabel2";
            // 
            // endTimeLabel
            // 
            resources.ApplyResources(this.endTimeLabel, "endTimeLabel");
            this.endTimeLabel.Name = "endTimeLabel";
            // 
            // startTimeLabel
            // 
            resources.ApplyResources(this.startTimeLabel, "startTimeLabel");
            this.startTimeLabel.Name = "startTimeLabel";
            // 
            // resultComboBox2
            // 
            resources.ApplyResources(this.resultComboBox2, "resultComboBox2");
            this.resultComboBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.resultComboBox2.CheckEnableStatus = true;
            this.resultComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.resultComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.resultComboBox2.EnableOnForm = true;
            this.resultComboBox2.FormattingEnabled = true;
            this.resultComboBox2.Name = "resultComboBox2";
            this.resultComboBox2.NeedApplyFilter = false;
            this.resultComboBox2.Tag = "NotOutput";
            this.resultComboBox2.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.resultComboBox2.VisibleOnForm = true;
            this.resultComboBox2.SelectedIndexChanged += new System.EventHandler(this.column2ComboBox__SelectedIndexChanged);
            // 
            // sortByComboBox2
            // 
            resources.ApplyResources(this.sortByComboBox2, "sortByComboBox2");
            this.sortByComboBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.sortByComboBox2.CheckEnableStatus = true;
            this.sortByComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.sortByComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sortByComboBox2.EnableOnForm = true;
            this.sortByComboBox2.FormattingEnabled = true;
            this.sortByComboBox2.Name = "sortByComboBox2";
            this.sortByComboBox2.NeedApplyFilter = false;
            this.sortByComboBox2.Tag = "NotOutput";
            this.sortByComboBox2.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.sortByComboBox2.VisibleOnForm = true;
            this.sortByComboBox2.SelectedIndexChanged += new System.EventHandler(this.column2ComboBox__SelectedIndexChanged);
            // 
            // duplicatesLabel
            // 
            resources.ApplyResources(this.duplicatesLabel, "duplicatesLabel");
            this.duplicatesLabel.Name = "duplicatesLabel";
            // 
            // resultComboBox
            // 
            resources.ApplyResources(this.resultComboBox, "resultComboBox");
            this.resultComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.resultComboBox.CheckEnableStatus = true;
            this.resultComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.resultComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.resultComboBox.EnableOnForm = true;
            this.resultComboBox.FormattingEnabled = true;
            this.resultComboBox.Name = "resultComboBox";
            this.resultComboBox.NeedApplyFilter = false;
            this.resultComboBox.Tag = "Output";
            this.resultComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.resultComboBox.VisibleOnForm = true;
            this.resultComboBox.SelectedIndexChanged += new System.EventHandler(this.column2ComboBox__SelectedIndexChanged);
            // 
            // sortByComboBox
            // 
            resources.ApplyResources(this.sortByComboBox, "sortByComboBox");
            this.sortByComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.sortByComboBox.CheckEnableStatus = true;
            this.sortByComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.sortByComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sortByComboBox.EnableOnForm = true;
            this.sortByComboBox.FormattingEnabled = true;
            this.sortByComboBox.Name = "sortByComboBox";
            this.sortByComboBox.NeedApplyFilter = false;
            this.sortByComboBox.Tag = "Output";
            this.sortByComboBox.ValidationType = TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionNotRequiredSkipFirst;
            this.sortByComboBox.VisibleOnForm = true;
            this.sortByComboBox.SelectedIndexChanged += new System.EventHandler(this.column2ComboBox__SelectedIndexChanged);
            // 
            // resultLabel
            // 
            resources.ApplyResources(this.resultLabel, "resultLabel");
            this.resultLabel.Name = "resultLabel";
            // 
            // tipsGroupBox2
            // 
            resources.ApplyResources(this.tipsGroupBox2, "tipsGroupBox2");
            this.tipsGroupBox2.Controls.Add(this.allRowsSheet2CheckBox);
            this.tipsGroupBox2.Controls.Add(this.matchedRowsSheet2CheckBox);
            this.tipsGroupBox2.Controls.Add(this.matchedRowsSheet1CheckBox);
            this.tipsGroupBox2.Controls.Add(this.allRowsSheet1CheckBox);
            this.tipsGroupBox2.Name = "tipsGroupBox2";
            // 
            // advancedPanel2
            // 
            this.advancedPanel2.CollapseState = true;
            this.advancedPanel2.Controls.Add(this.selectColumns);
            this.advancedPanel2.Controls.Add(this.fuzzyGroupBox);
            this.advancedPanel2.Controls.Add(this.columns1CheckedListBox);
            this.advancedPanel2.Controls.Add(this.noneColumns2Button);
            this.advancedPanel2.Controls.Add(this.columns2CheckedListBox);
            this.advancedPanel2.Controls.Add(this.allColumns2Button);
            this.advancedPanel2.Controls.Add(this.allColumns1Button);
            this.advancedPanel2.Controls.Add(this.noneColumns1Button);
            resources.ApplyResources(this.advancedPanel2, "advancedPanel2");
            this.advancedPanel2.Name = "advancedPanel2";
            // 
            // tipsLabel
            // 
            this.tipsLabel.ActiveLinkColor = TeamMateVSTO.Model.OwnColors.Blue;
            resources.ApplyResources(this.tipsLabel, "tipsLabel");
            this.tipsLabel.ForeColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.tipsLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.tipsLabel.LinkColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.tipsLabel.Name = "tipsLabel";
            this.tipsLabel.TabStop = true;
            // 
            // Join2SheetsForm
            // 
            this.AcceptButton = this.doneButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.tipsLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.advancedPanel2);
            this.Controls.Add(this.doneButton);
            this.Controls.Add(this.resultLabel);
            this.Controls.Add(this.tipsGroupBox2);
            this.Controls.Add(this.resultComboBox);
            this.Controls.Add(this.sortByComboBox);
            this.Controls.Add(this.resultComboBox2);
            this.Controls.Add(this.sortByComboBox2);
            this.Controls.Add(this.duplicatesLabel);
            this.Controls.Add(this.book2ComboBox);
            this.Controls.Add(this.sheet2ComboBox2);
            this.Controls.Add(this.column2ComboBox);
            this.Controls.Add(this.column1ComboBox);
            this.Controls.Add(this.sheet1ComboBox);
            this.Controls.Add(this.book1ComboBox);
            this.Controls.Add(this.firstFileLabel);
            this.Controls.Add(this.firstSheetLabel);
            this.Controls.Add(this.secondFileLabel);
            this.Controls.Add(this.secondSheetLabel);
            this.Controls.Add(this.testLabel);
            this.Name = "Join2SheetsForm";
            this.fuzzyGroupBox.ResumeLayout(false);
            this.fuzzyGroupBox.PerformLayout();
            this.tipsGroupBox2.ResumeLayout(false);
            this.advancedPanel2.ResumeLayout(false);
            this.advancedPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
