/*
 * Fills the options dialog when it opens: it reads the model's saved settings into the controls,
 * then binds each grid to a list that the grid edits. OnInit calls InitWB before it reads
 * Settings, and every later step uses that cached settings field. For the dates, comments,
 * normalisation, mapping and formulas areas, each OpenXxx call decides whether a company tab or a
 * TC tab is shown: a false result removes the tab, and a true result inserts it and binds its
 * grid. The engagement list is copied into _allEngagements before InitListView and
 * UpdateActivaEngagement run, because both read that field. Any exception is logged and makes
 * OnInit return false.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Xml.Linq;
using System.Linq;
using System.ComponentModel;
using TeamMateVSTO.Localization;
using System.Drawing.Drawing2D;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Common
{
    public partial class OptionsForm : BaseForm
    {
        /// <summary>
        /// Returns true only if every step in the try block finishes. If any step throws, the
        /// controls filled so far keep their values, and the exception is logged.
        /// </summary>
        protected override bool OnInit()
        {
            try
            {
                // This runs first in the try block, so a failure here is logged like any other and
                // no control is filled.
                LoadTests();
                // InitWB runs before Settings is read, and the settings field cached next is the
                // source for every control below.
                model_.InitWB();
                settings = model_.Settings;

                // The short date pattern goes through DMY2ULC before it is put into the localized
                // prompt. The label therefore shows the converted pattern, not the raw
                // ShortDateFormat.
                dateFormatLabel.Text =
                    string.Format(MessagesRes.Options_Enter_dates, Model.Utils.DMY2ULC(Model.Utils.ShortDateFormat));
                #region Populate languages
                // The culture is selected only after this list is filled, further down. A saved
                // UICulture can match an item only if it is one of these entries.
                foreach ( var lang in model_.AvailableLang )
                {
                    cultureListBox.Items.Add(lang);
                }
                #endregion

                #region Populate earlier choices

                numberFormatTextBox.Text = settings.NumberFormat;
                customPercentResultTextBox.Text = settings.LargeFileCellsOver;
                defaultDatabaseFolderTextBox.Text = settings.DefaultDatabaseFolder;
                // Maps the stored integer to one of three radio buttons: 0 selects custom percent,
                // 1 selects over max, and any other value (2, -1, ...) selects never.
                if (settings.LargeFileEnabled == 0)
                    customPercentRadioButton.Checked = true;
                else if (settings.LargeFileEnabled == 1)
                    overMaxRadioButton.Checked = true;
                else
                    neverRadioButton.Checked = true;

                dateFormatTextBox.Text = settings.DateFormat;
                // The two row limits are numbers in settings. They are turned into text with
                // Utils.ToString rather than with the plain ToString used for the check interval
                // further down.
                cap1000000.Text = Model.Utils.ToString(settings.LimitRows);
                cap5000.Text = Model.Utils.ToString(settings.ReportMaxRows);
                currencyFormatTextBox.Text = settings.CurrencyFormat;
                preparerNameTextBox.Text = settings.PreparerName;
                headerTextBox.Text = settings.HeaderCompanyName;
                headerImageTextBox.Text = settings.HeaderImagePath;
                renameShowDetailsReportCheckBox.Checked = settings.RenameShowDetailsReport;
                sortColumnsCheckBox.Checked = settings.SortColumnOnDoubleClick;
                screenshotCheckBox.Checked = settings.AddScreenshot;
                chkForceDb.Checked = settings.ForceDb;
                defineColumns.Checked = settings.DefineColumns;

                // This overrides the ForceDb value loaded just above. When the database back end
                // cannot be used, the box is cleared and locked, whatever was saved.
                if (!Model.Utils.IsDbBackEndCanUse())
                {
                    chkForceDb.Checked = false;
                    chkForceDb.Enabled = false;
                }


                chkDefaultTMA.Checked = settings.SearchTMA;
                chkDefaultUser.Checked = settings.SearchUser;
                chkDefaultCompany.Checked = settings.SearchCompany;
                showQuickStatsCheckBox.Checked = settings.ShowQuickStats;

                chkCustomExcelTables.Checked = settings.DisplayExcelTables;
                chkTableOptions.Checked = settings.ShowAdvanced;
                chkUseValidation.Checked = settings.ShowValidation;
                chkAddinUndo.Checked = settings.UseAddinUndo;
                // All three conditions must hold. Because && short-circuits, HelperAddin.Installed
                // is read only after HelperAddinDetected and the undo history's Enabled flag have
                // both been found true.
                chkAddinUndo.Enabled = model_.HelperAddinDetected && Model.UndoHistory<Microsoft.Office.Interop.Excel.Range>.Instance.Enabled && model_.HelperAddin.Installed;

                //Disables the ability to turn on/off addin undo
                var panel = new Panel();
                // The panel is given the checkbox's location and size inside the same group box.
                // Its clicks are routed to chkAddinUndo_Click.
                useAddinUndoGroupBox.Controls.Add(panel);
                panel.Click += chkAddinUndo_Click;
                panel.Location = chkAddinUndo.Location;
                panel.Size = chkAddinUndo.Size;
                panel.BorderStyle = BorderStyle.FixedSingle;

                // Exactly one of the two radio buttons is checked. A false HeaderUseCompanyName
                // selects the watermark option.
                if (settings.HeaderUseCompanyName)
                    useCompanyName.Checked = true;
                else
                    useWatemark.Checked = true;

                // The handler is called directly with null sender and args, so the controls that
                // depend on the header choice match the loaded value. The handler must therefore
                // work without a real sender.
                OnUseCompanyNameRadioButtonCheckedChanged(null, null);

                // The grid works on a list built from Utils.Clone of settings.formulaItems, not on
                // settings.formulaItems itself. This differs from the comments list further down,
                // which is wrapped directly.
                _listFormulasItems = new BindingList<FormulaItem>(Model.Utils.Clone<List<FormulaItem>>(settings.formulaItems));
                bindingSourceFormulasItems.DataSource = _listFormulasItems;

                gvFormulas.AutoGenerateColumns = false;
                gvFormulas.DataSource = bindingSourceFormulasItems;

                // Image slot 2 is replaced only when a company icon exists. Otherwise the image
                // already in the list stays.
                if (Model.Utils.GetCompanyIconImage() != null)
                {
                    globalImageList.Images[2] = Model.Utils.GetCompanyIconImage();
                }

                #region Populate Settings From Company
                #region Dates Settings
                // Each company tab follows this rule: if OpenCompanyDates fails, the page is
                // removed if present; if it succeeds, the page is inserted at index 1 (just after
                // the first page) if absent. The Contains checks keep the page from being added
                // twice.
                if (!OpenCompanyDates())
                {
                    if (settingsTopRadTabStrip.TabPages.Contains(radTabStripPartCompanyDatesSettings))
                        settingsTopRadTabStrip.TabPages.Remove(radTabStripPartCompanyDatesSettings);
                }
                else
                {
                    if (!settingsTopRadTabStrip.TabPages.Contains(radTabStripPartCompanyDatesSettings))
                        settingsTopRadTabStrip.TabPages.Insert(1, radTabStripPartCompanyDatesSettings);

                    // BindingList wraps the list it is given without copying it. Edits in this
                    // grid therefore change inputCompanyConfiguration.listGroupDate directly.
                    _listDatesCompanyItems = new BindingList<PropertyGroupDate>(inputCompanyConfiguration.listGroupDate);
                    bindingSourceDatesCompany.DataSource = _listDatesCompanyItems;
                    dataGridViewDatesCompany.DataSource = bindingSourceDatesCompany;

                }

                if (!OpenTCDates())
                {
                    if (settingsTopRadTabStrip.TabPages.Contains(radTabStripPartTCDatesSettings))
                        settingsTopRadTabStrip.TabPages.Remove(radTabStripPartTCDatesSettings);
                }
                else
                {
                    // The shared tab goes before the last page, which is read before the insert.
                    // With four pages, lastTabIndex is 3 and the tab lands just ahead of the page that
                    // was last.
                    var lastTabIndex = settingsTopRadTabStrip.TabPages.Count - 1;
                    // The Contains check comes after lastTabIndex is read, so an already present
                    // tab is left where it is.
                    if (!settingsTopRadTabStrip.TabPages.Contains(radTabStripPartTCDatesSettings))
                        settingsTopRadTabStrip.TabPages.Insert(lastTabIndex, radTabStripPartTCDatesSettings);

                    // This grid also wraps the configuration's own listGroupDate, so row edits go
                    // straight into inputTCConfiguration.
                    _listDatesTCItems = new BindingList<PropertyGroupDate>(inputTCConfiguration.listGroupDate);
                    bindingSourceDatesTC.DataSource = _listDatesTCItems;
                    dataGridViewDatesTC.DataSource = bindingSourceDatesTC;
                }
                #endregion

                #region Comments Settings
                // The comments strip uses the same rule as the dates strip: the company words page
                // goes to index 1, and the TC words page goes before whatever is last.
                if (!OpenCompanyWords())
                {
                    if (commentTopRadTabStrip.TabPages.Contains(radTabStripPartCompanyWordsSettings))
                        commentTopRadTabStrip.TabPages.Remove(radTabStripPartCompanyWordsSettings);
                }
                else
                {
                    if (!commentTopRadTabStrip.TabPages.Contains(radTabStripPartCompanyWordsSettings))
                        commentTopRadTabStrip.TabPages.Insert(1, radTabStripPartCompanyWordsSettings);

                    // Both comment grids are bound straight to the configuration lists, without a
                    // clone, so edits change those lists in place.
                    _listCommentsCompanyItems = new BindingList<PropertyComments>(inputCompanyCommentsConfiguration.listComments);
                    bindingSourceCommentsCompany.DataSource = _listCommentsCompanyItems;
                    dataGridViewCommentsCompany.DataSource = bindingSourceCommentsCompany;
                }

                if (!OpenTCWords())
                {
                    if (commentTopRadTabStrip.TabPages.Contains(radTabStripPartTCWordsSettings))
                        commentTopRadTabStrip.TabPages.Remove(radTabStripPartTCWordsSettings);
                }
                else
                {
                    // As with the dates tabs, the count is read before the insert. With three
                    // pages, the TC page goes in at index 2, ahead of the page that was last.
                    var lastTabIndex = commentTopRadTabStrip.TabPages.Count - 1;
                    if (!commentTopRadTabStrip.TabPages.Contains(radTabStripPartTCWordsSettings))
                        commentTopRadTabStrip.TabPages.Insert(lastTabIndex, radTabStripPartTCWordsSettings);

                    _listCommentsTCItems = new BindingList<PropertyComments>(inputTCCommentsConfiguration.listComments);
                    bindingSourceCommentsTC.DataSource = _listCommentsTCItems;
                    dataGridViewCommentsTC.DataSource = bindingSourceCommentsTC;
                }
                #endregion

                #region Normalisation Settings
                if (!OpenCompanyNormalisation())
                {
                    if (normalizationTopRadTabStrip.TabPages.Contains(normalisationCompanyRadTabStripPart))
                        normalizationTopRadTabStrip.TabPages.Remove(normalisationCompanyRadTabStripPart);
                }
                else
                {
                    if (!normalizationTopRadTabStrip.TabPages.Contains(normalisationCompanyRadTabStripPart))
                        normalizationTopRadTabStrip.TabPages.Insert(1, normalisationCompanyRadTabStripPart);

                    // The normalisation grids are bound to clones of companyNormalisation and
                    // tmaNormalisation, unlike the dates and comments grids above, which edit
                    // their source lists in place.
                    _listNormalisationCompanyItems = new BindingList<PropertyNomalisation>(Model.Utils.Clone(companyNormalisation));
                    bindingSourceNormalisationCompany.DataSource = _listNormalisationCompanyItems;
                    dataGridViewNormalisationCompany.DataSource = bindingSourceNormalisationCompany;

                }

                if (!OpenTCNormalisation())
                {
                    if (normalizationTopRadTabStrip.TabPages.Contains(normalisationTCRadTabStripPart))
                        normalizationTopRadTabStrip.TabPages.Remove(normalisationTCRadTabStripPart);
                }
                else
                {
                    var lastTabIndex = normalizationTopRadTabStrip.TabPages.Count - 1;
                    if (!normalizationTopRadTabStrip.TabPages.Contains(normalisationTCRadTabStripPart))
                        normalizationTopRadTabStrip.TabPages.Insert(lastTabIndex, normalisationTCRadTabStripPart);

                    // The TC page is bound to a clone of tmaNormalisation, set up by
                    // OpenTCNormalisation.
                    _listNormalisationTCItems = new BindingList<PropertyNomalisation>(Model.Utils.Clone(tmaNormalisation));
                    bindingSourceNormalisationTC.DataSource = _listNormalisationTCItems;
                    dataGridViewNormalisationTC.DataSource = bindingSourceNormalisationTC;
                }
                #endregion

                #region Mapping Settings
                if (!OpenCompanyMapping())
                {
                    if (mappingTopRadTabStrip.TabPages.Contains(mappingCompanyRadTabStripPart))
                        mappingTopRadTabStrip.TabPages.Remove(mappingCompanyRadTabStripPart);
                }
                else
                {
                    if (!mappingTopRadTabStrip.TabPages.Contains(mappingCompanyRadTabStripPart))
                        mappingTopRadTabStrip.TabPages.Insert(1, mappingCompanyRadTabStripPart);

                    // The mapping rows use the same PropertyNomalisation type as normalisation,
                    // and are likewise built from clones of companyMappingLst and tmaMappingLst.
                    _listMappingCompanyItems = new BindingList<PropertyNomalisation>(Model.Utils.Clone(companyMappingLst));
                    bindingSourceMappingCompany.DataSource = _listMappingCompanyItems;
                    dataGridViewMappingCompany.DataSource = bindingSourceMappingCompany;
                }

                if (!OpenTCMapping())
                {
                    if (mappingTopRadTabStrip.TabPages.Contains(mappingTCRadTabStripPart))
                        mappingTopRadTabStrip.TabPages.Remove(mappingTCRadTabStripPart);
                }
                else
                {
                    var lastTabIndex = mappingTopRadTabStrip.TabPages.Count - 1;
                    if (!mappingTopRadTabStrip.TabPages.Contains(mappingTCRadTabStripPart))
                        mappingTopRadTabStrip.TabPages.Insert(lastTabIndex, mappingTCRadTabStripPart);

                    _listMappingTCItems = new BindingList<PropertyNomalisation>(Model.Utils.Clone(tmaMappingLst));
                    bindingSourceMappingTC.DataSource = _listMappingTCItems;
                    dataGridViewMappingTC.DataSource = bindingSourceMappingTC;

                }
                #endregion

                #region Formulas Settings
                // Here the true branch comes first, but the rule is the same as above: the company
                // formulas page goes to index 1 when available and is removed otherwise.
                if (OpenCompanyFormulas())
                {
                    if (!formulasPageView.TabPages.Contains(radPageViewPartCompanyFormulasConfigurations))
                        formulasPageView.TabPages.Insert(1, radPageViewPartCompanyFormulasConfigurations);

                    _listFormulasCompanyExportItems = new BindingList<FormulaItem>(formulasCompanyExportList.FormulaItems);
                    bindingSourceFormulasCompaniesExportList.DataSource = _listFormulasCompanyExportItems;
                    // Turning off AutoGenerateColumns before DataSource is set keeps the grid to
                    // its designer columns, so no column is added for each FormulaItem property.
                    gvFormulasCompanies.AutoGenerateColumns = false;
                    gvFormulasCompanies.DataSource = bindingSourceFormulasCompaniesExportList;
                }
                else
                {
                    if(formulasPageView.TabPages.Contains(radPageViewPartCompanyFormulasConfigurations))
                        formulasPageView.TabPages.Remove(radPageViewPartCompanyFormulasConfigurations);
                }

                if (OpenFormulas())
                {
                    // The count is taken before the insert, so the formulas page goes in ahead of
                    // the page that was last at that moment.
                    var lastTabIndex = formulasPageView.TabPages.Count - 1;
                    if (!formulasPageView.TabPages.Contains(radPageViewPartFormulasConfigurations))
                        formulasPageView.TabPages.Insert(lastTabIndex, radPageViewPartFormulasConfigurations);

                    // The export grid wraps formulasExportList.FormulaItems itself, so row edits
                    // change that list.
                    _listFormulasExportItems = new BindingList<FormulaItem>(formulasExportList.FormulaItems);
                    bindingSourceFormulasExportList.DataSource = _listFormulasExportItems;
                    gvFormulasExportList.AutoGenerateColumns = false;
                    gvFormulasExportList.DataSource = bindingSourceFormulasExportList;

                }
                else
                {
                    if(formulasPageView.TabPages.Contains(radPageViewPartFormulasConfigurations))
                        formulasPageView.TabPages.Remove(radPageViewPartFormulasConfigurations);
                }

                #endregion

                #endregion


                // Tab sizes are passed through DPIScaling so the tabs keep a 30 by 25 proportion
                // at any screen scaling.
                settingsTopRadTabStrip.ItemSize = new System.Drawing.Size(DPIScaling(30), DPIScaling(25));
                commentTopRadTabStrip.ItemSize = new System.Drawing.Size(DPIScaling(30), DPIScaling(25));
                normalizationTopRadTabStrip.ItemSize = new System.Drawing.Size(DPIScaling(30), DPIScaling(25));
                formulasPageView.ItemSize = new System.Drawing.Size(DPIScaling(30), DPIScaling(25));

                // The user date grid edits a clone of settings.groupDates. columnDate's
                // SelectedValue is bound to the same binding source, so it follows the current
                // row's Date property.
                _listBindingSource = new BindingList<PropertyGroupDate>(Model.Utils.Clone(settings.groupDates));
                userConfigDataGrid.AutoGenerateColumns = false;
                dataGridViewDatesTC.AutoGenerateColumns = false;
                dataGridViewDatesCompany.AutoGenerateColumns = false;
                columnDate.AutoGenerateColumns = false;
                bindingSourceDateConfig.DataSource = _listBindingSource;
                userConfigDataGrid.DataSource = bindingSourceDateConfig;
                columnDate.DataBindings.Add("SelectedValue", bindingSourceDateConfig, "Date");


                // Two controls share normalisationListsBindingSource. The target control's
                // SelectedValue follows the Target property of whichever normalisation row is
                // current.
                _listBindindSourceNormalisation = new BindingList<PropertyNomalisation>(Model.Utils.Clone(settings.groupNormalisation));
                normalisationGridView.AutoGenerateColumns = false;
                normalisationTargetGridView.AutoGenerateColumns = false;
                this.normalisationListsBindingSource.DataSource = _listBindindSourceNormalisation;
                normalisationGridView.DataSource = this.normalisationListsBindingSource;
                normalisationTargetGridView.DataBindings.Add("SelectedValue", this.normalisationListsBindingSource, "Target");

                // Mapping uses the same pairing: the lists grid and the target control share one
                // binding source, which is built on a clone of settings.groupMapping.
                _listBindingSourceMapping = new BindingList<PropertyNomalisation>(Model.Utils.Clone(settings.groupMapping));
                mappingListsGridView.AutoGenerateColumns = false;
                mappingTargetGridView.AutoGenerateColumns = false;
                mappingListsBindingSource.DataSource = _listBindingSourceMapping;
                mappingListsGridView.DataSource = mappingListsBindingSource;
                mappingTargetGridView.DataBindings.Add("SelectedValue", mappingListsBindingSource, "Target");

                // No clone here. Edits in the comments grid go straight into
                // settings.groupComments.listComments.
                _listBindingSourceComments = new BindingList<PropertyComments>(settings.groupComments.listComments);
                commentsConfigDataGridView.AutoGenerateColumns = false;
                
                bindingSourceCommentConfig.DataSource = _listBindingSourceComments;
                commentsConfigDataGridView.DataSource = bindingSourceCommentConfig;
                commentLabelColumn.AutoGenerateColumns = false;
                // commentLabelColumn's SelectedValue is bound to the Type property of the current
                // comment row.
                commentLabelColumn.DataBindings.Add("SelectedValue", bindingSourceCommentConfig, "Type"); 


                // The tests grid wraps _testsLibrary.TestLibraryItems directly, so row changes
                // land in that list.
                _listTestingItems = new BindingList<TestLibraryItem>(_testsLibrary.TestLibraryItems);
                dataGridViewTestsLibrary.AutoGenerateColumns = false;
                bindingSourceTestsLibrary.DataSource = _listTestingItems;
                dataGridViewTestsLibrary.DataSource = bindingSourceTestsLibrary;
                // The handler is called with nulls so the currency controls match the formats
                // loaded earlier.
                OnCurrencyOtherRadioButtonCheckedChanged(null, null);
                checkUpdatesGroupBox.Enabled = true;
                // An interval of 0 or less means the weekly check is off. For example, 4 checks
                // the box and shows "4", while 0 clears the box and leaves the text empty.
                var enabledWeeks = settings.CheckUpdateInterval > 0;
                chkbxCheckWeeksEnableCheckBox.Checked = enabledWeeks;
                // Any positive stored value counts as on for these two integration checks.
                chkbxCheckTM.Checked = settings.CheckTMIntegration > 0;
                chkbxCheckDC.Checked = settings.CheckDataConnectIntegration > 0;
                txtCheckInterval.Text = enabledWeeks ? settings.CheckUpdateInterval.ToString() : string.Empty;
                // The list box starts hidden. It becomes visible only in the case where some
                // checks are disabled.
                SheetChecksListBox.Items.AddRange(SheetCheckerForm.GetSheetChecks().ToArray());
                SheetChecksListBox.Visible = false;
                // DisableSheetChecker takes priority: when it is set, any names in
                // DisabledSheetCheckerTests are ignored here.
                if (settings.DisableSheetChecker)
                {
                    DisableSheetCheckerRadioButton.Checked = true;
                } else if (settings.DisabledSheetCheckerTests.Count > 0)
                {
                    EnableSheetTestsRadioButton.Checked = true;
                    SheetChecksListBox.Visible = true;
                    // A check in the list means that test is disabled. Each item's ToString is
                    // compared with the stored names, and items whose names are not stored stay
                    // unchecked.
                    for (int i = 0; i < SheetChecksListBox.Items.Count; i++)
                    {
                        SheetCheckBase test = (SheetCheckBase)SheetChecksListBox.Items[i];
                        if (settings.DisabledSheetCheckerTests.Contains(test.ToString()))
                        {
                            SheetChecksListBox.SetItemChecked(i, true);
                        }
                    }
                } else
                {
                    EnableSheetCheckerRadioButton.Checked = true;
                }
                #endregion
                cultureListBox.SelectedItem = settings.UICulture;
                // The large-file handler is called with nulls so the controls that depend on the
                // radio button chosen earlier are enabled or disabled to match.
                largeFileEnabledOverRadioButton_CheckedChanged(null, null);
                // The list is cleared before it is refilled, so calling OnInit again does not add
                // the model's engagements twice.
                _allEngagements.Clear();
                _allEngagements.AddRange(model_.Engagements);
                _activeEngagement = model_.ActiveEngagement;
                InitListView(_activeEngagement);
                UpdateActivaEngagement();
                UpdateControl();

                // This comes after the group box was enabled above, so the configuration block has
                // the final say.
                if (settings.Config.BlockCheckForUpdates)
                {
                    checkUpdatesGroupBox.Enabled = false;
                }

                return true;
            }
            catch (Exception exc)
            {
                // The exception is logged with context. The false result reports that the form
                // could not be set up.
                EventLogHelper.LogException(exc, "While initializing options", null);
                return false;
            }
        }

        /// <summary>
        /// Shows the active engagement's name only when that exact object is in _allEngagements.
        /// Otherwise the label is blank.
        /// </summary>
        private void UpdateActivaEngagement()
        {
            activeEngagement.Text = _allEngagements.Contains(_activeEngagement) ? _activeEngagement.Name : string.Empty;
        }

        /// <summary>
        /// The grid wraps _allEngagements in list order, so pos is the row index of each item. The
        /// comparison uses ==, which for an interface type is reference identity.
        /// </summary>
        private void InitListView(IEngagementData selectedData)
        {
            _bindingSourceEg = new BindingList<IEngagementData>(_allEngagements);
            userConfigDataGrid.AutoGenerateColumns = false;
            dataGridViewCurentEngagements.AutoGenerateColumns = false;
            engagementsBindingSource.DataSource = _bindingSourceEg;
            dataGridViewCurentEngagements.DataSource = engagementsBindingSource;
            //Highlight the line referring to selectedData, you MUST loop over all elements of _allEngagement because
            //some clients have two links on the same TM data.
            dataGridViewCurentEngagements.ClearSelection();
            var pos = 0;
            foreach (var item in _allEngagements)
            {
                if (selectedData == item)
                {
                    dataGridViewCurentEngagements.Rows[pos].Selected = true;
                }
                pos++;
            }
            // If nothing matched, for example when selectedData is not among three engagements,
            // row 0 is selected. An empty grid gets no selection.
            if (dataGridViewCurentEngagements.Rows.Count > 0 && dataGridViewCurentEngagements.SelectedCells.Count == 0)
                dataGridViewCurentEngagements.Rows[0].Selected = true;
        }
    }
}
