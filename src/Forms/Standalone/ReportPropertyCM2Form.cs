/*
 * Provides a dialog that edits a report's settings: which transaction score outputs to include,
 * whether to keep the original order or sort by a chosen column ascending or descending, a maximum
 * row count, and which columns to show. OnInit must run first. It fills the lists from the
 * branch's field items and the form's transaction scores, and adopts the given ReportProperty.
 * OnLoad then copies that property into the controls. OK calls PrepareRun, which builds a fresh
 * ReportProperty from the controls and sets DialogResult.OK only while at least one column stays
 * checked. The static GetFields and IsValid read a form's saved report property to report its sort
 * column and check it is still usable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
    public class ReportPropertyCM2Form : TestForm
    {
        /// <summary>
        /// Names of enabled columns flagged IsAvailable; a combobox selection whose text is absent
        /// from this list is painted with the invalid colour.
        /// </summary>
        private List<string> _availableColumnNames;
        /// <summary>
        /// When true, the combobox selection handler skips all validation colouring.
        /// </summary>
        private bool _isDesignMode;
        /// <summary>
        /// Enabled columns of the branch, bound to the sort column combobox.
        /// </summary>
        private List<CustomColumn> _customColumns;

        /// <summary>
        /// Holds the settings passed to OnInit, then after PrepareRun the settings read back from
        /// the controls, for callers to read once the dialog closes.
        /// </summary>
        public ReportProperty RProperty;

        private System.ComponentModel.IContainer components;
        private Button cancelButton;
        private Button okButton;
        private GroupBox groupBox1;
        private CheckedListBox outputCheckedListBox_;
        private GroupBox groupBox2;
        private Panel panel1;
        private RadioButton ascRadioButton_;
        private RadioButton desRadioButton_;
        private Panel panel3;
        private RadioButton sortOriginalRadioButton_;
        private RadioButton sortRadioButton_;
        private OwnComboBox columnComboBox_;
        private GroupBox groupBox3;
        private Label label1;
        private OwnTextBox maxRowTextBox_;
        private GroupBox groupBox4;
        private CustomCheckedListBox customCheckedListBox_1;

        /// <summary>
        /// Returns false if any step throws. With rp null the earlier RProperty is kept, and if
        /// there is none the OutputNames access throws, so false is returned.
        /// </summary>
        public bool OnInit(ReportProperty rp, GroupControls gc, bool IsDesignMode_)
        {
            bool returned;
            try
            {
                // Load Column List
                _customColumns = module_.GetFieldItemsOfBranch(gc.test)
                    .Where(x => x.IsEnabled)
                    .ToList();
                _availableColumnNames = _customColumns.Where(x => x.IsAvailable)
                    .Select(x => x.Name)
                    .ToList();
                _isDesignMode = IsDesignMode_;
                BindCombobox(columnComboBox_, _customColumns, true);
                if (rp != null)
                {
                    RProperty = rp;
                }
                // Outputs are listed in GetTransactionScore order and checked when their name is
                // in OutputNames.
                foreach (TransactionScoreItem transactionScoreItem in gc.frm.GetTransactionScore())
                {
                    int idx = outputCheckedListBox_.Items.Add(transactionScoreItem.Name);
                    if (!RProperty.OutputNames.Contains(transactionScoreItem.Name))
                    {
                        continue;
                    }
                    outputCheckedListBox_.SetItemChecked(idx, true);
                }
                customCheckedListBox_1.IsDesignMode = module_.IsDesignMode;
                // ColumnNames holds IDs of hidden columns, so a null or empty list means every
                // column is shown.
                bool flag = RProperty.ColumnNames == null || RProperty.ColumnNames.Count == 0;
                // Set Column List
                foreach (CustomColumn customColumn in module_.GetFieldItemsOfBranch(gc.test))
                {
                    int idx = customCheckedListBox_1.Items.Add(customColumn);
                    // A column is checked unless its ID is in ColumnNames; e.g. ColumnNames {"B"}
                    // with columns A, B, C checks A and C. This list is not filtered by IsEnabled,
                    // unlike the combobox.
                    if (flag || !RProperty.ColumnNames.Contains(customColumn.ID))
                    {
                        customCheckedListBox_1.SetItemChecked(idx, true);
                    }
                }
                returned = true;
            }
            catch (Exception ex)
            {
                returned = false;
            }
            return returned;
        }

        protected override void OnLoad(EventArgs e)
        {
            Utils.SetCustomColumnValue(columnComboBox_, RProperty.Column);
            sortOriginalRadioButton_.Checked = RProperty.SortOriginal;
            ascRadioButton_.Checked = RProperty.SortAsc;
            sortRadioButton_.Checked = !RProperty.SortOriginal;
            desRadioButton_.Checked = !RProperty.SortAsc;
            // A MaxRow of 0 means unset; the module default replaces it and is also written back
            // into RProperty.
            if (RProperty.MaxRow == 0)
            {
                RProperty.MaxRow = module_.ReportMaxRows;
            }
            maxRowTextBox_.Text = RProperty.MaxRow.ToString();
            // Called directly because CheckedChanged does not fire when the loaded value equals
            // the designer default.
            columnRadioButton_CheckedChanged(null, null);
        }

        public override void PrepareRun()
        {
            // RProperty is replaced before any check, so after an early return or a rejected run
            // it holds this new object, not the one given to OnInit.
            RProperty = new ReportProperty();
            RProperty.ColumnNames = new List<string>();
            // When Cancel returns true nothing is read and DialogResult is left as it was.
            if (Cancel(false, true))
            {
                return;
            }
            RProperty.MaxRow = Utils.ToInt(maxRowTextBox_.Text);
            RProperty.SortOriginal = sortOriginalRadioButton_.Checked;
            RProperty.SortAsc = ascRadioButton_.Checked;
            if (columnComboBox_.SelectedItem != null)
            {
                RProperty.Column = ((CustomColumn)columnComboBox_.SelectedItem).ID;
            }
            else
            {
                // An empty string marks that no sort column is chosen.
                RProperty.Column = "";
            }
            foreach (object obj in outputCheckedListBox_.CheckedItems)
            {
                RProperty.OutputNames.Add(obj.ToString());
            }
            // Unchecked columns are recorded, matching the hidden-ID meaning of ColumnNames used
            // in OnInit.
            foreach (CustomColumn customColumn in customCheckedListBox_1.Items)
            {
                if (!customCheckedListBox_1.CheckedItems.Contains(customColumn))
                {
                    RProperty.ColumnNames.Add(customColumn.ID);
                }
            }
            columnRadioButton_CheckedChanged(null, null);
            // If every column is unchecked, a message is shown and DialogResult.None keeps the
            // dialog open.
            if (RProperty.ColumnNames.Count == customCheckedListBox_1.Items.Count)
            {
                ViewsHelper.ShowMessage(MessagesRes.ReportPropertyCM2Form_PrepareRun_NotAnyColumns);
                DialogResult = DialogResult.None;
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            PrepareRun();
        }

        /// <summary>
        /// The sort column and direction are editable only when sorting by column. Only
        /// sortRadioButton_ is wired, since the two radios in panel3 change together and it sees
        /// every switch.
        /// </summary>
        private void columnRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            columnComboBox_.Enabled = panel1.Enabled = !sortOriginalRadioButton_.Checked;
        }

        /// <summary>
        /// Returns the sort column as a one-item list, or an empty list when original order is
        /// kept.
        /// </summary>
        public static List<CustomColumn> GetFields(TestForm frm)
        {
            List<CustomColumn> list = new List<CustomColumn>();
            ReportProperty reportProperty = frm.GetReportProperty(null);
            if (!reportProperty.SortOriginal)
            {
                CustomColumn customColumn = frm.GetCustomColumn(reportProperty.Column, null);
                list.Add(customColumn);
            }
            return list;
        }

        /// <summary>
        /// Valid when original order is kept. Otherwise the sort column is sought among active
        /// columns first, then in ColumnList. An unknown ID passes, and one found only in
        /// ColumnList passes only if IsAvailable. An active column fails only in runtime mode when
        /// it is unavailable and its test has a different idxControl from the form's. MissedID is
        /// the column ID on failure, else "".
        /// </summary>
        public static bool IsValid(TestForm frm, List<CustomColumn> ActiveColumnList, List<CustomColumn> ColumnList, out string MissedID)
        {
            MissedID = "";
            var pt = frm.GetReportProperty(null);
            if (pt.SortOriginal)
            {
                return true;
            }
            var activeColumn = ActiveColumnList.FirstOrDefault((CustomColumn x) => x.ID == pt.Column);
            if (activeColumn == null)
            {
                var column = ColumnList.FirstOrDefault((CustomColumn x) => x.ID == pt.Column);
                if (column == null)
                {
                    return true;
                }
                if (ColumnList.FirstOrDefault((CustomColumn x) => x.ID == pt.Column) != null)
                {
                    if (!column.IsAvailable)
                    {
                        MissedID = pt.Column;
                    }
                    return column.IsAvailable;
                }
            }
            else if (frm.runTimeMode && !activeColumn.IsAvailable & (frm.test.idxControl != activeColumn.test.idxControl))
            {
                MissedID = pt.Column;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resets the colour, then paints it invalid only for a non-first item that is a column,
        /// enabled on the form, whose name is unavailable or which is itself unavailable.
        /// </summary>
        private void columnComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_isDesignMode)
            {
                return;
            }
            columnComboBox_.UpdateBackColor();
            if (columnComboBox_.SelectedIndex == 0)
            {
                return;
            }
            if (string.IsNullOrEmpty(columnComboBox_.Text))
            {
                return;
            }
            if (!(columnComboBox_.SelectedItem is CustomColumn customColumn))
            {
                return;
            }
            if (!columnComboBox_.EnableOnForm)
            {
                return;
            }
            if (!customColumn.IsColumn)
            {
                return;
            }
            if (!_availableColumnNames.Contains(columnComboBox_.Text) || !customColumn.IsAvailable)
            {
                columnComboBox_.BackColor = OwnColors.InvalidValue;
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

        public ReportPropertyCM2Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Defaults are original order and ascending. OK has no DialogResult, so closing depends on
        /// PrepareRun, while Cancel closes with DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(ReportPropertyCM2Form));
            okButton = new global::System.Windows.Forms.Button();
            cancelButton = new global::System.Windows.Forms.Button();
            groupBox1 = new global::System.Windows.Forms.GroupBox();
            outputCheckedListBox_ = new global::System.Windows.Forms.CheckedListBox();
            groupBox2 = new global::System.Windows.Forms.GroupBox();
            columnComboBox_ = new global::TeamMateVSTO.Controls.OwnComboBox();
            panel1 = new global::System.Windows.Forms.Panel();
            ascRadioButton_ = new global::System.Windows.Forms.RadioButton();
            desRadioButton_ = new global::System.Windows.Forms.RadioButton();
            panel3 = new global::System.Windows.Forms.Panel();
            sortOriginalRadioButton_ = new global::System.Windows.Forms.RadioButton();
            sortRadioButton_ = new global::System.Windows.Forms.RadioButton();
            groupBox3 = new global::System.Windows.Forms.GroupBox();
            maxRowTextBox_ = new global::TeamMateVSTO.Controls.OwnTextBox();
            label1 = new global::System.Windows.Forms.Label();
            groupBox4 = new global::System.Windows.Forms.GroupBox();
            customCheckedListBox_1 = new CustomCheckedListBox();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            panel1.SuspendLayout();
            panel3.SuspendLayout();
            groupBox3.SuspendLayout();
            groupBox4.SuspendLayout();
            SuspendLayout();
            resources.ApplyResources(okButton, "okButton_");
            okButton.Name = "okButton_";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new global::System.EventHandler(OnOkButtonClick);
            resources.ApplyResources(cancelButton, "cancelButton");
            cancelButton.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Name = "cancelButton";
            cancelButton.UseVisualStyleBackColor = true;
            groupBox1.Controls.Add(outputCheckedListBox_);
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            resources.ApplyResources(outputCheckedListBox_, "outputCheckedListBox_");
            outputCheckedListBox_.FormattingEnabled = true;
            outputCheckedListBox_.Name = "outputCheckedListBox_";
            groupBox2.Controls.Add(columnComboBox_);
            groupBox2.Controls.Add(panel1);
            groupBox2.Controls.Add(panel3);
            resources.ApplyResources(groupBox2, "groupBox2_");
            groupBox2.Name = "groupBox2_";
            groupBox2.TabStop = false;
            resources.ApplyResources(columnComboBox_, "columnComboBox_");
            columnComboBox_.BackColor = global::System.Drawing.Color.FromArgb(255, 128, 128);
            columnComboBox_.CheckEnableStatus = true;
            columnComboBox_.DrawMode = global::System.Windows.Forms.DrawMode.OwnerDrawFixed;
            columnComboBox_.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            columnComboBox_.EnableOnForm = true;
            columnComboBox_.FormattingEnabled = true;
            columnComboBox_.Name = "columnComboBox_";
            columnComboBox_.NeedApplyFilter = false;
            columnComboBox_.ValidationType = global::TeamMateVSTO.Controls.OwnComboBoxValidationType.SelectionRequired;
            columnComboBox_.VisibleOnForm = true;
            columnComboBox_.SelectedIndexChanged += new global::System.EventHandler(columnComboBox__SelectedIndexChanged);
            panel1.Controls.Add(ascRadioButton_);
            panel1.Controls.Add(desRadioButton_);
            resources.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            ascRadioButton_.Checked = true;
            resources.ApplyResources(ascRadioButton_, "ascRadioButton_");
            ascRadioButton_.Name = "ascRadioButton_";
            ascRadioButton_.TabStop = true;
            ascRadioButton_.UseVisualStyleBackColor = true;
            resources.ApplyResources(desRadioButton_, "desRadioButton_");
            desRadioButton_.Name = "desRadioButton_";
            desRadioButton_.UseVisualStyleBackColor = true;
            panel3.Controls.Add(sortOriginalRadioButton_);
            panel3.Controls.Add(sortRadioButton_);
            resources.ApplyResources(panel3, "panel3");
            panel3.Name = "panel3";
            sortOriginalRadioButton_.Checked = true;
            resources.ApplyResources(sortOriginalRadioButton_, "sortOriginalRadioButton_");
            sortOriginalRadioButton_.Name = "sortOriginalRadioButton_";
            sortOriginalRadioButton_.TabStop = true;
            sortOriginalRadioButton_.UseVisualStyleBackColor = true;
            resources.ApplyResources(sortRadioButton_, "sortRadioButton_");
            sortRadioButton_.Name = "sortRadioButton_";
            sortRadioButton_.UseVisualStyleBackColor = true;
            sortRadioButton_.CheckedChanged += new global::System.EventHandler(columnRadioButton_CheckedChanged);
            groupBox3.Controls.Add(maxRowTextBox_);
            groupBox3.Controls.Add(label1);
            resources.ApplyResources(groupBox3, "groupBox3_");
            groupBox3.Name = "groupBox3_";
            groupBox3.TabStop = false;
            resources.ApplyResources(maxRowTextBox_, "maxRowTextBox_");
            maxRowTextBox_.BackColor = global::System.Drawing.Color.FromArgb(255, 128, 128);
            maxRowTextBox_.EnableOnForm = true;
            maxRowTextBox_.ForeColor = global::System.Drawing.SystemColors.WindowText;
            maxRowTextBox_.Name = "maxRowTextBox_";
            maxRowTextBox_.Type = global::TeamMateVSTO.Model.DataType.Text;
            maxRowTextBox_.UseErrorProvider = true;
            maxRowTextBox_.ValidationType = global::TeamMateVSTO.Controls.OwnTextBoxValidationType.IntPositiveRequired;
            maxRowTextBox_.VisibleOnForm = true;
            resources.ApplyResources(label1, "label1_");
            label1.Name = "label1_";
            groupBox4.Controls.Add(customCheckedListBox_1);
            resources.ApplyResources(groupBox4, "groupBox4");
            groupBox4.Name = "groupBox4";
            groupBox4.TabStop = false;
            resources.ApplyResources(customCheckedListBox_1, "customCheckedListBox_1");
            customCheckedListBox_1.FormattingEnabled = true;
            customCheckedListBox_1.Name = "customCheckedListBox_1";
            AcceptButton = okButton;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = cancelButton;
            base.Controls.Add(groupBox4);
            base.Controls.Add(groupBox3);
            base.Controls.Add(groupBox2);
            base.Controls.Add(groupBox1);
            base.Controls.Add(cancelButton);
            base.Controls.Add(okButton);
            Name = "ReportPropertyForm";
            groupBox1.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel3.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            groupBox4.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
