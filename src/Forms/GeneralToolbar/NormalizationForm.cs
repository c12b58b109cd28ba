/*
 * Normalizes the text of one worksheet column, row by row, using options chosen on a dialog.
 * OnInit fills the column picker from the sheet's captions and loads the normalisation groups from
 * the model settings. Run reads the checkboxes and radio buttons, then passes them with the groups
 * in the list box to RunFix. RunFix reads the whole used range once, rewrites the chosen column
 * from row 2 down, and writes it back. Run then logs a summary of the chosen options. The add and
 * remove buttons keep the group list box in step with its valid or invalid colour.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.GeneralToolbar.InputForms;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using Constants = TeamMateVSTO.Model.Constants;

namespace TeamMateVSTO.Forms.GeneralToolbar
{
    public partial class NormalizationForm : BaseForm
    {
        /// <summary>
        /// Used range size captured when the dialog opens; RunFix measures the sheet again on its
        /// own.
        /// </summary>
        private int totalRows;
        private int totalColumns;
        /// <summary>
        /// Every normalisation group from the settings; offered as the choices in the add dialog,
        /// not the groups applied.
        /// </summary>
        private List<PropertyNomalisation> extractLst;

        /// <summary>
        /// Returns false when any step throws, so the caller can tell the dialog failed to prepare.
        /// </summary>
        protected override bool OnInit()
        {
            try
            {
                totalRows = SheetHelper.GetLastRowIndex(this.ActiveSheet);
                totalColumns = SheetHelper.GetLastColumnIndex(this.ActiveSheet);

                //col
                foreach (string caption in SheetHelper.GetExistColumn(this.ActiveSheet))
                {
                    //skip empty captions
                    if ((string.Equals(caption, string.Empty)))
                        continue;

                    columnComboBox.Items.Add(caption);
                }
                // Shown as invalid until a column is picked; the SelectedIndexChanged handler
                // switches it to valid.
                columnComboBox.BackColor = OwnColors.InvalidValue;

                //groups
                extractLst = new List<PropertyNomalisation>();

                foreach (PropertyNomalisation pattern in BaseForm.model_.Settings.groupNormalisation)
                {
                    extractLst.Add(pattern);
                }

                // Sets the enabled state and colours of the substitution controls to match the
                // checkbox's starting value.
                this.UpdateForms();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Static so it can run without the dialog; when form is null there are no progress updates
        /// and no cancel checks. Steps run in a fixed order for each cell: strip symbols,
        /// upper-case, strip leading characters and trim, then substitute.
        /// </summary>
        public static void RunFix(Worksheet ActiveSheet, int col1, bool removeAll, 
            bool convert, bool removeLead, bool subsitute, bool subsituteWhole, 
            bool subsituteWholeCell, List<PropertyNomalisation> extractLst, BaseForm form = null)
        {
            var sheet = ActiveSheet;
            int totalRows = SheetHelper.GetLastRowIndex(ActiveSheet);
            int totalColumns = SheetHelper.GetLastColumnIndex(ActiveSheet);

            // The whole used range is loaded once, so each cell is read from memory rather than
            // fetched from the sheet one at a time.
            CellValuesByColumn cellValues = new CellValuesByColumn(
                    (Range) ActiveSheet.Range[sheet.Cells[1, 1], sheet.Cells[totalRows, totalColumns]], true);
            //remove leading chars
            Regex removeLCHars = new Regex(LibraryConstants.RemoveLeadingCharsPattern, RegexOptions.Compiled);

            string NormalizationForm_Analyze = MessagesRes.NormalizationForm_Analyze;

            if (form != null) form.SetStep(NormalizationForm_Analyze, true);

            // Shallow copy: a new list holding the same group objects.
            List<PropertyNomalisation> parammerCopy = new List<PropertyNomalisation>();

            for (int i = 0; i < extractLst.Count; i++)
            {
                parammerCopy.Add(extractLst[i]);
            }

            // Update status
            for (int cellRow = 2; cellRow <= cellValues.Length; cellRow++)
            {
                if (form != null)
                    form.SetStep(NormalizationForm_Analyze + TeamMateVSTO.Model.Constants.Empty + cellRow.ToString(), true);

                // Checked once per row; returning here skips the write-back at the end of the
                // method.
                if (form != null && form.Cancel(false, true)) return;

                // Read the current value
                string val = Utils.ToString(cellValues[cellRow, col1]);

                // For example, "A-1 b!" becomes "A1 b", since only letters, digits and plain
                // spaces are kept.
                if (removeAll)
                {
                    // Remove all characters that are neither letters, digits nor spaces
                    val = ManipulateTextHelper.ReplaceSpaceCharacters(val, c => !char.IsLetterOrDigit(c) && c != ' ');
                }

                //convert to upper
                if (convert)
                    val = val.ToUpper();

                if (removeLead)
                {
                    // Remove leading characters
                    val = removeLCHars.Replace(val, TeamMateVSTO.Model.Constants.Empty);

                    //trim
                    val = val.Trim();
                }

                // Rules run in group order and then rule order, and each rule sees the text left
                // by the earlier ones, so one replacement can feed a later match.
                if (subsitute)
                {
                    for (int i = 0; i < parammerCopy.Count; i++)
                    {
                        foreach (DateData extractPair in parammerCopy[i].LstRules)
                        {
                            int index = 0;

                            if (subsituteWholeCell)
                            {
                                // The cell is compared trimmed and case-insensitively with the
                                // rule name; on a match the whole value becomes the rule value.
                                val = extractPair.Name.ToUpper().Equals(val.ToUpper().Trim()) ? extractPair.Value : val;
                            }
                            else if (subsituteWhole)
                            {
                                val = Utils.ReplaceWholeWord(val, extractPair.Name, extractPair.Value);
                            }
                            else if (!string.IsNullOrEmpty(extractPair.Name))
                            {
                                // The search runs on an upper-cased copy so it ignores case, while
                                // the replacement goes into val. Both strings get the same edit so
                                // their positions stay aligned.
                                string valUpper = val.ToUpper();
                                while (true)
                                {
                                    // Find the next occurrence of the name.
                                    index = valUpper.IndexOf(extractPair.Name.ToUpper(), index);

                                    if (index < 0)
                                        break;

                                    // Both branches give the same result, because a match at 0 has
                                    // nothing in front of it.
                                    if (index > 0)
                                    {
                                        val = val.Substring(0, index)
                                                + extractPair.Value + val.Substring(index + extractPair.Name.Length);

                                        valUpper = valUpper.Substring(0, index)
                                                + extractPair.Value + valUpper.Substring(index + extractPair.Name.Length);
                                    }
                                    else
                                    {
                                        val = extractPair.Value + val.Substring(index + extractPair.Name.Length);
                                        valUpper = extractPair.Value + valUpper.Substring(index + extractPair.Name.Length);
                                    }

                                    // Update for next iteration.
                                    index += extractPair.Value.Length;
                                }
                            }
                        }
                    }
                }

                // Update the values array
                cellValues[cellRow, col1] = (object)SpecialCharacters.FormulaPrefix + val;
            }

            // Write back the values
            cellValues.DisposeAllCollumn();
        }

        /// <summary>
        /// Runs the fix, logs the change, and closes the dialog with OK.
        /// </summary>
        public override void Run()
        {
            bool removeAll = false, convert = false;
            bool removeLead = false, subsitute = false, subsituteWhole = false;
            bool subsituteWholeCell = false;
            //get the config
            List<PropertyNomalisation> extractLst;
            string dataRule = string.Empty;

            removeAll = removeAllCheckBox.Checked;
            convert = convertCheckBox.Checked;
            removeLead = removeLeadCheckBox.Checked;
            subsitute = substituteCheckBox.Checked;
            subsituteWhole = wholeWordRadioButton.Checked;
            subsituteWholeCell = wholeCellRadioButton.Checked;

            // Substitution with no groups in the list is rejected before any cell is touched.
            if (groupsListBox.Items.Count == 0 & subsitute)
            {
                ViewsHelper.ShowMessage(MessagesRes.SplitForm_Please_select_at_least_one_item);
                return;
            }

            SetStep(MessagesRes.NormalizationForm_Analyze, true);

            //get the selected groups
            extractLst = new List<PropertyNomalisation>();
            // Takes every group in the list box, selected or not.
            for (int i = 0; i < groupsListBox.Items.Count; i++)
            {
                PropertyNomalisation pattern = (PropertyNomalisation) groupsListBox.Items[i];
                extractLst.Add(pattern);
            }

            //get the selected col
            int col1 = BaseForm.GetColumnIndexByCaptionGeneral(
                ActiveSheet, Utils.ToString(columnComboBox.SelectedItem), XlFindLookIn.xlValues);

            RunFix(
                ActiveSheet,
                col1, removeAll, convert, removeLead, subsitute, subsituteWhole, 
                subsituteWholeCell, extractLst, this);

            string forMessage = string.Empty;

            //remove all
            if (removeAllCheckBox.Checked)
                forMessage += TeamMateVSTO.Model.Constants.NEW_LINE + removeAllCheckBox.Text;

            //convert to upper
            if (convertCheckBox.Checked)
                forMessage += TeamMateVSTO.Model.Constants.NEW_LINE + convertCheckBox.Text;

            //remove leading chars
            if (removeLeadCheckBox.Checked)
                forMessage += TeamMateVSTO.Model.Constants.NEW_LINE + removeLeadCheckBox.Text;

            // At most one radio button in the panel is checked, so only one rule label goes into
            // the log text.
            if (substituteCheckBox.Checked)
            {
                dataRule = "";

                if (partialRadioButton.Checked)
                    dataRule = partialRadioButton.Text;

                if (wholeWordRadioButton.Checked)
                    dataRule = wholeWordRadioButton.Text;

                if (wholeCellRadioButton.Checked)
                    dataRule = wholeCellRadioButton.Text;

                forMessage += string.Format(MessagesRes.NormalizationForm_WordList, dataRule);

                //now for the user
                for (int counti = 0; counti < groupsListBox.Items.Count; counti++)
                {
                    PropertyNomalisation pattern = (PropertyNomalisation)groupsListBox.Items[counti];
                    forMessage += string.Format(MessagesRes.NormalizationForm_Pattern, pattern.GroupName);
                }
            }

            ChangeLogHelper.LogChange(BaseForm.model_.ExcelApplication.ActiveSheet, ToolbarsRes.Normalisation_Text,
                string.Format(MessagesRes.ManipulateTextHelper_Normalize, columnComboBox.Text, forMessage));

            //all is fine get out of here
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Offers all groups from the settings. Chosen items are appended, and none is checked
        /// against items already in the list, so a group can be added twice.
        /// </summary>
        private void addAllButton__Click(object sender, EventArgs e)
        {
            SelectFromListInputForm selectDlg = new SelectFromListInputForm(FormSelectorType.NORAMAL);
            selectDlg.SetDescription(MessagesRes.OptionForms_select_standart_dates);
            selectDlg.SetList<PropertyNomalisation>(extractLst);
            selectDlg.SetSelectionMode(System.Windows.Forms.SelectionMode.MultiExtended);

            if (selectDlg.ShowDialog() == DialogResult.OK)
            {
                foreach (object item in selectDlg.selectedObjects)
                    groupsListBox.Items.Add((PropertyNomalisation)item);
            }

            // The list is valid only when it holds at least one group, the same rule Run enforces.
            groupsListBox.BackColor = groupsListBox.Items.Count > 0 ? OwnColors.ValidValue : OwnColors.InvalidValue;
            groupsListBox.ForeColor = System.Drawing.SystemColors.ControlText;

            UpdateError(groupsListBox);
        }

        private void removeButton__Click(object sender, EventArgs e)
        {
            //index of last item
            int index;

            // nothing to do
            if (groupsListBox.Items.Count == 0)
                return;

            // Walks from the last index down, so removing an item never shifts the index of an
            // item not yet checked.
            index = groupsListBox.Items.Count - 1;
            while (true)
            {
                //remove all selected items
                if (groupsListBox.SelectedIndices.Contains(index))
                    groupsListBox.Items.RemoveAt(index);

                index--;

                //exit when you hit before beginning of the list
                if (index < 0) break;
            }

            groupsListBox.BackColor = groupsListBox.Items.Count > 0 ? OwnColors.ValidValue : OwnColors.InvalidValue;

            UpdateError(groupsListBox);
        }
        
        /// <summary>
        /// Reapplies the enabled state and colour of the substitution controls whenever the
        /// checkbox changes.
        /// </summary>
        private void SubstituteCheckBox__CheckedChanged(object sender, EventArgs e)
        {
            this.UpdateForms();
        }

        /// <summary>
        /// With substitution off, the empty list is shown as valid, because Run only requires
        /// groups when substitution is on.
        /// </summary>
        private void UpdateForms()
        {
            // A chained assignment: every substitution control follows the checkbox's Checked
            // value.
            partialRadioButton.Enabled = wholeCellRadioButton.Enabled = wholeWordRadioButton.Enabled = 
            label2.Enabled = groupsListBox.Enabled = addAllButton.Enabled = removeButton.Enabled = substituteCheckBox.Checked;

            if (substituteCheckBox.Checked)
            {
                groupsListBox.BackColor = groupsListBox.Items.Count > 0 ? OwnColors.ValidValue : OwnColors.InvalidValue;
            }
            else
            {
                groupsListBox.BackColor = OwnColors.ValidValue;
            }

            UpdateError(groupsListBox);
        }

        /// <summary>
        /// Any selection is enough to mark the column picker valid.
        /// </summary>
        private void columnComboBox__SelectedIndexChanged(object sender, EventArgs e)
        {
            columnComboBox.BackColor = OwnColors.ValidValue;
        }

        #region released code
        /// <summary>
        /// Goes through the base class's TryRun, not straight to Run.
        /// </summary>
        private void okButton__Click(object sender, EventArgs e)
        {
            TryRun(null, true);
        }
        #endregion

        #region auto generated code

        /// <summary>
        /// Frees the designer components container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls created and laid out by InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private OwnComboBox columnComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox substituteCheckBox;
        private System.Windows.Forms.CheckBox removeLeadCheckBox;
        private System.Windows.Forms.CheckBox convertCheckBox;
        private System.Windows.Forms.CheckBox removeAllCheckBox;
        private System.Windows.Forms.ListBox groupsListBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button removeButton;
        private System.Windows.Forms.Button addAllButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private OwnRadioButton wholeWordRadioButton;
        private OwnTooltipLabel sendFeedbackLinkLbl;
        private OwnRadioButton wholeCellRadioButton;
        private OwnRadioButton partialRadioButton;
        private System.Windows.Forms.Panel panel1;

        #region Windows Form Designer generated code

        /// <summary>
        /// Each control's text and layout come from the form's resources, applied under the key
        /// named in that section. partialRadioButton starts checked, so partial matching is the
        /// default substitution mode.
        /// </summary>
        private void InitializeComponent()
        {
            var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(NormalizationForm));
            cancelButton = new System.Windows.Forms.Button();
            okButton = new System.Windows.Forms.Button();
            groupBox1 = new System.Windows.Forms.GroupBox();
            panel1 = new System.Windows.Forms.Panel();
            partialRadioButton = new OwnRadioButton();
            wholeWordRadioButton = new OwnRadioButton();
            wholeCellRadioButton = new OwnRadioButton();
            removeButton = new System.Windows.Forms.Button();
            addAllButton = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            groupsListBox = new System.Windows.Forms.ListBox();
            substituteCheckBox = new System.Windows.Forms.CheckBox();
            removeLeadCheckBox = new System.Windows.Forms.CheckBox();
            convertCheckBox = new System.Windows.Forms.CheckBox();
            removeAllCheckBox = new System.Windows.Forms.CheckBox();
            columnComboBox = new OwnComboBox();
            label1 = new System.Windows.Forms.Label();
            sendFeedbackLinkLbl = new OwnTooltipLabel();
            groupBox1.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            //
            // cancelButton
            //
            componentResourceManager.ApplyResources(cancelButton, "cancelButton");
            cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            cancelButton.Name = "cancelButton";
            cancelButton.UseVisualStyleBackColor = true;
            //
            // okButton
            //
            componentResourceManager.ApplyResources(okButton, "okButton");
            okButton.Name = "okButton";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new System.EventHandler(okButton__Click);
            //
            // groupBox1
            //
            groupBox1.Controls.Add(panel1);
            groupBox1.Controls.Add(removeButton);
            groupBox1.Controls.Add(addAllButton);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(groupsListBox);
            groupBox1.Controls.Add(substituteCheckBox);
            groupBox1.Controls.Add(removeLeadCheckBox);
            groupBox1.Controls.Add(convertCheckBox);
            groupBox1.Controls.Add(removeAllCheckBox);
            componentResourceManager.ApplyResources(groupBox1, "groupBox1");
            groupBox1.Name = "groupBox1";
            groupBox1.TabStop = false;
            //
            // panel1
            //
            panel1.Controls.Add(partialRadioButton);
            panel1.Controls.Add(wholeWordRadioButton);
            panel1.Controls.Add(wholeCellRadioButton);
            componentResourceManager.ApplyResources(panel1, "panel1");
            panel1.Name = "panel1";
            //
            // partialRadioButton
            //
            partialRadioButton.Checked = true;
            partialRadioButton.EnableOnForm = true;
            componentResourceManager.ApplyResources(partialRadioButton, "radoBtnConvertDates");
            partialRadioButton.Name = "radoBtnConvertDates";
            partialRadioButton.TabStop = true;
            partialRadioButton.UseVisualStyleBackColor = true;
            partialRadioButton.VisibleOnForm = true;
            //
            // wholeWordRadioButton
            //
            wholeWordRadioButton.EnableOnForm = true;
            componentResourceManager.ApplyResources(wholeWordRadioButton, "radoBtnSpecifiedWords");
            wholeWordRadioButton.Name = "radoBtnSpecifiedWords";
            wholeWordRadioButton.UseVisualStyleBackColor = true;
            wholeWordRadioButton.VisibleOnForm = true;
            //
            // wholeCellRadioButton
            //
            componentResourceManager.ApplyResources(wholeCellRadioButton, "radoBtnLeadingCharacters");
            wholeCellRadioButton.EnableOnForm = false;
            wholeCellRadioButton.Name = "radoBtnLeadingCharacters";
            wholeCellRadioButton.UseVisualStyleBackColor = true;
            wholeCellRadioButton.VisibleOnForm = false;
            //
            // removeButton
            //
            componentResourceManager.ApplyResources(removeButton, "removeButton");
            removeButton.Name = "removeButton";
            removeButton.UseVisualStyleBackColor = true;
            removeButton.Click += new System.EventHandler(removeButton__Click);
            //
            // addAllButton
            //
            componentResourceManager.ApplyResources(addAllButton, "addAllButton");
            addAllButton.Name = "addAllButton";
            addAllButton.UseVisualStyleBackColor = true;
            addAllButton.Click += new System.EventHandler(addAllButton__Click);
            //
            // label2
            //
            componentResourceManager.ApplyResources(label2, "label2");
            label2.Name = "label2";
            //
            // groupsListBox
            //
            componentResourceManager.ApplyResources(groupsListBox, "listBox");
            groupsListBox.FormattingEnabled = true;
            groupsListBox.Name = "listBox";
            groupsListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            //
            // substituteCheckBox
            //
            componentResourceManager.ApplyResources(substituteCheckBox, "cB7Subsitute");
            substituteCheckBox.Name = "cB7Subsitute";
            substituteCheckBox.UseVisualStyleBackColor = true;
            substituteCheckBox.CheckedChanged += new System.EventHandler(SubstituteCheckBox__CheckedChanged);
            //
            // removeLeadCheckBox
            //
            componentResourceManager.ApplyResources(removeLeadCheckBox, "cB7ConvertUpper");
            removeLeadCheckBox.Name = "cB7ConvertUpper";
            removeLeadCheckBox.UseVisualStyleBackColor = true;
            //
            // convertCheckBox
            //
            componentResourceManager.ApplyResources(convertCheckBox, "cB7RemoveAll");
            convertCheckBox.Name = "cB7RemoveAll";
            convertCheckBox.UseVisualStyleBackColor = true;
            //
            // removeAllCheckBox
            //
            componentResourceManager.ApplyResources(removeAllCheckBox, "cB7RemovedLeaded");
            removeAllCheckBox.Name = "cB7RemovedLeaded";
            removeAllCheckBox.UseVisualStyleBackColor = true;
            //
            // columnComboBox
            //
            componentResourceManager.ApplyResources(columnComboBox, "columnComboBox");
            columnComboBox.CheckEnableStatus = true;
            columnComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            columnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            columnComboBox.EnableOnForm = true;
            columnComboBox.FormattingEnabled = true;
            columnComboBox.Name = "columnComboBox";
            columnComboBox.NeedApplyFilter = false;
            columnComboBox.VisibleOnForm = true;
            columnComboBox.SelectedIndexChanged += new System.EventHandler(columnComboBox__SelectedIndexChanged);
            //
            // label1
            //
            componentResourceManager.ApplyResources(label1, "label1");
            label1.Name = "label1";
            //
            // sendFeedbackLinkLbl
            //
            sendFeedbackLinkLbl.ActiveLinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
            componentResourceManager.ApplyResources(sendFeedbackLinkLbl, "sendFeedbackLinkLbl");
            sendFeedbackLinkLbl.ForeColor = System.Drawing.Color.FromArgb(0, 102, 204);
            sendFeedbackLinkLbl.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            sendFeedbackLinkLbl.LinkColor = System.Drawing.Color.FromArgb(0, 102, 204);
            sendFeedbackLinkLbl.Name = "sendFeedbackLinkLbl";
            sendFeedbackLinkLbl.TabStop = true;
            //
            // NormalizationForm
            //
            componentResourceManager.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(sendFeedbackLinkLbl);
            Controls.Add(cancelButton);
            Controls.Add(okButton);
            Controls.Add(groupBox1);
            Controls.Add(columnComboBox);
            Controls.Add(label1);
            Name = "NormalizationForm";
            groupBox1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        #endregion
    }
}
