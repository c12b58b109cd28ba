/*
 * Handles the general settings part of the options dialog. The OK handler first checks the input,
 * then copies the control values and the form's working lists (date groups, normalisation,
 * mapping, formulas, comments, engagements) into the model's settings. It then saves, refreshes
 * the helpers that depend on those settings, and closes with OK. The other handlers edit the
 * grid-bound lists for dates, words and date groups, and switch related controls on or off. The
 * Open methods load culture-specific comment and date lists from files into form fields, and
 * return false if the file is missing or cannot be read.
 */
namespace TeamMateVSTO.Forms.Common
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Intuit.Ipp.Data;
    using Localization;
    using Model;
    using Forms;

    /// <summary>
    /// Class, which represents main options form.
    /// </summary>
    public partial class OptionsForm : BaseForm
    {
        #region Methods

        #region event handlers

        /// <summary>
        /// Occurs on the OK button click.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void OnOkButtonClick(object sender, EventArgs e)
        {
            // When this check reports missing input, setting DialogResult to None keeps the form
            // open and nothing is written to settings.
            if (CheckMissedInput(new List<Control>()))
            {
                DialogResult = DialogResult.None;
                return;
            }

            int updateDays = -1;
            if (checkForUpdatesCheckBox_.Checked && !TryParseInt(autoUpdateDaysTextBox_.Text, out updateDays))
            {
                DialogResult = DialogResult.None;
                return;
            }

            Settings tmpSettings = model_.Settings;

            // Row limits are parsed as doubles that may have a sign, a decimal point and thousands
            // separators, then cut by the int cast, so 1500.7 becomes 1500.
            tmpSettings.LimitRows = (int) Utils.ToDouble(limitRowsTextBox_.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);
            tmpSettings.ReportMaxRows = (int) Utils.ToDouble(reportLimitRowsTextBox_.Text, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, null);

            // Large-file mode is 0 whenever the apply box is checked, whatever the large-file box
            // says. Otherwise it is 1 when the large-file box is checked and 3 when neither is
            // checked.
            tmpSettings.LargeFileEnabled = largeFileApplyCheckBox_.Checked ? 0 : largeFileCheckBox_.Checked ? 1 : 3;
            tmpSettings.DateFormat = dateFormatComboBox_.Text;
            tmpSettings.CurrencyFormat = currencySymbolTextBox_.Text;
            tmpSettings.NumberFormat = numberFormatTextBox_.Text;
            tmpSettings.LargeFileCellsOver = largeFileCellTextBox_.Text;
            // Each working list is copied into a new list, so later edits in the form do not
            // change the list objects held by the settings, though the items inside are shared.
            tmpSettings.groupComments = new ListPropertyComments() { listComments = new List<PropertyComments>(comments) };
            tmpSettings.HeaderUseCompanyName = useCompanyNameRadioButton_.Checked;
            tmpSettings.HeaderCompanyName = headerTextBox_.Text;
            tmpSettings.PreparerName = prepareNameTextBox_.Text;
            tmpSettings.ShowQuickStats = quickStatsCheckBox_.Checked;
            tmpSettings.DisplayExcelTables = enableExcelTables_.Checked;
            tmpSettings.ShowAdvanced = showAdvancedCheckBox_.Checked;
            tmpSettings.ShowValidation = showValidationCheckBox_.Checked;
            tmpSettings.UseAddinUndo = enableAddinUndo_.Checked;
            // The as-cast gives null when nothing is selected.
            tmpSettings.UICulture = cultureComboBox_.SelectedItem as string;
            tmpSettings.RenameShowDetailsReport = renameDetailsCheck_.Checked;

            tmpSettings.groupDates = new List<PropertyGroupDate>(groupDates);
            tmpSettings.groupNormalisation = new List<PropertyNomalisation>(groupNormalation);
            tmpSettings.groupMapping = new List<PropertyNomalisation>(groupMapping);
            tmpSettings.DefaultDatabaseFolder = databasePath.Text;
            tmpSettings.AddScreenshot = addScreenshotCheckbox_.Checked;
            tmpSettings.SortColumnOnDoubleClick = sortingColumnCheckBox_.Checked;
            tmpSettings.SearchCompany = searchCompanyRadioButton__.Checked;
            tmpSettings.SearchUser = searchUserRadionButton_.Checked;
            tmpSettings.SearchTMA = searchTMACheckbox_.Checked;
            // ForceDb is only written when the database back end can be used; otherwise it keeps
            // its earlier value.
            if (Utils.IsDbBackEndCanUse())
            {
                tmpSettings.ForceDb = forceDbCheckbox_.Checked;
            }

            tmpSettings.DefineColumns = defineColumsCheckbox_.Checked;
            // Both integration flags are stored as the integers 1 and 0, not as booleans.
            tmpSettings.CheckTMIntegration = enableTMCheck_.Checked ? 1 : 0;
            tmpSettings.CheckDataConnectIntegration = enableDataConnetcCheck_.Checked ? 1 : 0;

            // Unchecking update checks stores -1 to mean never check. When checked, text that is
            // not a whole number keeps the dialog open before anything is saved.
            tmpSettings.CheckUpdateInterval = !checkForUpdatesCheckBox_.Checked ? -1 : updateDays;
            tmpSettings.HeaderImagePath = imagePath.Text;
            tmpSettings.DisableSheetChecker = disableSheetCheckerCheckBox__.Checked;

            // The disabled-test list is rebuilt from scratch. It stays empty unless the
            // specific-tests option is on, and then it holds the string form of each checked test.
            tmpSettings.DisabledSheetCheckerTests.Clear();
            if (specificTestsRadioButton_.Checked)
            {
                foreach (SheetCheckBase t in enabledTestsListBox_.CheckedItems)
                {
                    tmpSettings.DisabledSheetCheckerTests.Add(t.ToString());
                }
            }

            tmpSettings.formulaItems = new List<FormulaItem>(formulas);

            // Engagements are replaced by the form's copy before SaveSettings is called. IndexOf
            // gives -1 when the active engagement is not in that list.
            model_.Engagements.Clear();
            model_.Engagements.AddRange(engagements_);
            model_.ActiveEngagementIndex = engagements_.IndexOf(activeEngagement_);
            model_.SaveSettings();

            SaveTests();

            // These refreshes run after saving, and the result becomes OK only after they finish.
            model_.GeneralButtonsHelper.RefreshHandleOnSheetBeforeDoubleClick();
            model_.QuickStats.RefreshStatsState();

            DialogResult = DialogResult.OK;
        }

        private void OnBrowseImageFileButtonClick(object sender, EventArgs e)
        {
            // The filter holds two description/pattern pairs, pictures and all files. FileName is
            // preset so the dialog opens on the current image path.
            OpenFileDialog open = new OpenFileDialog
            {
                Filter =
                    $@"{MessagesRes.Files_All_Pictures} (*.bmp; *.gif; *.jpg; *.jpe; *.png; *.tiff; *.tif)|*.bmp;*.gif;*.jpg;*.jpe;*.png;*.tiff;*.tif|{MessagesRes.Files_All_files} (*.*)|*.*",
                FileName = imagePath.Text
            };

            // On cancel the existing path is left unchanged.
            if (open.ShowDialog(this) == DialogResult.OK)
            {
                imagePath.Text = open.FileName;
            }
        }

        private void OnAddDateButtonClick(object sender, EventArgs e)
        {
            if (CheckDateInputs(dateValuesTextBox_.Text, out var tmp))
            {
                // The grid's data source must be a BindingList of DateData or this cast throws.
                // Adding to the list makes the new row appear in the grid.
                BindingList<DateData> dataSource = (BindingList<DateData>) dgv_column.DataSource;
                var cultureDate = Settings.ConvertDates(dateValuesTextBox_.Text, DateFormats.Default, DateFormats.Default);
                dataSource.Add(new DateData()
                {
                    Name = dateNameTextBox_.Text,
                    Value = cultureDate
                });
                // The inputs are cleared only on success. On failure the message is shown and the
                // typed text stays for correction.
                dateNameTextBox_.Text = string.Empty;
                dateValuesTextBox_.Text = string.Empty;
            }
            else
            {
                ViewsHelper.ShowMessage(MessagesRes.Could_not_recognise_dates);
                return;
            }
        }

        private void OnRemoveDateButtonClick(object sender, EventArgs e)
        {
            List<int> indexs = SelectedRows(dgv_column);
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            // The selected indexes are resolved to row objects, last first, before any row is
            // removed, so removing a row cannot shift an index that has not been looked up yet.
            int index = indexs.Count - 1;
            while (index >= 0)
            {
                rows.Add(dgv_column.Rows[indexs[index]]);
                index--;
            }
            foreach (DataGridViewRow row in rows)
            {
                dgv_column.Rows.Remove(row);
            }
        }

        private void OnWordTextBoxLeave(object sender, EventArgs e)
        {
            // Leaving the box commits any pending word. Because AddWord clears the box, a
            // following Add click finds it empty and does not add the word twice.
            AddWord();
        }

        private void OnClearAllButtonClick(object sender, EventArgs e)
        {
            ((BindingList<string>) wordsDataGridView_.DataSource).Clear();
        }

        private void OnAddWordButtonClick(object sender, EventArgs e)
        {
            AddWord();
            wordTextBox_.Focus();
        }

        private void AddWord()
        {
            // Empty text is ignored, but whitespace-only text is still added.
            if (!string.IsNullOrEmpty(wordTextBox_.Text))
            {
                ((BindingList<string>) wordsDataGridView_.DataSource).Add(wordTextBox_.Text);
                wordTextBox_.Text = string.Empty;
            }
        }

        private void OnRemoveWordButtonClick(object sender, EventArgs e)
        {
            // Removal matches the first selected cell's displayed text. BindingList.Remove drops
            // the earliest equal entry, so with duplicates that entry goes, which may not be the
            // selected row.
            if (wordsDataGridView_.SelectedCells.Count > 0)
            {
                ((BindingList<string>) wordsDataGridView_.DataSource).Remove(wordsDataGridView_.SelectedCells[0].FormattedValue.ToString());
            }
        }

        /// <summary>
        /// Occurs when the use company name radio button's checked status changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void OnUseCompanyNameRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            // The typed header name and the Excel header source are mutually exclusive: only one
            // box is enabled at a time.
            headerTextBox_.Enabled = useCompanyNameRadioButton_.Checked;
            headerTextBoxFromExcel_.Enabled = !useCompanyNameRadioButton_.Checked;
        }

        private void OnCurrencyOtherRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            OnCurrencySymbolTextBoxTextChanged(null, null);
        }

        private void OnCurrencySymbolTextBoxTextChanged(object sender, EventArgs e)
        {
        }

        private void OnCheckForUpdatesButtonClick(object sender, EventArgs e)
        {
            // Afterwards focus is given back to the options form.
            model_.CheckForUpdate(false, true);
            Focus();
        }

        private void OnCheckForUpdatesCheckBoxCheckedChanged(object sender, EventArgs e)
        {
            // Re-runs the colour logic so the days box updates as soon as the check box is
            // toggled.
            OnAutoUpdateDaysTextBoxTextChanged(null, null);
        }

        private void OnAutoUpdateDaysTextBoxTextChanged(object sender, EventArgs e)
        {
            // The box is white when update checks are off. It gets the valid colour only for a
            // whole number above zero; "0", "-3" or "abc" all get the invalid colour.
            autoUpdateDaysTextBox_.BackColor = checkForUpdatesCheckBox_.Checked ? TryParseInt(autoUpdateDaysTextBox_.Text, out var value) && value > 0 ? OwnColors.ValidValue : OwnColors.InvalidValue : OwnColors.White;
        }

        private void OnSheetCheckDisableSpecificRadioButtonCheckedChanged(object sender, EventArgs e)
        {
            enabledTestsListBox_.Visible = specificTestsRadioButton_.Checked;

            // Switching modes unchecks all tests, so a selection is not carried over. The list is
            // shown only in specific-tests mode.
            int i = 0;
            while (i < enabledTestsListBox_.Items.Count)
            {
                enabledTestsListBox_.SetItemChecked(i, false);
                i++;
            }
        }

        private void newListbutton_Click(object sender, EventArgs e)
        {
            string newname = Localization.MessagesRes.Forms_Default;
            var resl = InputBox(MessagesRes.New, Localization.MessagesRes.Add_Name, ref newname);
            if (resl == System.Windows.Forms.DialogResult.OK)
            {
                string baseName = newname;
                int i = 1;
                // The counter is always appended to the original name, not the last attempt: if
                // "Default" is taken the name becomes "Default 1", and if that is taken too,
                // "Default 2".
                while (this.groupDates.Where(x => x.GroupName == newname).Count() > 0)
                {
                    newname = string.Format("{0} {1}", baseName, i);
                    i++;
                }

                groupDates.Add(new PropertyGroupDate() { GroupName = newname });
                // Selects the first cell of the grid's last row as the current cell.
                groupDatesGridView_.CurrentCell = groupDatesGridView_.Rows[groupDatesGridView_.Rows.Count - 1].Cells[0];
                EventLogHelper.CountlyActvity("New Group", "");
            }

            // The tab switch and UpdateControl run even when the name prompt is cancelled.
            this.tabControl.SelectedTab = tabSettings;
            UpdateControl();
        }

        public bool OpenTCWords()
        {
            // The field is cleared first, so after any failure it stays null while
            // ListOfTMAComments_ keeps its earlier value.
            tmaComments_ = null;

            string propertiesPath = Utils.GetCulturePath(model_.Settings.UICulture, Model.Constants.CommentsData_tc);
            
            // A missing or unresolved file returns false without a message. Only a parse failure
            // is reported to the user.
            if (string.IsNullOrEmpty(propertiesPath) || !File.Exists(propertiesPath))
            {
                return false;
            }

            ListPropertyComments output = Utils.Deserialize<ListPropertyComments>(propertiesPath, out var ok);
            
            if (!ok)
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.ModuleManagerForm_ErrorXml, Utils.GetDescription(typeof(ListPropertyComments))));
                return false;
            }

            tmaComments_ = output;
            // The conversion runs before the list is exposed through the property.
            tmaComments_.ConvertBeforeLoad();
            ListOfTMAComments_ = tmaComments_;

            return true;
        }

        public bool OpenCompanyWords()
        {
            // Same pattern as the TC words load: the field is cleared first and stays null on
            // failure, and ListOfCompanyComments_ is only replaced on success.
            companyComments_ = null;
            
            string propertiesPath = Utils.GetCulturePath(model_.Settings.UICulture, Model.Constants.CommentsData_cp);

            if (string.IsNullOrEmpty(propertiesPath) || !File.Exists(propertiesPath))
            {
                return false;
            }
            ListPropertyComments companyComments = Utils.Deserialize<ListPropertyComments>(propertiesPath, out var ok);
            
            if (!ok)
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.ModuleManagerForm_ErrorXml, Utils.GetDescription(typeof(ListPropertyComments))));
                return false;
            }

            companyComments_ = companyComments;
            companyComments_.ConvertBeforeLoad();
            ListOfCompanyComments_ = companyComments_;

            return true;
        }

        public bool OpenTCDates()
        {
            tmaDates_ = null;

            string propertiesPath = Utils.GetCulturePath(model_.Settings.UICulture, Constants.CommentsData_Date);

            if (string.IsNullOrEmpty(propertiesPath) || !File.Exists(propertiesPath))
            {
                return false;
            }

            // Unlike the comment loaders, the field is assigned before the success check, so after
            // a parse failure it holds whatever Deserialize returned, while ListTMADates stays
            // unchanged.
            tmaDates_ = Utils.Deserialize<ListPropertyGroupDate>(propertiesPath, out var ok);
            if (!ok)
            {
                ViewsHelper.ShowMessage(string.Format(MessagesRes.ModuleManagerForm_ErrorXml, Utils.GetDescription(typeof(DateData))));
                return false;
            }

            // Both conversions run before listGroupDate is exposed, so callers see dates already
            // converted to local form.
            tmaDates_.ConvertBeforeLoad();
            tmaDates_.ConvertDatesToLocal();
            ListTMADates = tmaDates_.listGroupDate;
            return true;
        }

        #endregion

        #endregion
    }
}
