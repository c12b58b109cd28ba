/*
 * Gives the options form's other parts second names for its lists, settings and controls, and
 * declares the grids, tabs, buttons and binding sources they use. Members written with => are
 * read-only views of another member. Members with get and set read and write that member. Several
 * names often reach the same storage: formulasToExport is reached through dataSourceList_,
 * userFormulas, formulas and _listFormulasItems. Replacing a list through any setter therefore
 * changes what every other alias of it returns. A plain field here is separate storage, even where
 * its name is close to an alias.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms.Common
{
    /// <summary>
    /// The members that the form's other parts read under a second name, and the ones whose
    /// declaration is lost.
    /// </summary>
    public partial class OptionsForm
    {
        /// <summary>
        /// Read-only view of the field declared further down. groupMapping returns the same list,
        /// so an edit of its contents through either name is seen by both. Only an assignment to
        /// _listBindingSourceMapping replaces the list.
        /// </summary>
        private BindingList<PropertyNomalisation> userMappingLists => _listBindingSourceMapping;
        private DataGridView userMappingGridView;
        private TabControl mappingTabControl;
        private TabPage userMappingTabPage;
        private DataGridView companyMappingGridView;
        private DataGridView tmaMappingGridView;
        private DataGridView formulaGridView_;
        private bool rereadAll;
        /// <summary>
        /// Same list as userFormulas, formulas and _listFormulasItems; of these, only
        /// _listFormulasItems can replace it.
        /// </summary>
        private BindingList<FormulaItem> dataSourceList_ => formulasToExport;
        /// <summary>
        /// A field of its own, separate from tabControl further down.
        /// </summary>
        private TabControl tabControl_;
        private TabPage formulaPage_;
        private DataGridView tmaFormulaGridView_;
        private DataGridView standardFormulaGridView_;
        private Button modifyFormulaButton_;
        /// <summary>
        /// Read-only; tmaFormulaExport and companyFormulaExport read and write different members
        /// (formulasTMAExportList and formulasCOExportList), so the three exports are kept apart.
        /// </summary>
        private FormulaExport formulaExport => formulasExportList;
        private DataGridView normaliseListRulesDataGridView_;
        private DataGridView standardWordsListBox_;
        /// <summary>
        /// Same list as comments; both read _listBindingSourceComments, which has no setter alias.
        /// </summary>
        private BindingList<PropertyComments> userCommentGroups => _listBindingSourceComments;
        private OwnDataGridView userCommentsGridView;
        private TabControl commentsTabControl;
        private TabPage userCommentsTabPage;
        private TabControl datesTabControl;
        /// <summary>
        /// The list buttons are typed Control, so any control can be assigned to them; only Control
        /// members can be used on them without a cast.
        /// </summary>
        private Control newDateListButton;
        private Control importDatesButton;
        private Control addDateButton;
        private Control importDatesFromRangeButton;
        private Control removeDateListButton;
        private Control exportDatesButton;
        private Control renameDateListButton;
        private DataGridView userDatesGridView;
        private Control newCommentListButton;
        private Control importCommentsButton;
        private Control removeCommentListButton;
        private Control addWordButton;
        private Control removeWordButton;
        private Control exportCommentsButton;
        private Control renameCommentListButton;
        private TabControl normalisationTabControl;
        private Control newNormalisationListButton;
        private Control importNormalisationButton;
        private Control removeNormalisationListButton;
        private Control exportNormalisationButton;
        private Control renameNormalisationListButton;
        private DataGridView userNormalisationGridView;
        private Control newMappingListButton;
        private Control importMappingButton;
        private Control removeMappingListButton;
        private Control exportMappingButton;
        private Control renameMappingListButton;
        private TabControl formulasTabControl;
        private Control addFormulaButton;
        private Control importFormulaButton;
        private DataGridView wordsGridView;
        private BindingSource userCommentsBindingSource;
        private OwnDataGridView companyCommentsGridView;
        private OwnDataGridView tmaCommentsGridView;
        private Control templateControl;
        private TextBox largeFileCellsTextBox;
        private CheckBox largeFileCellsOverCheckBox;
        /// <summary>
        /// Same list as _allEngagements and engagements_; none of them has a setter, so the list
        /// can be changed in place but not replaced through them.
        /// </summary>
        private List<IEngagementData> engagementsList_ => listOfEngagement;
        /// <summary>
        /// Reads and writes selectedEngagement, as _activeEngagement does; activeEngagement_ reads
        /// the same value. activeEngagement, without the underscore, is a Label and is not tied to
        /// it.
        /// </summary>
        private IEngagementData selectedEngagement_ { get => selectedEngagement; set => selectedEngagement = value; }
        private DataGridView engagementsGridView;
        /// <summary>
        /// Same list as groupNormalation; the backing field _listBindindSourceNormalisation is
        /// declared in this part.
        /// </summary>
        private BindingList<PropertyNomalisation> userNormalisationLists => _listBindindSourceNormalisation;
        private TabPage userNormalisationTabPage;
        /// <summary>
        /// Writes companyWordsGroup, which inputCompanyConfiguration returns. An assignment here
        /// changes what that read-only name gives.
        /// </summary>
        private ListPropertyGroupDate companyDateGroups { get => companyWordsGroup; set => companyWordsGroup = value; }
        /// <summary>
        /// tmaNormalisationGroup and companyNormalisationGroup are separate from CoNormalisation
        /// and TmaNormalisation, the binding lists behind _listNormalisationCompanyItems and
        /// _listNormalisationTCItems.
        /// </summary>
        private ListPropertyNormalisation tmaNormalisationLists { get => tmaNormalisationGroup; set => tmaNormalisationGroup = value; }
        private ListPropertyNormalisation companyNormalisationLists { get => companyNormalisationGroup; set => companyNormalisationGroup = value; }
        private FormulaExport tmaFormulaExport { get => formulasTMAExportList; set => formulasTMAExportList = value; }
        private FormulaExport companyFormulaExport { get => formulasCOExportList; set => formulasCOExportList = value; }
        /// <summary>
        /// A plain field, separate from tmaWordsGroup, which tmaDates_ and inputTCConfiguration
        /// reach. A value copied here does not follow later changes of tmaWordsGroup unless both
        /// point at the same object.
        /// </summary>
        private ListPropertyGroupDate savedTCDates;
        /// <summary>
        /// Same list as groupDates; _listBindingSource is the only alias that can replace
        /// DateFormatBind.
        /// </summary>
        private BindingList<PropertyGroupDate> userDateGroups => DateFormatBind;
        private TabPage userDatesTabPage;
        private DataGridView companyDatesGridView;
        private DataGridView tmaDatesGridView;
        private DataGridView dateValuesGridView;
        private BindingSource companyDatesBindingSource;
        private BindingSource tmaDatesBindingSource;
        private BindingSource userDatesBindingSource;
        private BindingSource companyCommentsBindingSource;
        private BindingSource tmaCommentsBindingSource;
        private DataGridView normalisationRulesGridView;
        private BindingSource companyNormalisationBindingSource;
        private BindingSource tmaNormalisationBindingSource;
        private BindingSource userNormalisationBindingSource;
        private DataGridView companyNormalisationGridView;
        private DataGridView tmaNormalisationGridView;
        private DataGridView companyFormulasGridView;
        private BindingList<FormulaItem> userFormulas => formulasToExport;
        private DataGridView tmaFormulasGridView;
        private DataGridView userFormulasGridView;
        private TabPage userFormulasTabPage;
        private TextBox databaseFolderTextBox;
        private DataGridView mappingRulesGridView;
        private TextBox mappingFromTextBox;
        private TextBox mappingToTextBox;
        /// <summary>
        /// These read and write tmaMappingGroup and companyMappingGroup. They are separate from
        /// TMAMappingBind and CoMappingBind, the binding lists of the mapping tabs.
        /// </summary>
        private ListPropertyMapping tmaMappingLists { get => tmaMappingGroup; set => tmaMappingGroup = value; }
        private ListPropertyMapping companyMappingLists { get => companyMappingGroup; set => companyMappingGroup = value; }
        private BindingSource companyMappingBindingSource;
        private BindingSource tmaMappingBindingSource;
        private BindingSource userMappingBindingSource;
        /// <summary>
        /// Read-only name for the form's components container.
        /// </summary>
        private IContainer components_ => components;
        private DataGridView testsGridView;
        /// <summary>
        /// Same object as _testsLibrary; neither can replace mTestLibrary.
        /// </summary>
        private TestLibrary testLibrary_ => mTestLibrary;
        /// <summary>
        /// Setting this sets canSaveTests, and reading it reads canSaveTests.
        /// </summary>
        private bool testsModified { get => canSaveTests; set => canSaveTests = value; }
        /// <summary>
        /// Read-only; _listTestingItems is the alias that replaces mTestLibraryItems.
        /// </summary>
        private BindingList<TestLibraryItem> testLibraryItems_ => mTestLibraryItems;
        private TextBox normaliseFindTextBox;
        private TextBox normaliseReplaceTextBox;
        private CheckBox addinUndoCheckBox;
        /// <summary>
        /// currentSettings reads and settings reads and writes the same mSettings. After an
        /// assignment through settings, currentSettings returns the new object.
        /// </summary>
        private Settings currentSettings => mSettings;
        private Settings settings { get => mSettings; set => mSettings = value; }
        private Label dateFormatLabel;
        private ComboBox cultureListBox;
        private TextBox numberFormatTextBox;
        private TextBox customPercentResultTextBox;
        private TextBox defaultDatabaseFolderTextBox;
        private RadioButton customPercentRadioButton;
        private RadioButton overMaxRadioButton;
        private RadioButton neverRadioButton;
        private TextBox dateFormatTextBox;
        private TextBox cap1000000;
        private TextBox cap5000;
        private TextBox currencyFormatTextBox;
        private TextBox preparerNameTextBox;
        private TextBox headerTextBox;
        private TextBox headerImageTextBox;
        private CheckBox renameShowDetailsReportCheckBox;
        private CheckBox sortColumnsCheckBox;
        private CheckBox screenshotCheckBox;
        private CheckBox chkForceDb;
        private CheckBox defineColumns;
        private CheckBox chkDefaultTMA;
        private CheckBox chkDefaultUser;
        private CheckBox chkDefaultCompany;
        private CheckBox showQuickStatsCheckBox;
        private CheckBox chkCustomExcelTables;
        private CheckBox chkTableOptions;
        private CheckBox chkUseValidation;
        private CheckBox chkAddinUndo;
        private GroupBox useAddinUndoGroupBox;
        private RadioButton useCompanyName;
        private RadioButton useWatemark;
        /// <summary>
        /// The one alias that replaces formulasToExport, which dataSourceList_, userFormulas and
        /// formulas then return.
        /// </summary>
        private BindingList<FormulaItem> _listFormulasItems { get => formulasToExport; set => formulasToExport = value; }
        private BindingSource bindingSourceFormulasItems;
        private DataGridView gvFormulas;
        private ImageList globalImageList;
        private TabControl settingsTopRadTabStrip;
        private TabPage radTabStripPartCompanyDatesSettings;
        /// <summary>
        /// Binding list of the company date tab, stored in CoDateGroupBind.
        /// </summary>
        private BindingList<PropertyGroupDate> _listDatesCompanyItems { get => CoDateGroupBind; set => CoDateGroupBind = value; }
        /// <summary>
        /// Read-only; the value is whatever companyDateGroups last stored in companyWordsGroup.
        /// </summary>
        private ListPropertyGroupDate inputCompanyConfiguration => companyWordsGroup;
        private BindingSource bindingSourceDatesCompany;
        private DataGridView dataGridViewDatesCompany;
        private TabPage radTabStripPartTCDatesSettings;
        /// <summary>
        /// Binding list of the TC date tab, stored in TmaDateGroupBind.
        /// </summary>
        private BindingList<PropertyGroupDate> _listDatesTCItems { get => TmaDateGroupBind; set => TmaDateGroupBind = value; }
        /// <summary>
        /// Read-only; tmaDates_ writes the same tmaWordsGroup.
        /// </summary>
        private ListPropertyGroupDate inputTCConfiguration => tmaWordsGroup;
        private BindingSource bindingSourceDatesTC;
        private DataGridView dataGridViewDatesTC;
        private TabControl commentTopRadTabStrip;
        private TabPage radTabStripPartCompanyWordsSettings;
        /// <summary>
        /// Stored in refCoBindingSource.
        /// </summary>
        private BindingList<PropertyComments> _listCommentsCompanyItems { get => refCoBindingSource; set => refCoBindingSource = value; }
        /// <summary>
        /// Read-only; companyComments_ reads and writes the same companyCommentsGroup.
        /// </summary>
        private ListPropertyComments inputCompanyCommentsConfiguration => companyCommentsGroup;
        private BindingSource bindingSourceCommentsCompany;
        private DataGridView dataGridViewCommentsCompany;
        private TabPage radTabStripPartTCWordsSettings;
        /// <summary>
        /// Stored in refTmaBindingSource.
        /// </summary>
        private BindingList<PropertyComments> _listCommentsTCItems { get => refTmaBindingSource; set => refTmaBindingSource = value; }
        /// <summary>
        /// Read-only; tmaComments_ reads and writes the same tmaCommentsGroup.
        /// </summary>
        private ListPropertyComments inputTCCommentsConfiguration => tmaCommentsGroup;
        private BindingSource bindingSourceCommentsTC;
        private DataGridView dataGridViewCommentsTC;
        private TabControl normalizationTopRadTabStrip;
        private TabPage normalisationCompanyRadTabStripPart;
        /// <summary>
        /// Stored in CoNormalisation; the TC counterpart is stored in TmaNormalisation.
        /// </summary>
        private BindingList<PropertyNomalisation> _listNormalisationCompanyItems { get => CoNormalisation; set => CoNormalisation = value; }
        private BindingSource bindingSourceNormalisationCompany;
        private DataGridView dataGridViewNormalisationCompany;
        private TabPage normalisationTCRadTabStripPart;
        private BindingList<PropertyNomalisation> _listNormalisationTCItems { get => TmaNormalisation; set => TmaNormalisation = value; }
        private BindingSource bindingSourceNormalisationTC;
        private DataGridView dataGridViewNormalisationTC;
        private TabControl mappingTopRadTabStrip;
        private TabPage mappingCompanyRadTabStripPart;
        /// <summary>
        /// Mapping lists use PropertyNomalisation items, the same type as the normalisation lists.
        /// A list of one kind can be assigned to the other without a type error.
        /// </summary>
        private BindingList<PropertyNomalisation> _listMappingCompanyItems { get => CoMappingBind; set => CoMappingBind = value; }
        private BindingSource bindingSourceMappingCompany;
        private DataGridView dataGridViewMappingCompany;
        private TabPage mappingTCRadTabStripPart;
        private BindingList<PropertyNomalisation> _listMappingTCItems { get => TMAMappingBind; set => TMAMappingBind = value; }
        private BindingSource bindingSourceMappingTC;
        private DataGridView dataGridViewMappingTC;
        private TabControl formulasPageView;
        private TabPage radPageViewPartCompanyFormulasConfigurations;
        /// <summary>
        /// Stored in CoFormulasBind; the TC export list is stored in TmaFormulasBind.
        /// </summary>
        private BindingList<FormulaItem> _listFormulasCompanyExportItems { get => CoFormulasBind; set => CoFormulasBind = value; }
        private BindingSource bindingSourceFormulasCompaniesExportList;
        private DataGridView gvFormulasCompanies;
        private TabPage radPageViewPartFormulasConfigurations;
        private BindingList<FormulaItem> _listFormulasExportItems { get => TmaFormulasBind; set => TmaFormulasBind = value; }
        private BindingSource bindingSourceFormulasExportList;
        private DataGridView gvFormulasExportList;
        /// <summary>
        /// Replaces DateFormatBind, which userDateGroups and groupDates then return.
        /// </summary>
        private BindingList<PropertyGroupDate> _listBindingSource { get => DateFormatBind; set => DateFormatBind = value; }
        private DataGridView userConfigDataGrid;
        private DataGridView columnDate;
        private BindingSource bindingSourceDateConfig;
        /// <summary>
        /// Backing list of userNormalisationLists and groupNormalation. No alias has a setter, so
        /// only a direct assignment here replaces it.
        /// </summary>
        private BindingList<PropertyNomalisation> _listBindindSourceNormalisation;
        private DataGridView normalisationGridView;
        private DataGridView normalisationTargetGridView;
        private BindingSource normalisationListsBindingSource;
        /// <summary>
        /// Backing list of userMappingLists and groupMapping; only a direct assignment replaces it.
        /// </summary>
        private BindingList<PropertyNomalisation> _listBindingSourceMapping;
        private DataGridView mappingListsGridView;
        private DataGridView mappingTargetGridView;
        private BindingSource mappingListsBindingSource;
        /// <summary>
        /// Backing list of userCommentGroups and comments; only a direct assignment replaces it.
        /// </summary>
        private BindingList<PropertyComments> _listBindingSourceComments;
        private DataGridView commentsConfigDataGridView;
        private BindingSource bindingSourceCommentConfig;
        private DataGridView commentLabelColumn;
        private BindingList<TestLibraryItem> _listTestingItems { get => mTestLibraryItems; set => mTestLibraryItems = value; }
        private TestLibrary _testsLibrary => mTestLibrary;
        private DataGridView dataGridViewTestsLibrary;
        private BindingSource bindingSourceTestsLibrary;
        private GroupBox checkUpdatesGroupBox;
        private CheckBox chkbxCheckWeeksEnableCheckBox;
        private CheckBox chkbxCheckTM;
        private CheckBox chkbxCheckDC;
        private TextBox txtCheckInterval;
        /// <summary>
        /// Also reached as enabledTestsListBox_.
        /// </summary>
        private CheckedListBox SheetChecksListBox;
        /// <summary>
        /// disableSheetCheckerCheckBox__ and specificTestsRadioButton_ return the first two of
        /// these radio buttons; EnableSheetCheckerRadioButton has no alias.
        /// </summary>
        private RadioButton DisableSheetCheckerRadioButton;
        private RadioButton EnableSheetTestsRadioButton;
        private RadioButton EnableSheetCheckerRadioButton;
        private List<IEngagementData> _allEngagements => listOfEngagement;
        private IEngagementData _activeEngagement { get => selectedEngagement; set => selectedEngagement = value; }
        private Label activeEngagement;
        private BindingList<IEngagementData> _bindingSourceEg { get => engagementBinding; set => engagementBinding = value; }
        private DataGridView dataGridViewCurentEngagements;
        private BindingSource engagementsBindingSource;
        /// <summary>
        /// The two row limits are held in cap1000000 and cap5000; these aliases return those text
        /// boxes.
        /// </summary>
        private TextBox limitRowsTextBox_ => cap1000000;
        private TextBox reportLimitRowsTextBox_ => cap5000;
        /// <summary>
        /// Both aliases are typed RadioButton and return customPercentRadioButton and
        /// overMaxRadioButton. Their Checked values are those of the radio buttons.
        /// </summary>
        private RadioButton largeFileApplyCheckBox_ => customPercentRadioButton;
        private RadioButton largeFileCheckBox_ => overMaxRadioButton;
        /// <summary>
        /// Typed TextBox, and returns dateFormatTextBox.
        /// </summary>
        private TextBox dateFormatComboBox_ => dateFormatTextBox;
        private TextBox currencySymbolTextBox_ => currencyFormatTextBox;
        private TextBox numberFormatTextBox_ => numberFormatTextBox;
        /// <summary>
        /// Returns customPercentResultTextBox, the text box beside customPercentRadioButton.
        /// </summary>
        private TextBox largeFileCellTextBox_ => customPercentResultTextBox;
        private BindingList<PropertyComments> comments => _listBindingSourceComments;
        private RadioButton useCompanyNameRadioButton_ => useCompanyName;
        private TextBox headerTextBox_ => headerTextBox;
        private TextBox prepareNameTextBox_ => preparerNameTextBox;
        private CheckBox quickStatsCheckBox_ => showQuickStatsCheckBox;
        private CheckBox enableExcelTables_ => chkCustomExcelTables;
        private CheckBox showAdvancedCheckBox_ => chkTableOptions;
        private CheckBox showValidationCheckBox_ => chkUseValidation;
        private CheckBox enableAddinUndo_ => chkAddinUndo;
        private ComboBox cultureComboBox_ => cultureListBox;
        private CheckBox renameDetailsCheck_ => renameShowDetailsReportCheckBox;
        private BindingList<PropertyGroupDate> groupDates => DateFormatBind;
        private BindingList<PropertyNomalisation> groupNormalation => _listBindindSourceNormalisation;
        private BindingList<PropertyNomalisation> groupMapping => _listBindingSourceMapping;
        private TextBox databasePath => defaultDatabaseFolderTextBox;
        private CheckBox addScreenshotCheckbox_ => screenshotCheckBox;
        private CheckBox sortingColumnCheckBox_ => sortColumnsCheckBox;
        /// <summary>
        /// All three are CheckBox-typed and return chkDefaultCompany, chkDefaultUser and
        /// chkDefaultTMA.
        /// </summary>
        private CheckBox searchCompanyRadioButton__ => chkDefaultCompany;
        private CheckBox searchUserRadionButton_ => chkDefaultUser;
        private CheckBox searchTMACheckbox_ => chkDefaultTMA;
        private CheckBox forceDbCheckbox_ => chkForceDb;
        private CheckBox defineColumsCheckbox_ => defineColumns;
        private CheckBox enableTMCheck_ => chkbxCheckTM;
        private CheckBox enableDataConnetcCheck_ => chkbxCheckDC;
        private CheckBox checkForUpdatesCheckBox_ => chkbxCheckWeeksEnableCheckBox;
        private TextBox autoUpdateDaysTextBox_ => txtCheckInterval;
        /// <summary>
        /// Same text box as headerTextBoxFromExcel_: headerImageTextBox.
        /// </summary>
        private TextBox imagePath => headerImageTextBox;
        private RadioButton disableSheetCheckerCheckBox__ => DisableSheetCheckerRadioButton;
        private RadioButton specificTestsRadioButton_ => EnableSheetTestsRadioButton;
        private CheckedListBox enabledTestsListBox_ => SheetChecksListBox;
        /// <summary>
        /// Same list as dataSourceList_, userFormulas and _listFormulasItems.
        /// </summary>
        private BindingList<FormulaItem> formulas => formulasToExport;
        private List<IEngagementData> engagements_ => listOfEngagement;
        private IEngagementData activeEngagement_ => selectedEngagement;
        /// <summary>
        /// Plain fields with no alias of their own.
        /// </summary>
        private TextBox dateValuesTextBox_;
        private DataGridView dgv_column;
        private TextBox dateNameTextBox_;
        private DataGridView wordsDataGridView_;
        private TextBox wordTextBox_;
        private TextBox headerTextBoxFromExcel_ => headerImageTextBox;
        private DataGridView groupDatesGridView_;
        private TabControl tabControl;
        private TabPage tabSettings;
        /// <summary>
        /// These two read and write tmaCommentsGroup and companyCommentsGroup, which
        /// inputTCCommentsConfiguration and inputCompanyCommentsConfiguration return.
        /// </summary>
        private ListPropertyComments tmaComments_ { get => tmaCommentsGroup; set => tmaCommentsGroup = value; }
        private ListPropertyComments companyComments_ { get => companyCommentsGroup; set => companyCommentsGroup = value; }
        /// <summary>
        /// Writes tmaWordsGroup, which inputTCConfiguration returns.
        /// </summary>
        private ListPropertyGroupDate tmaDates_ { get => tmaWordsGroup; set => tmaWordsGroup = value; }
    }
}
