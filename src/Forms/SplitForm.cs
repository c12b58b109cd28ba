/*
 * Splits the rows of the active worksheet into one new sheet per chosen value of a chosen column.
 * Picking a column scans that column for distinct non-empty values and lists them; the list
 * buttons then move values between the available and selected lists. Run copies the sheet into a
 * new workbook and builds a pivot table with that column as a row field. For each selected value
 * it finds the value on the pivot sheet and drills into the cell beside it, then renames, moves,
 * annotates and tables the resulting sheet. Finally it deletes the pivot sheet. The row and column
 * extents read in OnInit are shared by the column scan and the pivot cache range.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Forms;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms
{
    public partial class SplitForm : BaseForm
    {
        #region Init

        #region Constructor

        public SplitForm()
        {
            InitializeComponent();
            // The pivot sheet the values are drilled out of, deleted at the end of Run.
            sheetNames_.Add(MessagesRes.SplitForm);
        }

        #endregion

        /// <summary>
        /// Records the used extent of the active sheet and fills the column combo, which stays
        /// marked invalid until a column is picked. Any exception is logged and turns the result
        /// into false.
        /// </summary>
        protected override bool OnInit()
        {
            try
            {
                range_last_row_ = SheetHelper.GetLastRowIndex(this.ActiveSheet);
                range_last_column_ = SheetHelper.GetLastColumnIndex(this.ActiveSheet);
                BindingComboBox(columnComboBox, DataTypeCombo.Any);
                columnComboBox.BackColor = OwnColors.InvalidValue;
            }
            catch (Exception exception)
            {
                EventLogHelper.LogException(exception, model_.ExcelApplication.ActiveWorkbook.Title);
                return false;
            }
            return true;
        }

        #endregion

        #region Run

        public override void Run()
        {
            string column_title = ""; //Column Caption for distinct selection
            Worksheet original_sheet, source_sheet, tocken_sheet;
            dynamic pvt_cache;
            Worksheet new_tab;
            string new_tab_name, find_value, comment;

            // With manual calculation Excel does not recalculate after each copy, pivot and
            // drill-down step below.
            BaseForm.model_.ExcelApplication.Calculation = XlCalculation.xlCalculationManual;

            // The combo text is later passed as the pivot row field name, so it must match the
            // column header.
            column_title = columnComboBox.SelectedItem.ToString();

            this.SetStep(MessagesRes.ProgressForm_Copying_Source, true);

            if (selectedListBox.Items.Count == 0)
            {
                ViewsHelper.ShowMessage(MessagesRes.SplitForm_Please_select_at_least_one_item);
                return;
            }
            // Zero items or more than 50 stop the run; 11 to 50 ask for confirmation, so 12 items
            // prompt and 8 proceed silently.
            if (selectedListBox.Items.Count > 50)
            {
                ViewsHelper.ShowMessage(MessagesRes.SplitForm_You_have_selected_over_50_items__please_remove_some_items);
                return;
            }
            else if(selectedListBox.Items.Count > 10)
            {
                if(ViewsHelper.ShowMessage(string.Format(MessagesRes.SplitForm_This_will_create_new_sheets, selectedListBox.Items.Count), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    return;
                }
            }

            this.SetStep(MessagesRes.ProgressForm_Copying_Source, true);

            original_sheet = ActiveSheet; //Getting excel sheet

            //Copy range
            BookHelper.CopySheetToNewWorkbook(excelApplication_, ActiveSheet, false);

            // CopySheetToNewWorkbook leaves its copy active, so the pivot and every extracted
            // sheet are built in the new workbook while original_sheet is only referenced in the
            // tool comments.
            source_sheet = ActiveSheet;
            source_sheet.Name = MessagesRes.SplitForm_Sheet_Source_data1;

            this.SetStep(MessagesRes.ProgressForm_Creating_PivotTable, true);

            // The cache spans header row 1 through the last row and column measured in OnInit, for
            // example A1 to the cell at row 200, column 6.
            pvt_cache = CreatePivotCache(source_sheet.Range[source_sheet.Cells[1, 1], source_sheet.Cells[range_last_row_, range_last_column_]]);

            CreatePivotTable(pvt_cache, "", new PivotFieldDescr(column_title, XlPivotFieldOrientation.xlRowField, true, true, ""));

            if (Cancel(false, true))                    
                return;

            // The pivot table creation leaves its own sheet active, which is the sheet searched
            // for each value below.
            tocken_sheet = ActiveSheet; //Getting excel sheet

            // sheetNames_[0] is the name added in the constructor.
            tocken_sheet.Name = sheetNames_[0];

            //for every value in the selected column, pull that out to a new tab
            foreach (var it in selectedListBox.Items)
            {
                if (Cancel(false, true))
                    return;

                new_tab_name = Convert.ToString(it);
                SetStep(string.Format(MessagesRes.SplitForm_Step_Extracting_item, new_tab_name), true);

                // The value is searched for on the pivot sheet as listed, slashes included; the
                // tab is named from the same value.
                find_value = new_tab_name;

                // Matches the whole cell text, so a listed value only hits the pivot row whose
                // label equals it, not labels that merely contain it.
                Range new_range = AddInModel.GetRangeFromFindRange(tocken_sheet, tocken_sheet.Cells, find_value, true,
                        XlLookAt.xlWhole, XlFindLookIn.xlFormulas, XlSearchDirection.xlPrevious,
                        XlSearchOrder.xlByColumns);
                // Setting ShowDetail on the data cell next to the row label drills through, and
                // Excel places that label's source rows on a new sheet that becomes active.
                new_range.Offset[0, 1].ShowDetail = true;

                new_tab = ActiveSheet;

                BookHelper.SetSheetName(new_tab, BaseForm.model_, new_tab_name, progress_);

                // Moving after the current last sheet keeps the extracted sheets in the order of
                // the selected list.
                new_tab.Move(Type.Missing, GetSheetByIndex(new_tab.Parent.Sheets.Count));

                comment = string.Format(MessagesRes.SplitForm_Comment, columnComboBox.SelectedItem, new_tab_name);
                // The record count excludes the header row, so a last used row of 26 reports 25
                // records.
                comment += string.Format("\n{0}: {1}", MessagesRes.BaseForm_Records, SheetHelper.GetLastRowIndex(ActiveSheet) - 1);
                SetToolComment(new_tab, original_sheet, MessagesRes.SplitForm, comment, true, null);
                SheetHelper.ActivateFirstCell(new_tab);

                ConvertToTable(new_tab, false, true, true);
            }
            SetStep(MessagesRes.ProgressForm_Finalising, true);
            // Clears the search state kept for the pivot sheet before that sheet is deleted.
            AddInModel.ResetSearch(tocken_sheet);

            tocken_sheet.Delete();

            SheetHelper.ActivateFirstCell(source_sheet);

            ConvertToTable(source_sheet, false, false, true);

            SheetHelper.ActivateWorkbookAfterCloseForm(source_sheet, BaseForm.model_);
            DialogResult = DialogResult.OK;
        }


        #endregion


        private void OnOkButtonClick(object sender, EventArgs e)
        {
            TryRun(null, true);
        }

        #region List Events

        /// <summary>
        /// Selects every available index and reuses the add-selected handler; BeginUpdate
        /// suppresses redraws during selection and the finally block always restores drawing.
        /// </summary>
        private void OnAddAllButtonClick(object sender, EventArgs e)
        {
            if (availableListBox.Items.Count == 0)
            {
                return;
            }
            availableListBox.BeginUpdate();
            try
            {
                for (var i = 0; i < availableListBox.Items.Count; i++)
                {
                    availableListBox.SelectedIndices.Add(i);
                }
                addSelectedButton.PerformClick();
            }
            finally
            {
                availableListBox.EndUpdate();
            }
        }

        private void OnAddSelectedButtonClick(object sender, EventArgs e)
        {
            if (availableListBox.Items.Count == 0)
            {
                return;
            }
            // Walking from the end keeps RemoveAt from shifting the indices still to be checked;
            // both lists are sorted, so the order of insertion does not matter.
            for (var i = availableListBox.Items.Count - 1; i >= 0; i--)
            {
                if (!availableListBox.SelectedIndices.Contains(i))
                {
                    continue;
                }
                selectedListBox.Items.Add(availableListBox.Items[i]);
                availableListBox.Items.RemoveAt(i);
            }
            // The selected list shows as valid only while it holds at least one item.
            selectedListBox.BackColor = selectedListBox.Items.Count > 0 ? OwnColors.ValidValue : OwnColors.InvalidValue;
            UpdateError(selectedListBox);
        }

        /// <summary>
        /// Same approach as add-all, in the other direction.
        /// </summary>
        private void OnRemoveAllButtonClick(object sender, EventArgs e)
        {
            if (selectedListBox.Items.Count == 0)
            {
                return;
            }
            selectedListBox.BeginUpdate();
            try
            {
                for (var i = 0; i < selectedListBox.Items.Count; i++)
                {
                    selectedListBox.SelectedIndices.Add(i);
                }
                removeSelectedButton.PerformClick();
            }
            finally
            {
                selectedListBox.EndUpdate();
            }
        }

        private void OnRemoveSelectedButtonClick(object sender, EventArgs e)
        {
            if (selectedListBox.Items.Count == 0)
            {
                return;
            }
            for (var i = selectedListBox.Items.Count - 1; i >= 0; i--)
            {
                if (!selectedListBox.SelectedIndices.Contains(i))
                {
                    continue;
                }
                availableListBox.Items.Add(selectedListBox.Items[i]);
                selectedListBox.Items.RemoveAt(i);
            }
            // Run refuses an empty selection, so the colour flags that state before OK is pressed.
            selectedListBox.BackColor = selectedListBox.Items.Count > 0 ? OwnColors.ValidValue : OwnColors.InvalidValue;
            UpdateError(selectedListBox);
        }

        #endregion

        #region Column Events

        /// <summary>
        /// Rebuilds both lists from the chosen column, reading rows 2 to range_last_row_ as one
        /// 1-based array. With a last row of 5 the loop runs i from 1 to 4, covering sheet rows 2
        /// to 5. Both lists are cleared, so earlier choices are lost on every column change.
        /// </summary>
        private void OnColumnComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            using (progress_ = new ProgressFactory(model_, false, true))
            {
                string caption = MessagesRes.SplitForm_Getting;
                SetStep(caption, true);
                Worksheet sheet = this.ActiveSheet;
                int col = BaseForm.GetColumnIndexByCaptionGeneral(sheet, columnComboBox.SelectedItem, XlFindLookIn.xlValues);

                availableListBox.Items.Clear();
                selectedListBox.Items.Clear();
                Dictionary<string, object> dropdown_column_values = new Dictionary<string, object>();

                Range range = sheet.Range[sheet.Cells[2, col], sheet.Cells[range_last_row_, col]];
                object[,] arr = range.get_Value(Type.Missing);

                for (int i = 1; i < range_last_row_; i++)
                {
                    if (Cancel(false, true))
                        return;

                    // Progress text is refreshed every 1000 rows.
                    if (i % 1000 == 0)
                        SetStep($"{caption}{i.ToString()} / {range_last_row_.ToString()}", true);
                    var val = arr[i, 1];
                    if (!String.IsNullOrEmpty(Convert.ToString(val)))
                    {
                        NonDupSplitKey key = new NonDupSplitKey() { Value = val, Col = i, Type = val.GetType() };
                        // Keys are upper-cased, so values differing only in case collapse into one
                        // entry and the later row wins. Col holds the row offset within range, not
                        // a column.
                        dropdown_column_values[Convert.ToString(val).ToUpper()] = key;
                        // The scan stops as soon as the dictionary holds more than 1000 keys.
                        if (dropdown_column_values.Count > 1000)
                        {
                            progress_.Stop();
                            ViewsHelper.ShowMessage(MessagesRes.SplitForm_There_are_over_1000_unique_items_in_this_column_only_the_first_1000_have_been_added);
                            break;
                        }
                    }
                }
                progress_.Stop();
                foreach (NonDupSplitKey it in dropdown_column_values.Values)
                {
                    // DateTime values are re-read from their cell and turned into text with the
                    // current culture's short date pattern, the same text Run searches for on the
                    // pivot sheet.
                    if (it.Type == typeof(DateTime))
                    {
                        Range r = range.Cells[it.Col, 1];
                        it.Value = r.get_Value(Type.Missing);
                        it.Value = ((DateTime)it.Value).ToString(BaseForm.model_.GetCurrentCultureInfo().DateTimeFormat.ShortDatePattern);
                    }
                    else if (it.Type == typeof(double))
                    {
                        Range formatRange = range.Cells[it.Col, 1];
                        // A double whose number format contains "d" is treated as a date serial
                        // and shown in the short date pattern; any other double is listed as it is.
                        if (formatRange.NumberFormat.ToString().Contains("d"))
                        {
                            it.Value = DateTime.FromOADate((double)it.Value).ToString(BaseForm.model_.GetCurrentCultureInfo().DateTimeFormat.ShortDatePattern);
                        }
                    }

                    // The list is sorted, so items appear in text order whatever the dictionary
                    // order.
                    availableListBox.Items.Add(it.Value);
                }
                columnComboBox.BackColor = OwnColors.ValidValue;
                selectedListBox.BackColor = OwnColors.InvalidValue;
                UpdateError(selectedListBox);
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        #region InitializeComponent

        /// <summary>
        /// Control texts and layout come from the resource file; the event hookups wire the combo
        /// and the four list buttons, and cancelButton closes with DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {            
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeamMateVSTO.Forms.SplitForm));
            this.columnLabel = new System.Windows.Forms.Label();
            this.columnComboBox = new TeamMateVSTO.Controls.OwnComboBox();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.availableListBox = new System.Windows.Forms.ListBox();
            this.selectedListBox = new System.Windows.Forms.ListBox();
            this.availableLabel = new System.Windows.Forms.Label();
            this.selectedLabel = new System.Windows.Forms.Label();
            this.addAllButton = new System.Windows.Forms.Button();
            this.addSelectedButton = new System.Windows.Forms.Button();
            this.removeSelectedButton = new System.Windows.Forms.Button();
            this.removeAllButton = new System.Windows.Forms.Button();
            this.tooltipLabel = new TeamMateVSTO.Controls.OwnTooltipLabel();
            this.SuspendLayout();
            // 
            // columnLabel
            // 
            resources.ApplyResources(this.columnLabel, "uIUG4kGwfp");
            this.columnLabel.Name = "uIUG4kGwfp";
            // 
            // columnComboBox
            // 
            resources.ApplyResources(this.columnComboBox, "n40GaFSMGq");
            this.columnComboBox.CheckEnableStatus = true;
            this.columnComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.columnComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.columnComboBox.EnableOnForm = true;
            this.columnComboBox.FormattingEnabled = true;
            this.columnComboBox.Name = "n40GaFSMGq";
            this.columnComboBox.NeedApplyFilter = false;
            this.columnComboBox.VisibleOnForm = true;
            this.columnComboBox.SelectedIndexChanged += new System.EventHandler(this.OnColumnComboBoxSelectedIndexChanged);
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "J1wGT9078u");
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Name = "J1wGT9078u";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "NkLGtTLGv2");
            this.okButton.Name = "NkLGtTLGv2";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.OnOkButtonClick);
            // 
            // availableListBox
            // 
            resources.ApplyResources(this.availableListBox, "WEhGcG83tt");
            this.availableListBox.FormattingEnabled = true;
            this.availableListBox.Name = "WEhGcG83tt";
            this.availableListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.availableListBox.Sorted = true;
            // 
            // selectedListBox
            // 
            resources.ApplyResources(this.selectedListBox, "IqCGsxQI8V");
            this.selectedListBox.FormattingEnabled = true;
            this.selectedListBox.Name = "IqCGsxQI8V";
            this.selectedListBox.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.selectedListBox.Sorted = true;
            // 
            // availableLabel
            // 
            resources.ApplyResources(this.availableLabel, "DKaGqCOhbo");
            this.availableLabel.Name = "DKaGqCOhbo";
            // 
            // selectedLabel
            // 
            resources.ApplyResources(this.selectedLabel, "vdCGRODsIb");
            this.selectedLabel.Name = "vdCGRODsIb";
            // 
            // addAllButton
            // 
            resources.ApplyResources(this.addAllButton, "bcEGrs7c3o");
            this.addAllButton.Name = "bcEGrs7c3o";
            this.addAllButton.UseVisualStyleBackColor = true;
            this.addAllButton.Click += new System.EventHandler(this.OnAddAllButtonClick);
            // 
            // addSelectedButton
            // 
            resources.ApplyResources(this.addSelectedButton, "KcYGmEaM6Q");
            this.addSelectedButton.Name = "KcYGmEaM6Q";
            this.addSelectedButton.UseVisualStyleBackColor = true;
            this.addSelectedButton.Click += new System.EventHandler(this.OnAddSelectedButtonClick);
            // 
            // removeSelectedButton
            // 
            resources.ApplyResources(this.removeSelectedButton, "JZ8GlqI7s5");
            this.removeSelectedButton.Name = "JZ8GlqI7s5";
            this.removeSelectedButton.UseVisualStyleBackColor = true;
            this.removeSelectedButton.Click += new System.EventHandler(this.OnRemoveSelectedButtonClick);
            // 
            // removeAllButton
            // 
            resources.ApplyResources(this.removeAllButton, "lYkGPG236s");
            this.removeAllButton.Name = "lYkGPG236s";
            this.removeAllButton.UseVisualStyleBackColor = true;
            this.removeAllButton.Click += new System.EventHandler(this.OnRemoveAllButtonClick);
            // 
            // tooltipLabel
            // 
            this.tooltipLabel.ActiveLinkColor = TeamMateVSTO.Model.OwnColors.Blue;
            resources.ApplyResources(this.tooltipLabel, "zLOGCGl4xZ");
            this.tooltipLabel.ForeColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.tooltipLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.tooltipLabel.LinkColor = TeamMateVSTO.Model.OwnColors.Blue;
            this.tooltipLabel.Name = "zLOGCGl4xZ";
            this.tooltipLabel.TabStop = true;
            // 
            // SplitForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tooltipLabel);
            this.Controls.Add(this.selectedListBox);
            this.Controls.Add(this.availableListBox);
            this.Controls.Add(this.selectedLabel);
            this.Controls.Add(this.availableLabel);
            this.Controls.Add(this.columnLabel);
            this.Controls.Add(this.columnComboBox);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.removeAllButton);
            this.Controls.Add(this.removeSelectedButton);
            this.Controls.Add(this.addSelectedButton);
            this.Controls.Add(this.addAllButton);
            this.Controls.Add(this.okButton);
            this.Name = "SubForm";
            this.ResumeLayout(false);

        }

        #endregion

        #region Variables

        private System.Windows.Forms.Label columnLabel;
        private TeamMateVSTO.Controls.OwnComboBox columnComboBox;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.ListBox availableListBox;
        private System.Windows.Forms.ListBox selectedListBox;
        private System.Windows.Forms.Label availableLabel;
        private System.Windows.Forms.Label selectedLabel;
        private System.Windows.Forms.Button addAllButton;
        private System.Windows.Forms.Button addSelectedButton;
        private System.Windows.Forms.Button removeSelectedButton;
        private System.Windows.Forms.Button removeAllButton;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Last used row of the active sheet at OnInit, header row included; with
        /// range_last_column_ it bounds both the column scan and the pivot cache.
        /// </summary>
        private int range_last_row_ = 0;
        private int range_last_column_ = 0;
        private TeamMateVSTO.Controls.OwnTooltipLabel tooltipLabel;        

        #endregion
    }
}
