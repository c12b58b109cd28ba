/*
 * Builds a Top N and a Bottom N extract of a numeric column from the active Excel sheet,
 * optionally ranked separately within each value of a grouping column. OnInit fills the combo
 * boxes and sets the initial validation colours and counts, and the OK button hands off to the
 * base TryRun. Run works on a randomly named copy of the sheet. It collects numeric values per
 * group, ranks each group's distinct values, and writes TOP or BOTTOM labels into two flag columns
 * appended after the data. It then builds one result sheet per checked option from those flags,
 * sorts it, drops the flag columns and annotates it, before deleting the copy and reactivating the
 * original sheet.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using Microsoft.Office.Interop.Excel;

using TeamMateVSTO.Controls;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Standalone
{
    public class TopAndBottomForm : BaseForm
    {
        /// <summary>
        /// Headers written into the two columns appended after the last data column; Run passes
        /// them to pivot_.Make to choose the flag column for each result.
        /// </summary>
        private const string TopFlagHeader = "TopFlag";
        private const string BottomFlagHeader = "BottomFlag";
        private const string SheetNameSeparator = " ";
        private const string CommentSeparator = "\n";
        /// <summary>
        /// Appended to the result comment as a new line, the records label, then the count of data
        /// rows under the header.
        /// </summary>
        private const string RecordsFormat = "\n{0}: {1}";

        // The count the top and bottom boxes propose (a positive whole number, as they require).
        private static class Strings
        {
            public const string MessageAllRecord = "10";
        }

        /// <summary>
        /// Offers only numeric columns for ranking and any column for grouping. It then runs the
        /// change handlers by hand so the colours and enabled states match the designer's checked
        /// boxes before the user acts. Setting both counts to 10 fires the text-changed handlers
        /// again. Any exception is logged against the active workbook's title and false is
        /// returned.
        /// </summary>
        protected override bool OnInit()
        {
            bool ret;

            try
            {
                Worksheet worksheet = ActiveSheet;

                BindingComboBox(this.columnComboBox, DataTypeCombo.Numeric, worksheet);
                BindingComboBox(this.groupComboBox, DataTypeCombo.Any, worksheet, false);
                this.OnColumnComboBoxSelectedIndexChanged(null, null);
                this.OnTopCheckBoxCheckedChanged(null, null);
                this.OnBottomCheckBoxCheckedChanged(null, null);
                this.topCountTextBox.Text = Strings.MessageAllRecord;
                this.bottomCountTextBox.Text = Strings.MessageAllRecord;

                ret = true;
            }
            catch (Exception ex)
            {
                EventLogHelper.LogException(ex, model_.ExcelApplication.ActiveWorkbook.Title);
                ret = false;
            }

            return ret;
        }

        private void OnOkButtonClick(object sender, EventArgs e)
        {
            TryRun();
        }

        public override void Run()
        {
            SetStep(MessagesRes.ProgressForm_Copying_Source, true);
            Worksheet thisSheet = excelApplication_.ActiveSheet;
            // Marking happens on this copy, so the flag columns are added to it rather than to the
            // user's sheet.
            Worksheet workingSheet = BookHelper.CopySheet(thisSheet, Utils.GetRndName());
            // Cancel() is checked between steps, and Run returns at once when it reports true.
            if (Cancel()) return;

            SetStep(MessagesRes.ProgressForm_Sorting, true);
            int lastRow = SheetHelper.GetLastRowIndex(workingSheet);
            int lastColumn = SheetHelper.GetLastColumnIndex(workingSheet);
            int maxTopCount = 0;
            int maxBottomCount = 0;
            // An unchecked option counts as 0. Parse expects a whole number, which the boxes'
            // IntPositiveRequired validation asks for.
            int topWanted = maxiControlCheckBox.Checked ? int.Parse(topCountTextBox.Text) : 0;
            int bottomWanted = EndPointcheckBox.Checked ? int.Parse(bottomCountTextBox.Text) : 0;
            string topLabel = MessagesRes.TopAndBottomForm_TOP;
            string bottomLabel = MessagesRes.TopAndBottomForm_BOTTOM;
            if (Cancel()) return;

            int column = GetColumnIndexByCaptionGeneral(workingSheet, columnComboBox.SelectedItem, XlFindLookIn.xlValues);
            int column2 = 0;
            // Grouping is optional. column2 stays 0 when nothing is selected, and then every row
            // falls into the single group keyed by the empty string.
            if (groupComboBox.SelectedIndex >= 0)
            {
                column2 = GetColumnIndexByCaptionGeneral(workingSheet, groupComboBox.SelectedItem, XlFindLookIn.xlValues);
            }

            // Data starts at row 2, under the header row. flagRange covers the same rows in the
            // two new flag columns, so row r of values lines up with row r of flags.
            Range range = workingSheet.Range[workingSheet.Cells[2, 1], workingSheet.Cells[lastRow, lastColumn]];
            SetCellValue(workingSheet.Cells[1, lastColumn + 1], TopFlagHeader);
            SetCellValue(workingSheet.Cells[1, lastColumn + 2], BottomFlagHeader);
            Range flagRange = workingSheet.Range[workingSheet.Cells[2, lastColumn + 1], workingSheet.Cells[lastRow, lastColumn + 2]];

            CellValuesByColumn values = new CellValuesByColumn(range, true);
            Dictionary<string, List<double>> valuesByGroup = new Dictionary<string, List<double>>();
            Dictionary<string, List<int>> rowsByGroup = new Dictionary<string, List<int>>();
            CellValuesByColumn flags = new CellValuesByColumn(flagRange, true);
            string groupKey = string.Empty;

            // Collects, per group key, each numeric value of the ranked column together with the
            // row index it came from. Rows whose cell is not numeric join no group and are never
            // flagged.
            for (int row = 1; row <= values.Length; row++)
            {
                if (column2 > 0)
                {
                    groupKey = Utils.ToString(values[row, column2]);
                }
                if (!Utils.IsNumeric(values[row, column])) continue;

                if (!valuesByGroup.ContainsKey(groupKey))
                {
                    valuesByGroup.Add(groupKey, new List<double>());
                    rowsByGroup.Add(groupKey, new List<int>());
                }
                valuesByGroup[groupKey].Add((double)values[row, column]);
                rowsByGroup[groupKey].Add(row);
            }

            Dictionary<double, int> ranks = new Dictionary<double, int>();

            foreach (KeyValuePair<string, List<double>> group in valuesByGroup)
            {
                int bottomCount = 0;
                int topCount = 0;
                // Distinct values of this group with how often each occurs, largest first; for
                // example 9,7,7,5 gives [9×1, 7×2, 5×1].
                List<ResultTop> distinctValues = group.Value
                    .GroupBy(x => x)
                    .Select(x => new ResultTop { value = x.FirstOrDefault(), count = x.Count() })
                    .OrderByDescending(x => x.value)
                    .ToList();

                int rank = 1;
                ranks.Clear();
                // Because the values are distinct, each gets its 1-based position in the
                // descending list, so the largest has rank 1. ranks is declared outside the loop
                // and is therefore cleared for each group.
                foreach (ResultTop item in distinctValues)
                {
                    if (!ranks.ContainsKey(item.value))
                    {
                        ranks[item.value] = rank;
                    }
                    rank++;
                }

                int total = 0;
                int bottomIndex = 0;
                int topIndex = Math.Max(ranks.Count - topWanted, 0);
                // Walks from the largest value, adding occurrence counts until at least topWanted
                // rows are covered; topIndex ends on that distinct value, or on the last one if
                // the group is too small. With [9×1, 7×2, 5×1] and topWanted 2, the total reaches
                // 3 at index 1, so 9 and both 7s are marked: ties can push a group past the
                // requested count. The value set before the loop is overwritten, since every group
                // holds at least one value.
                for (int index = 0; index < distinctValues.Count; index++)
                {
                    total += distinctValues[index].count;
                    topIndex = index;
                    if (total >= topWanted) break;
                }

                total = 0;
                // Same walk from the smallest value upward. Rows whose rank exceeds bottomIndex,
                // meaning positions bottomIndex and later, are marked. With [9×1, 7×2, 5×1] and
                // bottomWanted 1, bottomIndex is 2, so only the 5 is marked.
                for (int index = distinctValues.Count - 1; index >= 0; index--)
                {
                    total += distinctValues[index].count;
                    bottomIndex = index;
                    if (total >= bottomWanted) break;
                }

                if (Cancel()) return;

                bool markTop = maxiControlCheckBox.Checked;
                bool markBottom = EndPointcheckBox.Checked;
                bool sameGroup = true;
                groupKey = string.Empty;

                // Visits only rows recorded for this group; the group and numeric tests are
                // applied again before each row is flagged.
                foreach (int row in rowsByGroup[group.Key])
                {
                    sameGroup = true;
                    if (column2 > 0)
                    {
                        groupKey = Utils.ToString(values[row, column2]);
                        if (groupKey != group.Key)
                        {
                            sameGroup = false;
                        }
                    }
                    if (!sameGroup) continue;
                    if (!Utils.IsNumeric(values[row, column])) continue;

                    // Rank is looked up by the cell's value, so every row equal to a cut-off value
                    // is flagged together.
                    if (markTop && ranks[(double)values[row, column]] <= topIndex + 1)
                    {
                        flags[row, 1] = topLabel;
                        topCount++;
                    }
                    if (markBottom && ranks[(double)values[row, column]] > bottomIndex)
                    {
                        flags[row, 2] = bottomLabel;
                        bottomCount++;
                    }
                }

                if (Cancel()) return;

                // Keeps the largest number of flagged rows in any one group, to tell the user
                // afterwards when ties gave more than requested.
                maxTopCount = Math.Max(maxTopCount, topCount);
                maxBottomCount = Math.Max(maxBottomCount, bottomCount);
            }

            // Both column caches are released after marking and before result sheets are built
            // from the working sheet.
            values.DisposeAllCollumn();
            flags.DisposeAllCollumn();
            string columnName = columnComboBox.SelectedItem.ToString();

            if (maxiControlCheckBox.Checked)
            {
                if (Cancel()) return;
                SetStep(MessagesRes.ProgressForm_Extracting_Results, true);
                workingSheet.Activate();
                // Builds the top result from the working sheet, passing the data extent including
                // both flag columns, the TopFlag header and the TOP label.
                Worksheet resultMaxSheet = pivot_.Make(null, lastRow, lastColumn + 2, TopFlagHeader, MessagesRes.TopAndBottomForm_TOP, false);
                if (Cancel()) return;
                if (resultMaxSheet != null)
                {
                    BookHelper.SetSheetName(resultMaxSheet, model_, columnName + SheetNameSeparator + string.Format(MessagesRes.TopAndBottomForm_SheetTopPostfix, topWanted), progress_);
                    // Sorts the data columns by the ranked column, largest first, treating row 1
                    // as a header.
                    resultMaxSheet.Range[resultMaxSheet.Cells[1, 1], resultMaxSheet.Cells[lastRow, lastColumn]].Sort(
                        resultMaxSheet.Cells[1, column], XlSortOrder.xlDescending, Type.Missing, Type.Missing, XlSortOrder.xlDescending,
                        Type.Missing, XlSortOrder.xlDescending, XlYesNoGuess.xlYes, 1, false, XlSortOrientation.xlSortColumns);
                    if (Cancel()) return;
                    // Removes the two flag columns once the result is sorted, so they do not
                    // appear in the output.
                    resultMaxSheet.Range[resultMaxSheet.Cells[1, lastColumn + 1], resultMaxSheet.Cells[1, lastColumn + 2]].EntireColumn.Delete(XlDeleteShiftDirection.xlShiftToLeft);
                    if (Cancel()) return;
                    SetStep(MessagesRes.ProgressForm_Finalising, true);

                    string title = string.Format(MessagesRes.TopAndBottomForm_Top_Items, topWanted);
                    string comment = string.Format(MessagesRes.TopAndBottomForm_Column, columnName);
                    if (column2 > 0)
                    {
                        comment = comment + CommentSeparator + string.Format(MessagesRes.TopAndBottomForm_GroupBy, groupComboBox.SelectedItem);
                    }
                    // The record count is the last used row minus the header row.
                    comment += string.Format(RecordsFormat, MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(resultMaxSheet) - 1);
                    SetToolComment(resultMaxSheet, thisSheet, title, comment, true, null);

                    SheetHelper.ActivateFirstCellAndFillTab(resultMaxSheet, false);
                    ConvertToTable(resultMaxSheet, false, false, true);
                }
            }

            if (EndPointcheckBox.Checked)
            {
                if (Cancel()) return;
                SetStep(MessagesRes.ProgressForm_Extracting_Results, true);
                workingSheet.Activate();
                Worksheet resultMinSheet = pivot_.Make(null, lastRow, lastColumn + 2, BottomFlagHeader, MessagesRes.TopAndBottomForm_BOTTOM, false);
                BookHelper.SetDefaultStyleSheet(resultMinSheet, false);
                if (Cancel()) return;
                if (resultMinSheet != null)
                {
                    BookHelper.SetSheetName(resultMinSheet, model_, columnName + string.Format(MessagesRes.TopAndBottomForm_SheetBottomPostfix, bottomWanted), progress_);
                    // Sorts smallest first. The range spans the sheet's current last column, which
                    // at this point still includes the flag columns deleted next.
                    resultMinSheet.Range[resultMinSheet.Cells[1, 1], resultMinSheet.Cells[lastRow, SheetHelper.GetLastColumnIndex(resultMinSheet)]].Sort(
                        resultMinSheet.Cells[1, column], XlSortOrder.xlAscending, Type.Missing, Type.Missing, XlSortOrder.xlAscending,
                        Type.Missing, XlSortOrder.xlAscending, XlYesNoGuess.xlYes, 1, false, XlSortOrientation.xlSortColumns);
                    if (Cancel()) return;
                    resultMinSheet.Range[resultMinSheet.Cells[1, lastColumn + 1], resultMinSheet.Cells[1, lastColumn + 2]].EntireColumn.Delete(XlDeleteShiftDirection.xlShiftToLeft);
                    SetStep(MessagesRes.ProgressForm_Finalising, true);
                    if (Cancel()) return;

                    string title = string.Format(MessagesRes.TopAndBottomForm_Bottom_Items, bottomWanted);
                    string comment = string.Format(MessagesRes.TopAndBottomForm_Column, columnName);
                    if (column2 > 0)
                    {
                        comment = comment + CommentSeparator + string.Format(MessagesRes.TopAndBottomForm_GroupBy, groupComboBox.SelectedItem);
                    }
                    comment += string.Format(RecordsFormat, MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(resultMinSheet) - 1);
                    SetToolComment(resultMinSheet, thisSheet, title, comment, true, null);

                    SheetHelper.ActivateFirstCellAndFillTab(resultMinSheet, false);
                    ConvertToTable(resultMinSheet, false, false, true);
                }
            }

            // Removes the working copy after both results are built and makes the user's sheet
            // active again.
            workingSheet.Delete();
            SheetHelper.SetActiveSheet(thisSheet);

            String bmsg = String.Empty;
            // Warns when ties made some group exceed a requested count. An unchecked option has 0
            // both wanted and flagged, so it never triggers a message.
            if (maxTopCount > topWanted && maxBottomCount > bottomWanted)
            {
                bmsg = string.Format(MessagesRes.TopAndBottomForm_MessageMoreBottomAndTop, topWanted, bottomWanted);
            }
            else if (maxTopCount > topWanted)
            {
                bmsg = string.Format(MessagesRes.TopAndBottomForm_MessageMoreTop, topWanted);
            }
            else if (maxBottomCount > bottomWanted)
            {
                bmsg = string.Format(MessagesRes.TopAndBottomForm_MessageMoreBottom, bottomWanted);
            }

            if (!String.IsNullOrEmpty(bmsg)) ViewsHelper.ShowMessage(bmsg);
            // Closes the dialog with OK once the results are produced.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Disabling the count box also clears its validation colour; enabling it re-validates the
        /// current text.
        /// </summary>
        private void OnTopCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            if (maxiControlCheckBox.Checked)
            {
                topCountTextBox.Enabled = true;
                OnTopCountTextBoxTextChanged(null, null);
            }
            else
            {
                topCountTextBox.Enabled = false;
                topCountTextBox.BackColor = Color.Empty;
            }
        }

        private void OnTopCountTextBoxTextChanged(object sender, EventArgs e)
        {
            // Shows the valid colour only for text that parses to an integer above zero.
            topCountTextBox.BackColor = TryParseInt(topCountTextBox.Text, out int count) && count > 0 ? OwnColors.ValidValue : OwnColors.InvalidValue;
        }

        /// <summary>
        /// Same pattern as the top check box, applied to the bottom count box.
        /// </summary>
        private void OnBottomCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            if (EndPointcheckBox.Checked)
            {
                bottomCountTextBox.Enabled = true;
                OnBottomCountTextBoxTextChanged(null, null);
            }
            else
            {
                bottomCountTextBox.Enabled = false;
                bottomCountTextBox.BackColor = Color.Empty;
            }
        }

        private void OnBottomCountTextBoxTextChanged(object sender, EventArgs e)
        {
            bottomCountTextBox.BackColor = TryParseInt(bottomCountTextBox.Text, out int count) && count > 0 ? OwnColors.ValidValue : OwnColors.InvalidValue;
        }

        private void OnColumnComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // No selection is marked invalid. The group combo has no such handler, because its
            // selection is optional.
            columnComboBox.BackColor = columnComboBox.SelectedIndex != -1 ? OwnColors.ValidValue : OwnColors.InvalidValue;
        }

        private void TopAndBottomForm_Load(object sender, EventArgs e)
        {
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
        public TopAndBottomForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both check boxes start checked, so by default Run builds both a top and a bottom sheet.
        /// The group combo's SelectionNotRequired validation matches Run treating grouping as
        /// optional.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TopAndBottomForm));
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.columnLabel = new System.Windows.Forms.Label();
            this.columnComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.topCountTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.EndPointcheckBox = new System.Windows.Forms.CheckBox();
            this.maxiControlCheckBox = new System.Windows.Forms.CheckBox();
            this.bottomCountTextBox = new TeamMateVSTO.Controls.OwnTextBox();
            this.groupComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.groupLabel = new TeamMateVSTO.Controls.OwnLabel();
            this.column2Label = new TeamMateVSTO.Controls.OwnTooltipLabel();

            this.SuspendLayout();
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "cancelButton");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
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
            // columnLabel
            // 
            resources.ApplyResources(this.columnLabel, "columnLabel");
            this.columnLabel.Name = "columnLabel";
            // 
            // columnComboBox
            // 
            resources.ApplyResources(this.columnComboBox, "columnComboBox");
            this.columnComboBox.CheckEnableStatus = true;
            this.columnComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.columnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.columnComboBox.EnableOnForm = true;
            this.columnComboBox.FormattingEnabled = true;
            this.columnComboBox.Name = "columnComboBox";
            this.columnComboBox.NeedApplyFilter = false;
            this.columnComboBox.VisibleOnForm = true;
            this.columnComboBox.SelectedIndexChanged += new System.EventHandler(this.OnColumnComboBoxSelectedIndexChanged);
            // 
            // topCountTextBox
            // 
            resources.ApplyResources(this.topCountTextBox, "topCountTextBox");
            this.topCountTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(150)))));
            this.topCountTextBox.EnableOnForm = true;
            this.topCountTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.topCountTextBox.Name = "topCountTextBox";
            this.topCountTextBox.Type = DataType.Numeric;
            this.topCountTextBox.ValidationType = OwnTextBoxValidationType.IntPositiveRequired;
            this.topCountTextBox.VisibleOnForm = true;
            this.topCountTextBox.TextChanged += new System.EventHandler(this.OnTopCountTextBoxTextChanged);
            // 
            // EndPointcheckBox
            // 
            this.EndPointcheckBox.Checked = true;
            this.EndPointcheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.EndPointcheckBox, "EndPointcheckBox");
            this.EndPointcheckBox.Name = "EndPointcheckBox";
            this.EndPointcheckBox.UseVisualStyleBackColor = true;
            this.EndPointcheckBox.CheckedChanged += new System.EventHandler(this.OnBottomCheckBoxCheckedChanged);
            // 
            // maxiControlCheckBox
            // 
            this.maxiControlCheckBox.Checked = true;
            this.maxiControlCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            resources.ApplyResources(this.maxiControlCheckBox, "maxiControlCheckBox");
            this.maxiControlCheckBox.Name = "maxiControlCheckBox";
            this.maxiControlCheckBox.UseVisualStyleBackColor = true;
            this.maxiControlCheckBox.CheckedChanged += new System.EventHandler(this.OnTopCheckBoxCheckedChanged);
            // 
            // bottomCountTextBox
            // 
            resources.ApplyResources(this.bottomCountTextBox, "bottomCountTextBox");
            this.bottomCountTextBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(150)))));
            this.bottomCountTextBox.EnableOnForm = true;
            this.bottomCountTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.bottomCountTextBox.Name = "bottomCountTextBox";
            this.bottomCountTextBox.Type = DataType.Numeric;
            this.bottomCountTextBox.ValidationType = OwnTextBoxValidationType.IntPositiveRequired;
            this.bottomCountTextBox.VisibleOnForm = true;
            this.bottomCountTextBox.TextChanged += new System.EventHandler(this.OnBottomCountTextBoxTextChanged);
            // 
            // groupComboBox
            // 
            resources.ApplyResources(this.groupComboBox, "groupComboBox");
            this.groupComboBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.groupComboBox.CheckEnableStatus = true;
            this.groupComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.groupComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.groupComboBox.EnableOnForm = true;
            this.groupComboBox.FormattingEnabled = true;
            this.groupComboBox.Name = "groupComboBox";
            this.groupComboBox.NeedApplyFilter = false;
            this.groupComboBox.Tag = "NotClose";
            this.groupComboBox.ValidationType = OwnComboBoxValidationType.SelectionNotRequired;
            this.groupComboBox.VisibleOnForm = true;
            // 
            // groupLabel
            // 
            this.groupLabel.EnableOnForm = false;
            resources.ApplyResources(this.groupLabel, "groupLabel");
            this.groupLabel.Name = "groupLabel";
            this.groupLabel.Tag = "NotClose";
            this.groupLabel.VisibleOnForm = false;
            // 
            // column2Label
            // 
            this.column2Label.ActiveLinkColor = TeamMateVSTO.Model.OwnColors.Blue;
            resources.ApplyResources(this.column2Label, "column2Label");
            this.column2Label.ForeColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.column2Label.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.column2Label.LinkColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.column2Label.Name = "column2Label";
            this.column2Label.TabStop = true;
            // 
            // TopAndBottomForm
            // 
            this.AcceptButton = this.okButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.Controls.Add(this.column2Label);
            this.Controls.Add(this.groupComboBox);
            this.Controls.Add(this.groupLabel);
            this.Controls.Add(this.EndPointcheckBox);
            this.Controls.Add(this.maxiControlCheckBox);
            this.Controls.Add(this.columnComboBox);
            this.Controls.Add(this.bottomCountTextBox);
            this.Controls.Add(this.topCountTextBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.columnLabel);
            this.Name = "TopAndBottomForm";
            this.Load += new System.EventHandler(this.TopAndBottomForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Label columnLabel;
        private TeamMateVSTO.Controls.OwnComboBox columnComboBox;
        private TeamMateVSTO.Controls.OwnTextBox topCountTextBox;
        /// <summary>
        /// Turns on the bottom extraction and enables the bottom count box.
        /// </summary>
        private System.Windows.Forms.CheckBox EndPointcheckBox;
        /// <summary>
        /// Turns on the top extraction and enables the top count box.
        /// </summary>
        private System.Windows.Forms.CheckBox maxiControlCheckBox;
        private TeamMateVSTO.Controls.OwnTextBox bottomCountTextBox;
        private TeamMateVSTO.Controls.OwnComboBox groupComboBox;
        private TeamMateVSTO.Controls.OwnLabel groupLabel;
        private TeamMateVSTO.Controls.OwnTooltipLabel column2Label;
    }
}
