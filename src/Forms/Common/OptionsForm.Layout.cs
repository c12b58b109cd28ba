/*
 * Builds the options dialog entirely in code. InitializeComponent creates a main tab control with
 * one page per subject and fills each page with labels, text boxes, grids and buttons. Flow places
 * every control at its parent's next free spot and keeps a cursor per parent in flow_. Page,
 * ListTabs, Detail and AddButton wrap the steps that repeat across pages. The constructor sets
 * listOfEngagement before InitializeComponent runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Common
{
    /// <summary>
    /// The form's start and controls. Each control the other parts
    /// use is created once; where the parts read one control under two names (the older readable
    /// name and the newer one), both fields get the same control. The layout is plain: one tab page
    /// per subject, the controls flowing left to right and top to bottom. The lists of dates,
    /// comments, normalisation, mapping and formulas each have user, company and shared (TMA)
    /// pages, told apart by their Tag as UpdateControl reads it.
    /// </summary>
    public partial class OptionsForm
    {
        /// <summary>
        /// Per-parent cursor for Flow: X is the next free left edge, and Y packs the current row's
        /// tallest height into its high 16 bits and the row's top into its low 16 bits.
        /// </summary>
        private readonly Dictionary<Control, Point> flow_ = new Dictionary<Control, Point>();

        public OptionsForm()
        {
            listOfEngagement = new List<IEngagementData>();
            InitializeComponent();
        }

        /// <summary>
        /// Places the control at its parent's next free spot (a new row when the row is full or
        /// when asked) and adds it there.
        /// </summary>
        private T Flow<T>(Control parent, T control, int width, int height, string text = null, bool newRow = false) where T : Control
        {
            Point at;
            if (!flow_.TryGetValue(parent, out at))
            {
                // A parent's first control starts 6 pixels in, and a group box starts at 18 so the
                // control clears the caption.
                at = new Point(6, parent is GroupBox ? 18 : 6);
            }
            int rowHeight = at.Y >> 16;
            int y = at.Y & 0xFFFF;
            // The at.X > 6 test stops a control that begins a row from wrapping, even when it is
            // wider than the parent.
            if (newRow || (at.X > 6 && at.X + width > parent.Width - 6))
            {
                at.X = 6;
                // Example: after a 20-high row whose top is 6, a wrap gives y = 6 + 20 + 6 = 32.
                y += rowHeight + 6;
                rowHeight = 0;
            }
            control.Location = new Point(at.X, y);
            control.Size = new Size(width, height);
            if (text != null)
            {
                control.Text = text;
            }
            parent.Controls.Add(control);
            // Example: a 150×20 control placed at (6, 6) leaves X = 162 and Y = (20 << 16) | 6.
            flow_[parent] = new Point(at.X + width + 6, (Math.Max(rowHeight, height) << 16) | y);
            return control;
        }

        private TabPage Page(TabControl tabControl, string text, string tag = null)
        {
            return Page(tabControl, new TabPage(), text, tag);
        }

        private TabPage Page(TabControl tabControl, TabPage page, string text, string tag = null)
        {
            page.Text = text;
            page.Tag = tag;
            // The page is sized 8 pixels narrower and 26 shorter than its tab control so it fits
            // inside it.
            page.Size = new Size(tabControl.Width - 8, tabControl.Height - 26);
            tabControl.TabPages.Add(page);
            return page;
        }

        private static T Fill<T>(Control parent, T control) where T : Control
        {
            control.Dock = DockStyle.Fill;
            parent.Controls.Add(control);
            return control;
        }

        private Button AddButton(Control parent, string text, EventHandler click, Control field = null)
        {
            // When the field already holds a button, that same button is laid out and wired, so
            // the field and the returned reference are one control.
            Button button = field as Button ?? new Button();
            Flow(parent, button, 120, 25, text);
            button.Click += click;
            return button;
        }

        /// <summary>
        /// The user, company and shared pages of one list, each holding its grid.
        /// </summary>
        private TabControl ListTabs(Control parent, TabControl tabs, TabPage user, DataGridView userGrid, TabPage company, DataGridView companyGrid, TabPage tma, DataGridView tmaGrid)
        {
            Flow(parent, tabs, 370, 250);
            Fill(Page(tabs, user, "User", "USER"), userGrid);
            Fill(Page(tabs, company, "Company", "COMPANY"), companyGrid);
            Fill(Page(tabs, tma, "TMA", "TMA"), tmaGrid);
            foreach (DataGridView grid in new[] { userGrid, companyGrid, tmaGrid })
            {
                // Each of the three list grids shows a single Name column bound to GroupName.
                Detail(grid, "GroupName", "Name");
            }
            return tabs;
        }

        private static DataGridView Detail(DataGridView grid, string property, string header)
        {
            // AutoGenerateColumns is off, so a bound source adds no columns of its own. Each call
            // appends one filling column, so Detail(Detail(...)) gives two.
            grid.AllowUserToAddRows = false;
            grid.AutoGenerateColumns = false;
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            return grid;
        }

        /// <summary>
        /// Pages are added in tab order, and the OK and Cancel buttons sit below the main tab
        /// control.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            SuspendLayout();
            ClientSize = new Size(820, 580);

            var mainTabControl = new TabControl { Location = new Point(8, 8), Size = new Size(804, 526) };
            Controls.Add(mainTabControl);

            #region General
            var generalPage = Page(mainTabControl, "General");
            Flow(generalPage, new Label(), 150, 20, "Language");
            cultureListBox = Flow(generalPage, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 200, 21);
            dateFormatLabel = Flow(generalPage, new Label(), 240, 20, "Date format", true);
            dateFormatTextBox = Flow(generalPage, new TextBox(), 200, 20);
            Flow(generalPage, new Label(), 240, 20, "Number format", true);
            numberFormatTextBox = Flow(generalPage, new TextBox(), 200, 20);
            Flow(generalPage, new Label(), 240, 20, "Currency format", true);
            currencyFormatTextBox = Flow(generalPage, new TextBox(), 200, 20);
            Flow(generalPage, new Label(), 240, 20, "Limit rows", true);
            cap1000000 = Flow(generalPage, new OwnTextBox(), 200, 20);
            Flow(generalPage, new Label(), 240, 20, "Report limit rows", true);
            cap5000 = Flow(generalPage, new OwnTextBox(), 200, 20);
            Flow(generalPage, new Label(), 240, 20, "Default database folder", true);
            defaultDatabaseFolderTextBox = databaseFolderTextBox = Flow(generalPage, new TextBox(), 300, 20);
            AddButton(generalPage, "Browse...", browseDatabaseFolderButton_Click);

            var largeFileGroupBox = Flow(generalPage, new GroupBox(), 380, 110, "Large files", true);
            customPercentRadioButton = Flow(largeFileGroupBox, new RadioButton(), 170, 22, "Custom percent");
            customPercentResultTextBox = largeFileCellsTextBox = Flow(largeFileGroupBox, new TextBox(), 100, 20);
            customPercentResultTextBox.TextChanged += largeFileCellsTextBox_TextChanged;
            overMaxRadioButton = Flow(largeFileGroupBox, new RadioButton(), 170, 22, "Over max", true);
            neverRadioButton = Flow(largeFileGroupBox, new RadioButton(), 170, 22, "Never");
            largeFileCellsOverCheckBox = Flow(largeFileGroupBox, new CheckBox(), 250, 22, "Check cells over", true);
            largeFileCellsOverCheckBox.CheckedChanged += largeFileEnabledOverRadioButton_CheckedChanged;

            useAddinUndoGroupBox = Flow(generalPage, new GroupBox(), 380, 110, "Use add-in undo");
            chkAddinUndo = addinUndoCheckBox = Flow(useAddinUndoGroupBox, new CheckBox(), 250, 22, "Add-in undo");
            chkAddinUndo.CheckedChanged += chkAddinUndo_CheckedChanged;

            renameShowDetailsReportCheckBox = Flow(generalPage, new CheckBox(), 250, 22, "Rename show details report", true);
            sortColumnsCheckBox = Flow(generalPage, new CheckBox(), 250, 22, "Sort columns");
            screenshotCheckBox = Flow(generalPage, new CheckBox(), 250, 22, "Screenshot");
            chkForceDb = Flow(generalPage, new CheckBox(), 250, 22, "Force database");
            defineColumns = Flow(generalPage, new CheckBox(), 250, 22, "Define columns");
            showQuickStatsCheckBox = Flow(generalPage, new CheckBox(), 250, 22, "Show quick stats");
            chkCustomExcelTables = Flow(generalPage, new CheckBox(), 250, 22, "Custom Excel tables");
            chkTableOptions = Flow(generalPage, new CheckBox(), 250, 22, "Table options");
            chkUseValidation = Flow(generalPage, new CheckBox(), 250, 22, "Use validation");
            #endregion

            #region Header
            var headerPage = Page(mainTabControl, "Header");
            useCompanyName = Flow(headerPage, new RadioButton(), 200, 22, "Use company name");
            useCompanyName.CheckedChanged += OnUseCompanyNameRadioButtonCheckedChanged;
            headerTextBox = Flow(headerPage, new TextBox(), 300, 20);
            useWatemark = Flow(headerPage, new RadioButton(), 200, 22, "Use watermark", true);
            headerImageTextBox = Flow(headerPage, new TextBox(), 300, 20);
            AddButton(headerPage, "Browse...", OnBrowseImageFileButtonClick);
            Flow(headerPage, new Label(), 200, 20, "Preparer name", true);
            preparerNameTextBox = Flow(headerPage, new TextBox(), 300, 20);
            #endregion

            #region Dates
            var datesPage = Page(mainTabControl, "Dates");
            bindingSourceDateConfig = userDatesBindingSource = new BindingSource(components);
            bindingSourceDatesCompany = companyDatesBindingSource = new BindingSource(components);
            bindingSourceDatesTC = tmaDatesBindingSource = new BindingSource(components);
            tabControl = datesTabControl = settingsTopRadTabStrip = new TabControl();
            ListTabs(datesPage, settingsTopRadTabStrip,
                tabSettings = userDatesTabPage = new TabPage(), groupDatesGridView_ = userDatesGridView = userConfigDataGrid = new OwnDataGridView(),
                radTabStripPartCompanyDatesSettings = new TabPage(), companyDatesGridView = dataGridViewDatesCompany = new OwnDataGridView(),
                radTabStripPartTCDatesSettings = new TabPage(), tmaDatesGridView = dataGridViewDatesTC = new OwnDataGridView());
            settingsTopRadTabStrip.SelectedIndexChanged += tabControlDates_SelectedIndexChanged;
            settingsTopRadTabStrip.TabIndexChanged += tabControlDates_TabIndexChanged;
            dgv_column = dateValuesGridView = Flow(datesPage, Detail(new OwnDataGridView(), "Name", "Date"), 370, 250);
            columnDate = new DataGridView();
            Flow(datesPage, new Label(), 80, 20, "Name", true);
            dateNameTextBox_ = Flow(datesPage, new TextBox(), 150, 20);
            Flow(datesPage, new Label(), 80, 20, "Dates");
            dateValuesTextBox_ = Flow(datesPage, new TextBox(), 250, 20);
            newDateListButton = AddButton(datesPage, "New list", newListbutton_Click);
            importDatesButton = AddButton(datesPage, "Import", ImportButton_Click);
            addDateButton = AddButton(datesPage, "Add date", OnAddDateButtonClick);
            importDatesFromRangeButton = AddButton(datesPage, "Import from range", importDateFromRangebutton__Click);
            removeDateListButton = AddButton(datesPage, "Remove list", RemoveButton_Click);
            exportDatesButton = AddButton(datesPage, "Export", ExportButton_Click);
            renameDateListButton = AddButton(datesPage, "Rename", renameDateButton__Click);
            AddButton(datesPage, "Remove date", OnRemoveDateButtonClick);
            AddButton(datesPage, "Duplicate", duplicateDateListButton_Click);
            #endregion

            #region Comments
            var commentsPage = Page(mainTabControl, "Comments");
            bindingSourceCommentConfig = userCommentsBindingSource = new BindingSource(components);
            bindingSourceCommentsCompany = companyCommentsBindingSource = new BindingSource(components);
            bindingSourceCommentsTC = tmaCommentsBindingSource = new BindingSource(components);
            commentsTabControl = commentTopRadTabStrip = new TabControl();
            ListTabs(commentsPage, commentTopRadTabStrip,
                userCommentsTabPage = new TabPage(), commentsConfigDataGridView = userCommentsGridView = new OwnDataGridView(),
                radTabStripPartCompanyWordsSettings = new TabPage(), dataGridViewCommentsCompany = companyCommentsGridView = new OwnDataGridView(),
                radTabStripPartTCWordsSettings = new TabPage(), dataGridViewCommentsTC = tmaCommentsGridView = new OwnDataGridView());
            commentTopRadTabStrip.SelectedIndexChanged += tabUserComapnyTMAComments_SelectedIndexChanged;
            wordsDataGridView_ = standardWordsListBox_ = wordsGridView = Flow(commentsPage, new OwnDataGridView { AllowUserToAddRows = false }, 370, 250);
            wordsGridView.CellFormatting += wordsListBox__CellFormatting;
            commentLabelColumn = new DataGridView();
            Flow(commentsPage, new Label(), 80, 20, "Word", true);
            wordTextBox_ = Flow(commentsPage, new TextBox(), 250, 20);
            wordTextBox_.Leave += OnWordTextBoxLeave;
            newCommentListButton = AddButton(commentsPage, "New list", addNewListbutton_Click);
            importCommentsButton = AddButton(commentsPage, "Import", ImportListbutton_Click);
            removeCommentListButton = AddButton(commentsPage, "Remove list", RemoveSelListbutton_Click);
            addWordButton = AddButton(commentsPage, "Add word", OnAddWordButtonClick);
            removeWordButton = AddButton(commentsPage, "Remove word", OnRemoveWordButtonClick);
            exportCommentsButton = AddButton(commentsPage, "Export", exportSelListButton_Click);
            renameCommentListButton = AddButton(commentsPage, "Rename", renameWordButton__Click);
            AddButton(commentsPage, "Clear all", OnClearAllButtonClick);
            AddButton(commentsPage, "Import from range", importRangeButton_Click);
            AddButton(commentsPage, "Duplicate", duplicateWordButton__Click);
            #endregion

            #region Normalisation
            var normalisationPage = Page(mainTabControl, "Normalisation");
            normalisationListsBindingSource = userNormalisationBindingSource = new BindingSource(components);
            bindingSourceNormalisationCompany = companyNormalisationBindingSource = new BindingSource(components);
            bindingSourceNormalisationTC = tmaNormalisationBindingSource = new BindingSource(components);
            normalisationTabControl = normalizationTopRadTabStrip = new TabControl();
            ListTabs(normalisationPage, normalizationTopRadTabStrip,
                userNormalisationTabPage = new TabPage(), normalisationGridView = userNormalisationGridView = new OwnDataGridView(),
                normalisationCompanyRadTabStripPart = new TabPage(), dataGridViewNormalisationCompany = companyNormalisationGridView = new OwnDataGridView(),
                normalisationTCRadTabStripPart = new TabPage(), dataGridViewNormalisationTC = tmaNormalisationGridView = new OwnDataGridView());
            normalizationTopRadTabStrip.SelectedIndexChanged += tabUCTNormalize_SelectedIndexChanged;
            normaliseListRulesDataGridView_ = normalisationRulesGridView = Flow(normalisationPage, Detail(Detail(new OwnDataGridView(), "Name", "Find"), "Value", "Replace"), 370, 250);
            normalisationRulesGridView.DataSourceChanged += NormaliseListRulesDataGridView__DataSourceChanged;
            normalisationTargetGridView = new DataGridView();
            Flow(normalisationPage, new Label(), 80, 20, "Find", true);
            normaliseFindTextBox = Flow(normalisationPage, new TextBox(), 150, 20);
            Flow(normalisationPage, new Label(), 80, 20, "Replace");
            normaliseReplaceTextBox = Flow(normalisationPage, new TextBox(), 150, 20);
            newNormalisationListButton = AddButton(normalisationPage, "New list", NormaliseCreateListButton__Click);
            importNormalisationButton = AddButton(normalisationPage, "Import", NormaliseImportButton__Click);
            removeNormalisationListButton = AddButton(normalisationPage, "Remove list", NormaliseRemoveListButton__Click);
            exportNormalisationButton = AddButton(normalisationPage, "Export", NormaliseExportListButton__Click);
            renameNormalisationListButton = AddButton(normalisationPage, "Rename", renameNormButton__Click);
            AddButton(normalisationPage, "Add rule", NormaliseAddRuleButton__Click);
            AddButton(normalisationPage, "Remove rule", NormaliseRemoveRuleButton__Click);
            AddButton(normalisationPage, "Import from range", importFromRangeNormalisationButton__Click);
            AddButton(normalisationPage, "Add standard", NormaliseAddStandardButton__Click);
            AddButton(normalisationPage, "Duplicate", btnDuplicateNormalize_Click);
            #endregion

            #region Mapping
            var mappingPage = Page(mainTabControl, "Mapping");
            mappingListsBindingSource = userMappingBindingSource = new BindingSource(components);
            bindingSourceMappingCompany = companyMappingBindingSource = new BindingSource(components);
            bindingSourceMappingTC = tmaMappingBindingSource = new BindingSource(components);
            mappingTabControl = mappingTopRadTabStrip = new TabControl();
            ListTabs(mappingPage, mappingTopRadTabStrip,
                userMappingTabPage = new TabPage(), mappingListsGridView = userMappingGridView = new OwnDataGridView(),
                mappingCompanyRadTabStripPart = new TabPage(), dataGridViewMappingCompany = companyMappingGridView = new OwnDataGridView(),
                mappingTCRadTabStripPart = new TabPage(), dataGridViewMappingTC = tmaMappingGridView = new OwnDataGridView());
            mappingTopRadTabStrip.SelectedIndexChanged += tabUCTMapping_SelectedIndexChanged_1;
            mappingRulesGridView = Flow(mappingPage, Detail(Detail(new OwnDataGridView(), "Name", "From"), "Value", "To"), 370, 250);
            mappingTargetGridView = new DataGridView();
            Flow(mappingPage, new Label(), 80, 20, "From", true);
            mappingFromTextBox = Flow(mappingPage, new TextBox(), 150, 20);
            Flow(mappingPage, new Label(), 80, 20, "To");
            mappingToTextBox = Flow(mappingPage, new TextBox(), 150, 20);
            newMappingListButton = AddButton(mappingPage, "New list", MappingCreateListButton__Click);
            importMappingButton = AddButton(mappingPage, "Import", MappingImportButton__Click);
            removeMappingListButton = AddButton(mappingPage, "Remove list", MappingRemoveListButton__Click);
            exportMappingButton = AddButton(mappingPage, "Export", MappingExportListButton__Click);
            renameMappingListButton = AddButton(mappingPage, "Rename", renameMappingButton__Click);
            AddButton(mappingPage, "Add rule", MappingAddRuleButton__Click);
            AddButton(mappingPage, "Remove rule", MappingRemoveRuleButton__Click);
            AddButton(mappingPage, "Import from range", importFromRangeMappingButton__Click);
            AddButton(mappingPage, "Duplicate", btnDuplicateMapping_Click);
            #endregion

            #region Formulas
            var formulasPage = Page(mainTabControl, "Formulas");
            bindingSourceFormulasItems = new BindingSource(components);
            bindingSourceFormulasCompaniesExportList = new BindingSource(components);
            bindingSourceFormulasExportList = new BindingSource(components);
            tabControl_ = formulasTabControl = formulasPageView = new TabControl();
            Flow(formulasPage, formulasPageView, 760, 300);
            formulaGridView_ = userFormulasGridView = gvFormulas = Fill(Page(formulasPageView, formulaPage_ = userFormulasTabPage = new TabPage(), "User", "USER"), new OwnDataGridView());
            standardFormulaGridView_ = companyFormulasGridView = gvFormulasCompanies = Fill(Page(formulasPageView, radPageViewPartCompanyFormulasConfigurations = new TabPage(), "Company", "COMPANY"), new OwnDataGridView());
            tmaFormulaGridView_ = tmaFormulasGridView = gvFormulasExportList = Fill(Page(formulasPageView, radPageViewPartFormulasConfigurations = new TabPage(), "TMA", "TMA"), new OwnDataGridView());
            foreach (DataGridView grid in new[] { gvFormulas, gvFormulasCompanies, gvFormulasExportList })
            {
                Detail(Detail(grid, "Name", "Name"), "Formula", "Formula");
            }
            formulasPageView.SelectedIndexChanged += tabFormulaControl_SelectedIndexChanged;
            gvFormulas.SelectionChanged += formulaGridView__SelectionChanged;
            gvFormulas.CellContentClick += formulaGridView__CellContentClick;
            addFormulaButton = AddButton(formulasPage, "Add", addFormulaButton__Click);
            importFormulaButton = AddButton(formulasPage, "Import", importFormulaButton__Click);
            modifyFormulaButton_ = AddButton(formulasPage, "Modify", modifyFormulaButton_Click);
            AddButton(formulasPage, "Remove", removeFormulaButton__Click);
            AddButton(formulasPage, "Export", exportFormulaButton__Click);
            AddButton(formulasPage, "Add standard", addStdFormulaButton__Click);
            AddButton(formulasPage, "Duplicate", duplicateFormulaButton__Click);
            #endregion

            #region Test library
            var testsPage = Page(mainTabControl, "Test library");
            bindingSourceTestsLibrary = new BindingSource(components);
            dataGridViewTestsLibrary = testsGridView = Flow(testsPage, Detail(new OwnDataGridView(), "Name", "Test"), 760, 300);
            chkDefaultTMA = Flow(testsPage, new CheckBox(), 180, 22, "Search TMA", true);
            chkDefaultTMA.CheckedChanged += testLibarySearchTMACheckBox__CheckedChanged;
            chkDefaultUser = Flow(testsPage, new CheckBox(), 180, 22, "Search user");
            chkDefaultUser.CheckedChanged += testLibarySearchUserCheckBox__CheckedChanged;
            chkDefaultCompany = Flow(testsPage, new CheckBox(), 180, 22, "Search company");
            chkDefaultCompany.CheckedChanged += testLibarySearchCompanyCheckBox__CheckedChanged;
            Flow(testsPage, new Label(), 1, 1, null, true);
            AddButton(testsPage, "Add test", addTestbutton__Click);
            AddButton(testsPage, "Modify test", modifyTestButton__Click);
            AddButton(testsPage, "Remove test", remoeTestButton__Click);
            AddButton(testsPage, "Import tests", importTestButton__Click);
            AddButton(testsPage, "Export tests", exportTestsButton__Click);
            #endregion

            #region Engagements
            var engagementsPage = Page(mainTabControl, "Engagements");
            engagementsBindingSource = new BindingSource(components);
            dataGridViewCurentEngagements = engagementsGridView = Flow(engagementsPage, Detail(new OwnDataGridView(), "Name", "Engagement"), 760, 300);
            dataGridViewCurentEngagements.AllowUserToAddRows = false;
            Flow(engagementsPage, new Label(), 150, 20, "Active engagement", true);
            activeEngagement = Flow(engagementsPage, new Label(), 400, 20);
            Flow(engagementsPage, new Label(), 1, 1, null, true);
            AddButton(engagementsPage, "Add", addButton__Click);
            AddButton(engagementsPage, "Modify", modifyButton__Click);
            AddButton(engagementsPage, "Remove", removeButton__Click);
            AddButton(engagementsPage, "Select engagement", selectEngagementButton__Click);
            AddButton(engagementsPage, "Deselect engagement", deselectEngagementButton__Click);
            #endregion

            #region Updates and sheet checks
            var updatesPage = Page(mainTabControl, "Updates");
            checkUpdatesGroupBox = Flow(updatesPage, new GroupBox(), 760, 110, "Check updates");
            chkbxCheckWeeksEnableCheckBox = Flow(checkUpdatesGroupBox, new CheckBox(), 250, 22, "Check every (days)");
            chkbxCheckWeeksEnableCheckBox.CheckedChanged += OnCheckForUpdatesCheckBoxCheckedChanged;
            txtCheckInterval = Flow(checkUpdatesGroupBox, new TextBox(), 80, 20);
            txtCheckInterval.TextChanged += OnAutoUpdateDaysTextBoxTextChanged;
            AddButton(checkUpdatesGroupBox, "Check for updates", OnCheckForUpdatesButtonClick);
            chkbxCheckTM = Flow(checkUpdatesGroupBox, new CheckBox(), 250, 22, "Check TM integration", true);
            chkbxCheckDC = Flow(checkUpdatesGroupBox, new CheckBox(), 250, 22, "Check Data Connect integration");
            var sheetCheckerGroupBox = Flow(updatesPage, new GroupBox(), 760, 280, "Sheet checker", true);
            EnableSheetCheckerRadioButton = Flow(sheetCheckerGroupBox, new RadioButton(), 220, 22, "Enable sheet checker");
            DisableSheetCheckerRadioButton = Flow(sheetCheckerGroupBox, new RadioButton(), 220, 22, "Disable sheet checker");
            EnableSheetTestsRadioButton = Flow(sheetCheckerGroupBox, new RadioButton(), 220, 22, "Disable specific tests");
            EnableSheetTestsRadioButton.CheckedChanged += OnSheetCheckDisableSpecificRadioButtonCheckedChanged;
            SheetChecksListBox = Flow(sheetCheckerGroupBox, new CheckedListBox { CheckOnClick = true }, 740, 220, null, true);
            #endregion

            globalImageList = new ImageList(components);
            for (int i = 0; i < 3; i++)
            {
                globalImageList.Images.Add(new Bitmap(16, 16));
            }

            var okButton = new Button { Text = "OK", Location = new Point(656, 545), Size = new Size(75, 25) };
            okButton.Click += OnOkButtonClick;
            var cancelButton = new Button { Text = "Cancel", Location = new Point(737, 545), Size = new Size(75, 25), DialogResult = DialogResult.Cancel };
            cancelButton.Click += cancelButton__Click;
            Controls.Add(okButton);
            Controls.Add(cancelButton);
            AcceptButton = okButton;
            CancelButton = cancelButton;

            AutoScaleMode = AutoScaleMode.Font;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "OptionsForm";
            Text = "Options";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
