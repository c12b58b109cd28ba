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
        private BindingList<PropertyNomalisation> KHY6mM1Jg1 => _listBindingSourceMapping;
        private DataGridView hBOTNqU47y;
        private TabControl m5GT2avcKI;
        private TabPage FAkTZEPgvp;
        private DataGridView tJOTo5dRUF;
        private DataGridView qmyTVglYKJ;
        private DataGridView formulaGridView_;
        private bool rereadAll;
        private BindingList<FormulaItem> dataSourceList_ => formulasToExport;
        private TabControl tabControl_;
        private TabPage formulaPage_;
        private DataGridView tmaFormulaGridView_;
        private DataGridView standardFormulaGridView_;
        private Button modifyFormulaButton_;
        private FormulaExport formulaExport => formulasExportList;
        private DataGridView normaliseListRulesDataGridView_;
        private DataGridView standardWordsListBox_;
        private BindingList<PropertyComments> cJe6CQd4dJ => _listBindingSourceComments;
        private OwnDataGridView hSoaxViIbk;
        private TabControl iMXa3aCIV8;
        private TabPage JKsaov0kkp;
        private TabControl Rtl4kkrpEw;
        private Control rB9vtwDn6V;
        private Control vK44yCmqrf;
        private Control PSSvxlMaZe;
        private Control CSlvo81NGJ;
        private Control KMI4nmOgS7;
        private Control WwevhHqqbU;
        private Control muFv3c02vh;
        private DataGridView w1lvqSlMZg;
        private Control LTrvCf9yuh;
        private Control tkd4pbMjqS;
        private Control qXjvH91Dsp;
        private Control pWfvljEA0a;
        private Control YGDv8OjggA;
        private Control XEJvYRRlif;
        private Control J3xvuMvrj3;
        private TabControl p9ha11oD3y;
        private Control EDU4hFCRqW;
        private Control ewl463cveM;
        private Control i9E4xlVq7u;
        private Control gDh4Hc0dia;
        private Control FXP40kXZfv;
        private DataGridView MGIan51LGs;
        private Control M6ATnTbDNv;
        private Control A6aTE8FEH2;
        private Control KU7TB5sOju;
        private Control bqXT12RyjV;
        private Control wHnT77MGT4;
        private TabControl SfdaF4suJW;
        private Control EQt4RsDOtM;
        private Control yUq4rg0IWx;
        private DataGridView JBi4dVJTXZ;
        private BindingSource w5i673Vq1M;
        private OwnDataGridView g8NaYgaQ4I;
        private OwnDataGridView rEDaHftwjx;
        private Control gn742mwTxU;
        private TextBox D79a5MWvRp;
        private CheckBox loDajjUmIm;
        private List<IEngagementData> iwi6FeaZah => listOfEngagement;
        private IEngagementData dwd6y7iBki { get => selectedEngagement; set => selectedEngagement = value; }
        private DataGridView Q7E4ftFQxc;
        private BindingList<PropertyNomalisation> lsR6qessfW => _listBindindSourceNormalisation;
        private TabPage udLaK1BMW7;
        private ListPropertyGroupDate eXvpz63VUI { get => companyWordsGroup; set => companyWordsGroup = value; }
        private ListPropertyNormalisation jVn6NC7Mq5 { get => tmaNormalisationGroup; set => tmaNormalisationGroup = value; }
        private ListPropertyNormalisation eYG6hsUS65 { get => companyNormalisationGroup; set => companyNormalisationGroup = value; }
        private FormulaExport en86xHf8W5 { get => formulasTMAExportList; set => formulasTMAExportList = value; }
        private FormulaExport fbx60DmtYg { get => formulasCOExportList; set => formulasCOExportList = value; }
        private ListPropertyGroupDate X4wpbOucyj;
        private BindingList<PropertyGroupDate> bED6vxfn92 => DateFormatBind;
        private TabPage SiA49dcJST;
        private DataGridView bvB4bJjIb7;
        private DataGridView nxGa27Nukq;
        private DataGridView jpkvRhFkiy;
        private BindingSource VFh6Y9aulc;
        private BindingSource uDS6uPeDT1;
        private BindingSource alb6VSkW6v;
        private BindingSource GkS6AWIY4Q;
        private BindingSource IS96GKnavx;
        private DataGridView MAr4gPc2PF;
        private BindingSource X3M6Kvivdq;
        private BindingSource JCj6nnIjEt;
        private BindingSource bNQ61NZkiN;
        private DataGridView avUa7ZKM4y;
        private DataGridView DM3aGQ4IWi;
        private DataGridView QXPaaEhQKN;
        private BindingList<FormulaItem> ggK6TZ2FHt => formulasToExport;
        private DataGridView jWjasrns18;
        private DataGridView fDxapgHMtO;
        private TabPage dl0ay8jB9I;
        private TextBox vNraf0FD7R;
        private DataGridView Ta1TuRmO70;
        private TextBox vFcTGLb75r;
        private TextBox u0LTAJwku9;
        private ListPropertyMapping GPq63UsY5i { get => tmaMappingGroup; set => tmaMappingGroup = value; }
        private ListPropertyMapping JCr6oxgvY2 { get => companyMappingGroup; set => companyMappingGroup = value; }
        private BindingSource ull6SespON;
        private BindingSource MZC6BLZucX;
        private BindingSource dZZ6LhVVQi;
        private IContainer Pbl6M8Qt8b => components;
        private DataGridView WN74D5N2il;
        private TestLibrary aZI6p7hRYC => mTestLibrary;
        private bool y92pXNmA3x { get => canSaveTests; set => canSaveTests = value; }
        private BindingList<TestLibraryItem> Tp266u2mAJ => mTestLibraryItems;
        private TextBox cVe4YQDLpO;
        private TextBox ya44VYFuOQ;
        private CheckBox WiP4EaTKNM;
        private Settings aRq6W5HtSS => mSettings;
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
        private BindingList<FormulaItem> _listFormulasItems { get => formulasToExport; set => formulasToExport = value; }
        private BindingSource bindingSourceFormulasItems;
        private DataGridView gvFormulas;
        private ImageList globalImageList;
        private TabControl settingsTopRadTabStrip;
        private TabPage radTabStripPartCompanyDatesSettings;
        private BindingList<PropertyGroupDate> _listDatesCompanyItems { get => CoDateGroupBind; set => CoDateGroupBind = value; }
        private ListPropertyGroupDate inputCompanyConfiguration => companyWordsGroup;
        private BindingSource bindingSourceDatesCompany;
        private DataGridView dataGridViewDatesCompany;
        private TabPage radTabStripPartTCDatesSettings;
        private BindingList<PropertyGroupDate> _listDatesTCItems { get => TmaDateGroupBind; set => TmaDateGroupBind = value; }
        private ListPropertyGroupDate inputTCConfiguration => tmaWordsGroup;
        private BindingSource bindingSourceDatesTC;
        private DataGridView dataGridViewDatesTC;
        private TabControl commentTopRadTabStrip;
        private TabPage radTabStripPartCompanyWordsSettings;
        private BindingList<PropertyComments> _listCommentsCompanyItems { get => refCoBindingSource; set => refCoBindingSource = value; }
        private ListPropertyComments inputCompanyCommentsConfiguration => companyCommentsGroup;
        private BindingSource bindingSourceCommentsCompany;
        private DataGridView dataGridViewCommentsCompany;
        private TabPage radTabStripPartTCWordsSettings;
        private BindingList<PropertyComments> _listCommentsTCItems { get => refTmaBindingSource; set => refTmaBindingSource = value; }
        private ListPropertyComments inputTCCommentsConfiguration => tmaCommentsGroup;
        private BindingSource bindingSourceCommentsTC;
        private DataGridView dataGridViewCommentsTC;
        private TabControl normalizationTopRadTabStrip;
        private TabPage normalisationCompanyRadTabStripPart;
        private BindingList<PropertyNomalisation> _listNormalisationCompanyItems { get => CoNormalisation; set => CoNormalisation = value; }
        private BindingSource bindingSourceNormalisationCompany;
        private DataGridView dataGridViewNormalisationCompany;
        private TabPage normalisationTCRadTabStripPart;
        private BindingList<PropertyNomalisation> _listNormalisationTCItems { get => TmaNormalisation; set => TmaNormalisation = value; }
        private BindingSource bindingSourceNormalisationTC;
        private DataGridView dataGridViewNormalisationTC;
        private TabControl mappingTopRadTabStrip;
        private TabPage mappingCompanyRadTabStripPart;
        private BindingList<PropertyNomalisation> _listMappingCompanyItems { get => CoMappingBind; set => CoMappingBind = value; }
        private BindingSource bindingSourceMappingCompany;
        private DataGridView dataGridViewMappingCompany;
        private TabPage mappingTCRadTabStripPart;
        private BindingList<PropertyNomalisation> _listMappingTCItems { get => TMAMappingBind; set => TMAMappingBind = value; }
        private BindingSource bindingSourceMappingTC;
        private DataGridView dataGridViewMappingTC;
        private TabControl formulasPageView1;
        private TabPage radPageViewPartCompanyFormulasConfigurations;
        private BindingList<FormulaItem> _listFormulasCompanyExportItems { get => CoFormulasBind; set => CoFormulasBind = value; }
        private BindingSource bindingSourceFormulasCompaniesExportList;
        private DataGridView gvFormulasCompanies;
        private TabPage radPageViewPartFormulasConfigurations;
        private BindingList<FormulaItem> _listFormulasExportItems { get => TmaFormulasBind; set => TmaFormulasBind = value; }
        private BindingSource bindingSourceFormulasExportList;
        private DataGridView gvFormulasExportList;
        private BindingList<PropertyGroupDate> _listBindingSource { get => DateFormatBind; set => DateFormatBind = value; }
        private DataGridView userConfigDataGrid;
        private DataGridView columnDate;
        private BindingSource bindingSourceDateConfig;
        private BindingList<PropertyNomalisation> _listBindindSourceNormalisation;
        private DataGridView normalisationGridView;
        private DataGridView mappingGridView;
        private BindingSource bindingSource2;
        private BindingList<PropertyNomalisation> _listBindingSourceMapping;
        private DataGridView normalisationGridView1;
        private DataGridView mappingGridView1;
        private BindingSource bindingSource3;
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
        private CheckedListBox SheetChecksListBox;
        private RadioButton DisableSheetCheckerRadioButton;
        private RadioButton EnableSheetTestsRadioButton;
        private RadioButton EnableSheetCheckerRadioButton;
        private List<IEngagementData> _allEngagements => listOfEngagement;
        private IEngagementData _activeEngagement { get => selectedEngagement; set => selectedEngagement = value; }
        private Label activeEngagement;
        private BindingList<IEngagementData> _bindingSourceEg { get => engagementBinding; set => engagementBinding = value; }
        private DataGridView dataGridViewCurentEngagements;
        private BindingSource engagementsBindingSource;
        private TextBox limitRowsTextBox_ => cap1000000;
        private TextBox reportLimitRowsTextBox_ => cap5000;
        private RadioButton largeFileApplyCheckBox_ => customPercentRadioButton;
        private RadioButton largeFileCheckBox_ => overMaxRadioButton;
        private TextBox dateFormatComboBox_ => dateFormatTextBox;
        private TextBox currencySymbolTextBox_ => currencyFormatTextBox;
        private TextBox numberFormatTextBox_ => numberFormatTextBox;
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
        private CheckBox searchCompanyRadioButton__ => chkDefaultCompany;
        private CheckBox searchUserRadionButton_ => chkDefaultUser;
        private CheckBox searchTMACheckbox_ => chkDefaultTMA;
        private CheckBox forceDbCheckbox_ => chkForceDb;
        private CheckBox defineColumsCheckbox_ => defineColumns;
        private CheckBox enableTMCheck_ => chkbxCheckTM;
        private CheckBox enableDataConnetcCheck_ => chkbxCheckDC;
        private CheckBox checkForUpdatesCheckBox_ => chkbxCheckWeeksEnableCheckBox;
        private TextBox autoUpdateDaysTextBox_ => txtCheckInterval;
        private TextBox imagePath => headerImageTextBox;
        private RadioButton disableSheetCheckerCheckBox__ => DisableSheetCheckerRadioButton;
        private RadioButton specificTestsRadioButton_ => EnableSheetTestsRadioButton;
        private CheckedListBox enabledTestsListBox_ => SheetChecksListBox;
        private BindingList<FormulaItem> formulas => formulasToExport;
        private List<IEngagementData> engagements_ => listOfEngagement;
        private IEngagementData activeEngagement_ => selectedEngagement;
        private TextBox dateValuesTextBox_;
        private DataGridView dgv_column;
        private TextBox dateNameTextBox_;
        private DataGridView wordsDataGridView_;
        private TextBox wordTextBox_;
        private TextBox headerTextBoxFromExcel_ => headerImageTextBox;
        private DataGridView groupDatesGridView_;
        private TabControl tabControl;
        private TabPage tabSettings;
        private ListPropertyComments tmaComments_ { get => tmaCommentsGroup; set => tmaCommentsGroup = value; }
        private ListPropertyComments companyComments_ { get => companyCommentsGroup; set => companyCommentsGroup = value; }
        private ListPropertyGroupDate tmaDates_ { get => tmaWordsGroup; set => tmaWordsGroup = value; }
    }
}
