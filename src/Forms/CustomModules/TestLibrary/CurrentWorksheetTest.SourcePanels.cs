/*
 * Keeps the data-source panels of the test form in step as the user switches between CSV, Excel
 * workbook and other source types, picks files or changes worksheets. Radio-button and text-box
 * handlers usually open a ProgressFactory scope, mark columns for clearing and then route to
 * UpdateWBPanel or UpdateCSVPanel. Those methods check the chosen file, colour invalid inputs with
 * OwnColors.InvalidValue and enable or disable the prepare and preview buttons. ApplyRules reads
 * workbook and worksheet rules from a DatafileRulesForm, can overwrite the file box and sheet
 * combo with rule values, and sets wildcard display on those controls. The needClearColumns flag
 * is shared: handlers set it, and ClearFields reads it to decide whether ClearColumns runs.
 */
namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using TeamMateVSTO.Controls;
    using TeamMateVSTO.Forms.Common;
    using TeamMateVSTO.Forms.Scheduler;
    using TeamMateVSTO.Localization;
    using TeamMateVSTO.Model;
    using TeamMateVSTO.SuperModules.ViewModels.SQLite;

    public partial class CurrentWorksheetTest : TestForm
    {
        /// <summary>
        /// Does nothing until the form is Loaded and the worksheet panel is visible; force is
        /// passed through to UpdateWorksheet.
        /// </summary>
        public void UpdateWBPanel(bool force = false)
        {
            if (!Loaded)
            {
                return;
            }

            // Starts true, so when a workbook option other than WorkbookOtherRadioButton_T is
            // selected, no file check runs and the worksheets are refreshed directly.
            bool isValid = true;
            if (!worksheetPanel.Visible)
            {
                return;
            }

            // The browse button and the path box are usable only while WorkbookOtherRadioButton_T is checked;
            // this runs before validation, so it applies even when the file later proves invalid.
            SelectWorkbookButton_T.Enabled = WorkbookFileTextBox_T.Enabled = WorkbookOtherRadioButton_T.Checked;
            // Resets the path box status first, so a box that was marked invalid earlier is
            // cleared before it is checked again.
            this.WorkbookFileTextBox_T.UpdateStatus(false);

            if (WorkbookOtherRadioButton_T.Checked)
            {
                // Valid only if the file exists and its extension maps to SourceFileType.Excel in
                // lstExt. An existing file with an unknown extension, or one mapped to another
                // type, fails. The extension checks can only turn the result false.
                isValid = this.IsExcelFileExist();
                string sourceExt = Utils.GetExtFile(this.WorkbookFileTextBox_T.Text);
                if (!this.lstExt.ContainsKey(sourceExt))
                {
                    isValid = false;
                }
                else
                {
                    if (this.lstExt[sourceExt] != SourceFileType.Excel)
                    {
                        isValid = false;
                    }
                }

                if (!isValid)
                {
                    this.WorkbookFileTextBox_T.BackColor = OwnColors.InvalidValue;
                    // Empties the cached worksheet names so no names from an earlier workbook
                    // remain after an invalid path.
                    this._worksheetNames.Clear();
                    this.WorksheetComboBox_T.BackColor = OwnColors.InvalidValue;
                }
            }

            if (isValid)
            {
                // Resetting worksheetsUpdated and setting needClearColumns before UpdateWorksheet
                // makes the sheet list reload and the columns clear for the new file.
                this.worksheetsUpdated = false;
                this.needClearColumns = true;
                this.UpdateWorksheet(force);
            }

            // Runs whether the file is valid or not, as long as the early returns were passed.
            this.UpdateStatusPrepareButton();
        }

        public void UpdateCSVPanel(bool isEvent)
        {
            if (!Loaded)
            {
                return;
            }

            if (!this.IsCSV)
            {
                return;
            }

            // For an existing file, the box status is reset and the path is stored in
            // module_.dbProperty. Otherwise the box is marked invalid, the fields are reset and
            // the stored name becomes empty.
            if (File.Exists(this.FilenameTextBox_T.Text))
            {
                this.FilenameTextBox_T.UpdateStatus(false);
                module_.dbProperty.FileName = FilenameTextBox_T.Text;
            }
            else
            {
                this.FilenameTextBox_T.BackColor = OwnColors.InvalidValue;
                this.ResetFields();
                module_.dbProperty.FileName = "";
            }

            // The box's BackColor serves as the validity flag. The prepare button follows it only
            // outside design mode, while the preview button always follows it.
            if (!module_.IsDesignMode)
            {
                this.SetEnabled(this.PrepareButton_T, this.FilenameTextBox_T.BackColor != OwnColors.InvalidValue);
            }

            this.SetEnabled(this.PreviewButton_T, this.FilenameTextBox_T.BackColor != OwnColors.InvalidValue);
        }

        private void WorksheetComboBoxTOnCustomSelectedIndex(Object o, EventArgs eventArgs)
        {
            if (!module_.IsLoaded)
            {
                return;
            }

            // Wildcard display is switched off only for a real event (non-null sender) outside
            // design mode. Stored columns are then cleared on any sheet change.
            if (!module_.IsDesignMode && o != null)
            {
                this.WorksheetComboBox_T.SetWildcard(false, false);
            }

            this.ClearColumnWorksheet();
        }

        private void WorksheetOtherRadioButtonTOnCheckedChanged(object sender, EventArgs eventArgs)
        {
            if (!module_.IsLoaded)
            {
                return;
            }

            // progress_ is replaced by a new ProgressFactory, which the using block disposes once
            // the updates finish.
            progress_ = new ProgressFactory(model_, false, true);

            using (progress_)
            {
                this.needClearColumns = true;
                this.ClearColumnWorksheet();
                this.UpdateWorksheet(false);
                this.UpdateDefaultButton();
            }
        }

        private void WorkbookOtherRadioButtonTOnCheckedChanged(object sender, EventArgs eventArgs)
        {
            if (!module_.IsLoaded)
            {
                return;
            }

            progress_ = new ProgressFactory(model_, false, true);

            using (progress_)
            {
                this.ClearColumnWorksheet();
                // UpdateWBPanel resets worksheetsUpdated itself only for a valid file, so it is
                // reset here for the invalid case as well.
                this.worksheetsUpdated = false;
                this.UpdateWBPanel(false);
            }
        }

        /// <summary>
        /// Sets needClearColumns so a later ClearFields also clears the columns, then empties the stored
        /// worksheet columns.
        /// </summary>
        private void ClearColumnWorksheet()
        {
            this.needClearColumns = true;
            this.test.ColumnsWorksheet.Clear();
            this.UpdateDefaultButton();
        }

        private void SelectWorkbookButtonTOnClick(object sender, EventArgs eventArgs)
        {
            OpenFileDialog ofd = new OpenFileDialog
            {
                Title = MessagesRes.AppendSheetsForm_Add_files,
                Filter = string.Format("{0} {1}", MessagesRes.AppendSheetsForm_Excel_Files, UtilsModelAnalytics.LOptionsNames.Extensions.EXT_ANALYTICS_XLS),
                Multiselect = false
            };
            // If the dialog is cancelled, the current path and rules stay untouched.
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            this.test.SetValue(WorkbookFileTextBox_T, ofd.FileName);
            this.WorkbookFileTextBox_T.Text = ofd.FileName;
            // Calls ApplyRules with applyWorkbook false, so rules may set the worksheet but never
            // overwrite the file just chosen.
            this.ApplyRules(true, false, true);
        }

        private void ClearColumns()
        {
            // Skipped in schedule mode and before Inited. Otherwise the test fields are cleared
            // and the prepare button is coloured invalid.
            if (model_.IsModeSchedule)
            {
                return;
            }

            if (!Inited)
            {
                return;
            }

            this.test.ClearField();
            this.PrepareButton_T.BackColor = OwnColors.InvalidValue;
        }

        private void CsvRadioButtonTOnCheckedChanged(object sender, EventArgs eventArgs)
        {
            // Only the button that became checked proceeds, so unchecking a radio button does
            // nothing.
            if (!(sender as RadioButton).Checked)
            {
                return;
            }

            progress_ = new ProgressFactory(model_, false, true);

            using (progress_)
            {
                this.needClearColumns = true;
                this.ClearFields(false);
                this.UpdateDefaultButton();
                // Rule values are written into the controls only outside design mode, but wildcard
                // display is always updated.
                this.ApplyRules(!module_.IsDesignMode, true, true);

                // Dispatches to the panel for the checked source: CSV, Excel, or otherwise the
                // import-wizard panel.
                if (this.CSVRadioButton_T.Checked)
                {
                    this.UpdateCSVPanel(true);
                }
                else if (this.excelRadioButton.Checked)
                {
                    this.UpdateWBPanel(false);
                }
                else
                {
                    this.UpdateFormIWPanel(true);
                }
            }
        }

        private bool IsExcelFileExist()
        {
            var excel = WorkbookFileTextBox_T.Text;

            // Returns false for a null or empty path; otherwise the result comes from File.Exists.
            if (string.IsNullOrEmpty(excel))
            {
                return false;
            }

            return File.Exists(excel);
        }

        /// <summary>
        /// Si e ingresa manual el directorio o se selecciona ingresa aqui.
        /// </summary>
        private void WorkbookFileTextBoxTOnCustomValidation(object sender, EventArgs eventArgs)
        {
            if (!module_.IsDesignMode && sender != null)
            {
                this.WorkbookFileTextBox_T.SetWildcard(false, false);
            }

            // Only an Excel source refreshes the workbook panel.
            if (this.IsExcel)
            {
                this.UpdateWBPanel(false);
            }
        }

        public void ClearFields(bool force = false)
        {
            // Outside design mode, the row count, the too-many-rows flag, the PDF check and the
            // source hash are reset.
            if (!module_.IsDesignMode)
            {
                this.test.SetValue(config.CountRows, "");
                this.tooManyRows = false;
                this.IsCheckedPDF = false;
                this.sourceFileHash = string.Empty;
            }

            // In design mode a pending clear is dropped, so columns are cleared only when force is
            // true. For example, with design mode on, needClearColumns true and force false, the
            // flag becomes false and ClearColumns is not called.
            if (this.needClearColumns && module_.IsDesignMode)
            {
                this.needClearColumns = false;
            }

            if (this.needClearColumns || force)
            {
                this.ClearColumns();
            }
        }

        public void ApplyRules(bool updateValue = false, bool applyWorkbook = true, bool applyWorksheet = true)
        {
            DatafileRulesForm rulesForm = new DatafileRulesForm(this.test);

            if (updateValue)
            {
                if (rulesForm.IsActiveRuleWorkbook && applyWorkbook)
                {
                    // Later checks override earlier ones, so if several source flags hold, the
                    // import-wizard box wins. The Excel box is used only when the current
                    // worksheet is not the source.
                    OwnTextBox ownTextBox = null;

                    if (IsCSV)
                    {
                        ownTextBox = FilenameTextBox_T;
                    }

                    if (IsExcel && !this.IsCurrentWorksheet)
                    {
                        ownTextBox = WorkbookFileTextBox_T;
                    }

                    if (this.IsImportWizard)
                    {
                        ownTextBox = iwDataFileTextBox;
                    }

                    if (ownTextBox != null)
                    {
                        ownTextBox.Text = rulesForm.GetFile();
                        this.test.SetValue(ownTextBox, ownTextBox.Text);
                        // Clears _dataFileName after the rule file is written into the box and the
                        // test.
                        _dataFileName = "";
                    }
                }

                if (rulesForm.IsActiveRuleWorksheet && applyWorksheet)
                {
                    OwnComboBox comboBox = null;

                    if (IsExcel && !this.IsCurrentWorksheet)
                    {
                        comboBox = WorksheetComboBox_T;
                    }

                    if (this.IsImportWizard)
                    {
                        comboBox = iwSheetComboBox;
                    }

                    if (comboBox != null)
                    {
                        string customWorksheetName = rulesForm.GetSheet();
                        // SelectedItem is set even when the rule gives an empty sheet name, but
                        // the test value is stored only for a non-empty name.
                        comboBox.SelectedItem = customWorksheetName;
                        if (!string.IsNullOrEmpty(customWorksheetName))
                        {
                            this.test.SetValue(comboBox, customWorksheetName);
                        }
                    }
                }
            }

            // Wildcard display is set on all three file boxes whenever applyWorkbook is true,
            // whatever the value of updateValue.
            if (applyWorkbook)
            {
                iwDataFileTextBox.SetWildcard(rulesForm.IsActiveRuleWorkbook, module_.IsDesignMode);
                FilenameTextBox_T.SetWildcard(rulesForm.IsActiveRuleWorkbook, module_.IsDesignMode);
                WorkbookFileTextBox_T.SetWildcard(rulesForm.IsActiveRuleWorkbook, module_.IsDesignMode);
            }

            // When applyWorksheet is false, the sheet combos keep their current wildcard state.
            if (!applyWorksheet)
            {
                return;
            }

            iwSheetComboBox.SetWildcard(rulesForm.IsActiveRuleWorksheet, module_.IsDesignMode);
            WorksheetComboBox_T.SetWildcard(rulesForm.IsActiveRuleWorksheet, module_.IsDesignMode);
        }
    }
}
