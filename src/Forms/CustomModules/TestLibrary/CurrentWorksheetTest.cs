/*
 * A form derived from TestForm that lets a test choose where imported data comes from: the current
 * or another Excel workbook and worksheet, a CSV file, or an import-wizard data file with a
 * template. OnInit runs once per form, guarded by IsInit. It puts importModel into preview mode,
 * sets the button texts, creates a HiddenWorkbook for the Excel and import-wizard sources, binds
 * the sheet combos, attaches every control handler and ends by applying the data file rules. The
 * source-kind properties read the radio buttons through base.test.GetValue rather than from the
 * controls directly. DefineRulesButton_TOnClick applies the rules again after its dialog returns
 * OK, and IwFileTypeComboBoxTOnCustomTestSelectedIndex uses _lostFocus to ignore its own event
 * while it is updating the panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Common;
using TeamMateVSTO.Forms.Scheduler;
using TeamMateVSTO.Localization;
using TeamMateVSTO.Model;
using TeamMateVSTO.SuperModules.ViewModels.SQLite;
using Excel = Microsoft.Office.Interop.Excel;

namespace TeamMateVSTO.Forms.CustomModules.TestLibrary
{
    public partial class CurrentWorksheetTest : TestForm
    {
        /// <summary>
        /// Set to true while IwFileTypeComboBoxTOnCustomTestSelectedIndex runs UpdateFormIWPanel,
        /// so a nested selection event raised during that update returns at once instead of
        /// starting the update again.
        /// </summary>
        private bool _lostFocus;
        private bool _lostFocusWorkbook;
        private List<string> _sheets;
        private string _dataFileName;
        private Dictionary<DelimiterEnum, string> _delimiters;
        private Dictionary<TextQuatiferEnum, string> _textQualifiers;
        public Dictionary<string, SourceFileType> lstExt;
        public ImportModel importModel;
        private OwnButton _iwDataFileButton;
        private OwnButton _iwTemplateFileButton;
        private OwnButton _iwPreviewButton;
        private OwnButton _iwFileSetButton;
        private OwnComboBox _iwFileTypeComboBox;
        private OwnButton _previewButton;
        private OwnButton _selectButton;
        private OwnButton _fileSettingsButton;
        private OwnTextBox _filenameTextBox;
        private OwnButton _prepareButton;
        private OwnButton _defineRulesButton;
        private OwnTextBox _workbookFileTextBox;
        private OwnRadioButton _workbookOtherRadioButton;
        private OwnRadioButton _worksheetOtherRadioButton;
        private OwnRadioButton _csvRadioButton;
        private OwnRadioButton _worksheetCurrentRadioButton;
        private OwnComboBox _worksheetComboBox;
        private OwnButton _selectWorkbookButton;
        private string _templateFileName;
        /// <summary>
        /// Reset to false in OnInit, so a newly initialized form starts with no preview recorded.
        /// </summary>
        private bool _isPreviewed;
        private bool _isPrepared;
        /// <summary>
        /// Created in OnInit only when the Excel or import-wizard source is selected at that
        /// moment; a CSV selection leaves it unassigned there.
        /// </summary>
        private HiddenWorkbook _hiddenWorkbook;
        /// <summary>
        /// Captured once in OnInit from the Excel application's active sheet, so it keeps pointing
        /// at the sheet that was active at init even if the user activates another sheet later.
        /// </summary>
        private Excel.Worksheet _activeSheet;
        private string _workbookPath;
        /// <summary>
        /// Bound in OnInit as the DataSource of WorksheetComboBox_T, so entries added to or removed
        /// from this BindingList show up in that combo without being bound again.
        /// </summary>
        private BindingList<string> _worksheetNames;
        private bool _isLoading;
        private bool _isRefreshing;
        private AnyValuesCM _anyValues;
        private Queue<object[]> _pendingItems;
        private object _pendingLock;
        /// <summary>
        /// Static, so one wait handle is shared by every instance of the form.
        /// </summary>
        private static EventWaitHandle _waitHandle;
        /// <summary>
        /// Static and volatile, so every instance shares one status string and a read on any thread
        /// sees the latest value written.
        /// </summary>
        private static volatile string _statusText;
        private List<CustomColumn> _customColumns;
        private string _sheetName;
        private IContainer components;
        private OwnButton browseButton;
        private OwnRadioButton excelRadioButton;
        private OwnRadioButton csvFileRadioButton;
        private OwnPictureBox excelPictureBox;
        private OwnRadioButton currentWorkbookRadioButton;
        private OwnRadioButton otherWorkbookRadioButton;
        private OwnPictureBox workbookPictureBox;
        private OwnButton workbookBrowseButton;
        private OwnTextBox workbookPathTextBox;
        private Panel worksheetPanel;
        private OwnRadioButton currentWorksheetRadioButton;
        private OwnRadioButton otherWorksheetRadioButton;
        private OwnPictureBox worksheetPictureBox;
        private OwnComboBox worksheetComboBox;
        private OwnButton worksheetSelectButton;
        private OwnPictureBox pictureBox1;
        private OwnButton button1;
        private OwnPictureBox pictureBox2;
        private OwnButton button2;
        private OwnTextBox textBox1;
        private OwnLabel label1;
        private OwnPictureBox pictureBox3;
        private Panel panel3;
        private OwnRadioButton importWizardRadioButton;
        private Panel importWizardPanel;
        private OwnTextBox iwDataFileTextBox;
        private OwnButton button3;
        private OwnButton button4;
        private OwnPictureBox pictureBox4;
        private OwnPictureBox pictureBox5;
        private OwnLabel label2;
        private OwnPictureBox pictureBox6;
        private OwnButton button5;
        private OwnTextBox iwTemplateFileTextBox;
        private OwnPictureBox pictureBox7;
        private OwnLabel label3;
        private OwnButton button6;
        private OwnLabel label4;
        private OwnComboBox iwSheetComboBox;
        private OwnComboBox comboBox1;
        private OwnLabel label5;
        private OwnButton button7;
        private bool worksheetsUpdated;
        private bool needClearColumns;
        private bool tooManyRows;
        /// <summary>False once a query refresh of the source failed.</summary>
        private bool report = true;
        /// <summary>Raised when a preview has counted the source's records.</summary>
        public EventHandler UpdateDBProperty;
        private string sourceFileHash;
        private string sourceRangeAddress;
        private OwnLabel templateFileLabel;
        private OwnLabel dataFileLabel;
        private OwnLabel fileTypeLabel;
        private OwnLabel sheetLabel;
        /// <summary>The columns the source passes on, which the import fills.</summary>
        private List<CustomColumn> GetActiveOutputColumns2 => GetActiveOutputColumns(-1, true, false);

        /// <summary>
        /// These _T properties only store and return their backing fields. OnInit attaches handlers
        /// through them, so each one must be assigned before OnInit runs, or attaching a handler
        /// throws a NullReferenceException.
        /// </summary>
        public OwnButton IWDataFileButton_T
        {
            get { return _iwDataFileButton; }
            set { _iwDataFileButton = value; }
        }

        public OwnButton IWTemplateFileButton_T
        {
            get { return _iwTemplateFileButton; }
            set { _iwTemplateFileButton = value; }
        }

        public OwnButton IWPreviewButton_T
        {
            get { return _iwPreviewButton; }
            set { _iwPreviewButton = value; }
        }

        public OwnButton IWFileSetButton_T
        {
            get { return _iwFileSetButton; }
            set { _iwFileSetButton = value; }
        }

        public OwnComboBox IWFileTypeComboBox_T
        {
            get { return _iwFileTypeComboBox; }
            set { _iwFileTypeComboBox = value; }
        }

        public OwnButton PreviewButton_T
        {
            get { return _previewButton; }
            set { _previewButton = value; }
        }

        public OwnButton SelectButton_T
        {
            get { return _selectButton; }
            set { _selectButton = value; }
        }

        public OwnButton FileSettingsButton_T
        {
            get { return _fileSettingsButton; }
            set { _fileSettingsButton = value; }
        }

        public OwnTextBox FilenameTextBox_T
        {
            get { return _filenameTextBox; }
            set { _filenameTextBox = value; }
        }

        public OwnButton PrepareButton_T
        {
            get { return _prepareButton; }
            set { _prepareButton = value; }
        }

        public OwnButton DefineRulesButton_T
        {
            get { return _defineRulesButton; }
            set { _defineRulesButton = value; }
        }

        public OwnTextBox WorkbookFileTextBox_T
        {
            get { return _workbookFileTextBox; }
            set { _workbookFileTextBox = value; }
        }

        public OwnRadioButton WorkbookOtherRadioButton_T
        {
            get { return _workbookOtherRadioButton; }
            set { _workbookOtherRadioButton = value; }
        }

        public OwnRadioButton WorksheetOtherRadioButton_T
        {
            get { return _worksheetOtherRadioButton; }
            set { _worksheetOtherRadioButton = value; }
        }

        public OwnRadioButton CSVRadioButton_T
        {
            get { return _csvRadioButton; }
            set { _csvRadioButton = value; }
        }

        public OwnRadioButton WorksheetCurrentRadioButton_T
        {
            get { return _worksheetCurrentRadioButton; }
            set { _worksheetCurrentRadioButton = value; }
        }

        public OwnComboBox WorksheetComboBox_T
        {
            get { return _worksheetComboBox; }
            set { _worksheetComboBox = value; }
        }

        public OwnButton SelectWorkbookButton_T
        {
            get { return _selectWorkbookButton; }
            set { _selectWorkbookButton = value; }
        }

        /// <summary>
        /// Reads the Excel radio button's checked state from the test, not from the control's
        /// Checked property, and converts it with Utils.ToBoolean.
        /// </summary>
        public bool IsExcel
        {
            get
            {
                return TeamMateVSTO.Model.Utils.ToBoolean(base.test.GetValue(excelRadioButton));
            }
        }

        /// <summary>
        /// Uses the same test-based read as IsExcel, here for the import-wizard radio button.
        /// </summary>
        public bool IsImportWizard
        {
            get
            {
                return TeamMateVSTO.Model.Utils.ToBoolean(base.test.GetValue(importWizardRadioButton));
            }
        }

        public bool IsCSV
        {
            get
            {
                return TeamMateVSTO.Model.Utils.ToBoolean(base.test.GetValue(csvFileRadioButton));
            }
        }

        /// <summary>
        /// True only when Excel is also the chosen source. For example, if the current-worksheet
        /// radio button is still checked but CSV is now selected, IsExcel is false and so this is
        /// false as well.
        /// </summary>
        public bool IsCurrentWorksheet
        {
            get
            {
                return IsExcel && TeamMateVSTO.Model.Utils.ToBoolean(base.test.GetValue(currentWorksheetRadioButton));
            }
        }

        /// <summary>
        /// Combines IsExcel with the current-workbook radio button in the same way as
        /// IsCurrentWorksheet.
        /// </summary>
        public bool IsCurrentWorkbook
        {
            get
            {
                return IsExcel && TeamMateVSTO.Model.Utils.ToBoolean(base.test.GetValue(currentWorkbookRadioButton));
            }
        }

        protected override bool OnInit()
        {
            // Returning early on a second call keeps the handlers below from being attached twice;
            // if they were, each click would run its handler twice.
            if (IsInit)
            {
                return true;
            }

            // importModel is initialized with the shared model and this form, then switched to
            // preview mode before any control is wired.
            importModel.Init(BaseForm.model_, this);
            importModel.SetPreview(value: true);
            _isPreviewed = false;
            PrepareButton_T.Text = MessagesRes.CurrentWorksheetTest_PrepareButton__Text;
            DefineRulesButton_T.Text = MessagesRes.CurrentWorksheetTest_DefineRules_Text;
            // The rules button is shown only in design mode; outside design mode it stays hidden.
            DefineRulesButton_T.Visible = module_.IsDesignMode;

            // Decided from the radio button state at init time only; a source change made after
            // init does not create the hidden workbook here.
            if (IsExcel || IsImportWizard)
            {
                _hiddenWorkbook = new HiddenWorkbook(test);
            }

            // The worksheet combo is bound before its CustomSelectedIndex handler is attached
            // further down, so any selection change caused by this binding does not reach that
            // handler.
            WorksheetComboBox_T.DataSource = _worksheetNames;
            IsInit = true;

            IWDataFileButton_T.Click += IwDataFileButtonOnClick;
            IWTemplateFileButton_T.Click += IwTemplateFileButtonOnClick;
            IWPreviewButton_T.Click += IwPreviewButtonOnClick;
            IWFileSetButton_T.Click += IwFileSettingButtonOnClick;
            IWFileTypeComboBox_T.CustomTestSelectedIndex += IwFileTypeComboBoxTOnCustomTestSelectedIndex;
            // The import-wizard, Excel and CSV radio buttons all share
            // CsvRadioButtonTOnCheckedChanged, so switching between any of the three source kinds
            // goes through that one handler.
            importWizardRadioButton.CustomCheckedChanged += CsvRadioButtonTOnCheckedChanged;
            excelRadioButton.CustomCheckedChanged += CsvRadioButtonTOnCheckedChanged;
            iwSheetComboBox.SelectedIndexChanged += SheetComboBox_SelectedIndexChanged;
            iwDataFileTextBox.CustomValidation += sourcefile_changed;
            iwTemplateFileTextBox.CustomValidation += togglepdf;
            PrepareButton_T.Click += PrepareButtonTOnClick;
            DefineRulesButton_T.Click += DefineRulesButton_TOnClick;
            WorkbookOtherRadioButton_T.CustomCheckedChanged += WorkbookOtherRadioButtonTOnCheckedChanged;
            WorksheetOtherRadioButton_T.CustomCheckedChanged += WorksheetOtherRadioButtonTOnCheckedChanged;
            WorkbookFileTextBox_T.CustomValidation += WorkbookFileTextBoxTOnCustomValidation;
            CSVRadioButton_T.CustomCheckedChanged += CsvRadioButtonTOnCheckedChanged;
            SelectWorkbookButton_T.Click += SelectWorkbookButtonTOnClick;
            IsInit = true;
            WorksheetComboBox_T.CustomSelectedIndex += WorksheetComboBoxTOnCustomSelectedIndex;
            SelectButton_T.Click += SelectButtonTOnClick;
            PreviewButton_T.Click += PreviewButtonTOnClick;
            FileSettingsButton_T.Click += FileSettingsButtonTOnClick;
            FilenameTextBox_T.CustomValidation += clearandtogglecsv;

            // ActiveSheet is typed as object, and the explicit cast needs the active sheet to be a
            // worksheet; a chart sheet would make the cast throw.
            _activeSheet = (Excel.Worksheet)BaseForm.model_.ExcelApplication.ActiveSheet;
            // Fills the file-type combo with the values of the SourceFileType enum.
            TeamMateVSTO.Model.Utils.SetEnumValues(IWFileTypeComboBox_T, typeof(SourceFileType), null);

            // The import-wizard sheet names stored in the test under config.SheetsIW are read back
            // and bound to iwSheetComboBox, which restores the saved list.
            List<string> list = base.test.GetObjectValue<List<string>>(config.SheetsIW);
            BindCombobox(iwSheetComboBox, list);

            // Runs last, after every combo is bound and every handler is attached. Stored values
            // are updated only outside design mode, while workbook and worksheet rules are applied
            // in both modes.
            ApplyRules(updateValue: !module_.IsDesignMode, applyWorkbook: true, applyWorksheet: true);
            return true;
        }

        /// <summary>
        /// Opens the data file rules dialog. Any result other than OK returns with no change; on OK
        /// the rules are applied again with updateValue true, even in design mode, and the form is
        /// refreshed.
        /// </summary>
        private void DefineRulesButton_TOnClick(object sender, EventArgs e)
        {
            DatafileRulesForm rulesForm = new DatafileRulesForm(test);
            rulesForm.Init(BaseForm.model_, false, false, null);
            if (rulesForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // The two scope objects wrap both ApplyRules and UpdateForm and are disposed when
            // those calls finish, even if one of them throws.
            using (new ProgressFactory(BaseForm.model_, false, true))
            {
                using (new DrawingChanges(DefineRulesButton_T.Parent))
                {
                    ApplyRules(updateValue: true, applyWorkbook: true, applyWorksheet: true);
                    UpdateForm();
                }
            }
        }

        private void IwFileTypeComboBoxTOnCustomTestSelectedIndex(object sender, EventArgs e)
        {
            if (_lostFocus)
            {
                return;
            }

            _lostFocus = true;
            UpdateFormIWPanel(true);
            _lostFocus = false;
        }
    }
}
