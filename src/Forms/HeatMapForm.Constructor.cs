/*
 * Finishes setting up the heat map form after its designer code has built the controls. The
 * constructor borrows the consolidation functions from the pivot table form, picks the three field
 * combo boxes used for the column lists, supplies a page-field check box that is always checked,
 * and adds the results sheet name. The rest of the class consists of read-only properties that
 * give designer controls the names the form's other code uses. Each one reads its designer field
 * on every access, and many controls answer to several names. A sort helper hands pivot field
 * sorting to SheetHelper, and the model namespace adds the threshold kinds of the colour scale.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using TeamMateVSTO.Controls;
using TeamMateVSTO.Forms.Standalone;
using TeamMateVSTO.Model;

namespace TeamMateVSTO.Forms
{
    /// <summary>
    /// The form's start and the other names its code uses for the controls that
    /// InitializeComponent creates.
    /// </summary>
    public partial class HeatMapForm : BaseForm
    {
        public HeatMapForm()
        {
            // Must run first, because every alias below and the assignments that follow read
            // controls that InitializeComponent creates.
            InitializeComponent();
            // Takes the consolidation function data from PivotTablePropertyCM2Form's static field
            // instead of building its own.
            consolidationFunctionData_ = PivotTablePropertyCM2Form.consolidationFunctions_;
            // The three column lists UpdateColumn fills: the row field, the page field and the
            // column field; UpdateComboboxes keeps them mutually exclusive.
            columnComboBox1 = columnFieldComboBox;
            columnComboBox2 = columnComboBox;
            columnComboBox3 = pageFieldComboBox;
            // The list holds columnComboBox, pageFieldComboBox and columnFieldComboBox, in that
            // order (2, 3, 1). Code that walks comboBoxes_ by index sees them in this order, not
            // in the order of their numbers.
            comboBoxes_ = new List<ComboBox> { columnComboBox2, columnComboBox3, columnComboBox1 };
            // Never added to Controls, so it is not shown. Its Checked stays true unless code sets
            // it.
            pageFieldCheckBox = new CheckBox { Checked = true };
            // Adds the localised results sheet name to sheetNames_ while the form is built, before
            // any other code adds to that list.
            sheetNames_.Add(Localization.MessagesRes.HeatMapForm_results);
        }

        // The page field has no option box of its own on this form: it is always in use.
        private CheckBox pageFieldCheckBox;
        private int oldWidth_;

        /// <summary>
        /// Lets code that works with a document object reach the form itself under that name.
        /// </summary>
        private Control document => this;

        // Designer names (the scrambled ones are the controls' Name values).
        private OwnHidePanel hidePanel_ => hidePanel;

        // Run: the fields, the value, the row field's and the column field's grouping, the colours.
        private OwnComboBox cmbFilterField => pageFieldComboBox;
        /// <summary>
        /// Every alias is a getter that returns its designer field and holds no state of its own,
        /// so a control renamed in the designer must be renamed here as well. In the run names, the
        /// row field is columnComboBox, the column field is columnFieldComboBox and the filter is
        /// the page field.
        /// </summary>
        private OwnComboBox cmbRowField => columnComboBox;
        private OwnComboBox cmbColumnField => columnFieldComboBox;
        private OwnComboBox cmbValueField => valueFieldComboBox;
        private OwnComboBox cmbFunction => summaryComboBox;
        /// <summary>
        /// rbCount is the second summary radio button, the same control that is named
        /// excelFileCheckBox and countCheckBox further down.
        /// </summary>
        private RadioButton rbCount => summaryRadioButton2;
        /// <summary>
        /// The row field's numeric grouping uses the rows* controls: the interval radio button and
        /// its interval, start and end boxes.
        /// </summary>
        private RadioButton chkGroupRowNumeric => rowsIntervalRadioButton;
        private OwnTextBox txtRowInterval => rowsIntervalTextBox;
        private OwnTextBox txtRowStart => rowsStartTextBox;
        private OwnTextBox txtRowEnd => rowsEndTextBox;
        /// <summary>
        /// The row sort choices are the output radio buttons: 1 ascending, 2 descending, 3 by name.
        /// </summary>
        private RadioButton rbRowSortAscending => outputRadioButton1;
        private RadioButton rbRowSortDescending => outputRadioButton2;
        private RadioButton rbRowSortByName => outputRadioButton3;
        /// <summary>
        /// The row field's date and time grouping uses the second* controls. Days, months and
        /// years, and seconds, minutes and hours, follow the check boxes' numbers 1, 2 and 3.
        /// </summary>
        private RadioButton rbRowGroupDate => secondDateRadioButton2;
        private CheckBox chkRowDays => secondDateCheckBox1;
        private CheckBox chkRowMonths => secondDateCheckBox2;
        private CheckBox chkRowYears => secondDateCheckBox3;
        private OwnDatePicker dtRowStart => secondFromDatePicker;
        private OwnDatePicker dtRowEnd => secondToDatePicker;
        private RadioButton rbRowGroupTime => secondTimeRadioButton2;
        private CheckBox chkRowSeconds => secondTimeCheckBox1;
        private CheckBox chkRowMinutes => secondTimeCheckBox2;
        private CheckBox chkRowHours => secondTimeCheckBox3;
        private OwnTextBox txtRowTimeStart => secondFromTimeTextBox;
        private OwnTextBox txtRowTimeEnd => secondToTimeTextBox;
        /// <summary>
        /// The column field's grouping mirrors the row field's: the columns* boxes, the sort radio
        /// buttons, and the date and time controls without the second prefix.
        /// </summary>
        private RadioButton chkGroupColumnNumeric => columnsIntervalRadioButton;
        private OwnTextBox txtColumnInterval => columnsIntervalTextBox;
        private OwnTextBox txtColumnStart => columnsStartTextBox;
        private OwnTextBox txtColumnEnd => columnsEndTextBox;
        private RadioButton rbColumnSortAscending => sortRadioButton1;
        private RadioButton rbColumnSortDescending => sortRadioButton2;
        private RadioButton rbColumnSortByName => sortRadioButton3;
        private RadioButton rbColumnGroupDate => dateRadioButton2;
        private CheckBox chkColumnDays => dateCheckBox1;
        private CheckBox chkColumnMonths => dateCheckBox2;
        private CheckBox chkColumnYears => dateCheckBox3;
        private OwnDatePicker dtColumnStart => fromDatePicker;
        private OwnDatePicker dtColumnEnd => toDatePicker;
        private RadioButton rbColumnGroupTime => timeRadioButton2;
        private CheckBox chkColumnSeconds => timeCheckBox1;
        private CheckBox chkColumnMinutes => timeCheckBox2;
        private CheckBox chkColumnHours => timeCheckBox3;
        private OwnTextBox txtColumnTimeStart => fromTimeTextBox;
        private OwnTextBox txtColumnTimeEnd => toTimeTextBox;
        /// <summary>
        /// rbColourWhole is groupColorRadioButton, which allRowsCheckBox and groupingCheckBox below
        /// also return. rbColourByColumn and rbColourByRow are group option buttons 1 and 2.
        /// </summary>
        private RadioButton rbColourWhole => groupColorRadioButton;
        private RadioButton chkNoColour => groupNoColorRadioButton;
        private RadioButton rbColourByColumn => groupOptionRadioButton1;
        private RadioButton rbColourByRow => groupOptionRadioButton2;
        /// <summary>
        /// The minimum, midpoint and maximum of the colour scale each have a type combo box, a
        /// colour combo box and a value text box. Each type box holds a TypeMinEnum code.
        /// </summary>
        private OwnComboBox cmbMinType => minTypeComboBox;
        private OwnComboBox cmbMidType => midTypeComboBox;
        private OwnComboBox cmbMaxType => maxTypeComboBox;
        private OwnComboBox cmbMinColour => minColorComboBox;
        private OwnComboBox cmbMidColour => midColorComboBox;
        private OwnComboBox cmbMaxColour => maxColorComboBox;
        private OwnTextBox txtMinValue => minValueTextBox;
        private OwnTextBox txtMidValue => midValueTextBox;
        private OwnTextBox txtMaxValue => maxValueTextBox;
        /// <summary>
        /// These two are OwnCheckBox controls, unlike the plain CheckBox grouping options above.
        /// </summary>
        private OwnCheckBox chkFitToWindow => otherCheckBox1;
        private OwnCheckBox chkEmptyAsZero => otherCheckBox2;

        // SetDefaultValue and UpdateWindows: "columns" is the row field, "visualize" the column field.
        private OwnComboBox columnsComboBox => columnComboBox;
        /// <summary>
        /// These are the same text boxes as txtRowInterval, txtRowStart and txtRowEnd, so a value
        /// set through one name is read through the other.
        /// </summary>
        private OwnTextBox columnsStepTextBox => rowsIntervalTextBox;
        private OwnTextBox columnsMinTextBox => rowsStartTextBox;
        private OwnTextBox columnsMaxTextBox => rowsEndTextBox;
        private OwnDatePicker columnsStartDateTimePicker => secondFromDatePicker;
        private OwnDatePicker columnsEndDateTimePicker => secondToDatePicker;
        private CheckBox columnsDayCheckBox => secondDateCheckBox1;
        private CheckBox columnsMonthCheckBox => secondDateCheckBox2;
        private CheckBox columnsYearCheckBox => secondDateCheckBox3;
        /// <summary>
        /// columnsShiftCheckBox is the first row time box, the one the run names call
        /// chkRowSeconds.
        /// </summary>
        private CheckBox columnsShiftCheckBox => secondTimeCheckBox1;
        private CheckBox columnsMinutesCheckBox => secondTimeCheckBox2;
        private CheckBox columnsHoursCheckBox => secondTimeCheckBox3;
        /// <summary>
        /// The visualize* names reach the column field's controls, the same ones as cmbColumnField
        /// and the Column* run names.
        /// </summary>
        private OwnComboBox visualizeComboBox => columnFieldComboBox;
        private OwnTextBox visualizeStepTextBox => columnsIntervalTextBox;
        private OwnTextBox visualizeMinTextBox => columnsStartTextBox;
        private OwnTextBox visualizeMaxTextBox => columnsEndTextBox;
        private OwnDatePicker visualizeStartDateTimePicker => fromDatePicker;
        private OwnDatePicker visualizeEndDateTimePicker => toDatePicker;
        private CheckBox visualizeDayCheckBox => dateCheckBox1;
        private CheckBox visualizeMonthCheckBox => dateCheckBox2;
        private CheckBox visualizeYearCheckBox => dateCheckBox3;
        private CheckBox visualizeShiftCheckBox => timeCheckBox1;
        private CheckBox visualizeMinutesCheckBox => timeCheckBox2;
        private CheckBox visualizeHoursCheckBox => timeCheckBox3;
        /// <summary>
        /// excelFileCheckBox is summaryRadioButton2, like rbCount. rowsRadioButton is the first
        /// summary button, and rowsComboBox and rowsOrderComboBox are the value and function combo
        /// boxes.
        /// </summary>
        private RadioButton excelFileCheckBox => summaryRadioButton2;
        private RadioButton rowsRadioButton => summaryRadioButton1;
        private OwnComboBox rowsComboBox => valueFieldComboBox;
        private OwnComboBox rowsOrderComboBox => summaryComboBox;
        private Label rowsLabel => valueFieldLabel;
        /// <summary>
        /// Under their run names, columnsValueCheckBox is rbColourByRow and useTextBoxCheckBox is
        /// rbColourByColumn.
        /// </summary>
        private RadioButton columnsValueCheckBox => groupOptionRadioButton2;
        private RadioButton useTextBoxCheckBox => groupOptionRadioButton1;
        /// <summary>
        /// allRowsCheckBox and groupingCheckBox both return groupColorRadioButton, so testing one
        /// tests the other.
        /// </summary>
        private RadioButton allRowsCheckBox => groupColorRadioButton;
        private RadioButton groupingCheckBox => groupColorRadioButton;

        // UpdateButtons and the colour and hide-panel handlers.
        private RadioButton countCheckBox => summaryRadioButton2;
        /// <summary>
        /// pageFieldComboBox2 is columnFieldComboBox, the column field, not a second page field
        /// list.
        /// </summary>
        private OwnComboBox pageFieldComboBox1 => pageFieldComboBox;
        private OwnComboBox pageFieldComboBox2 => columnFieldComboBox;
        /// <summary>
        /// pageGroupBox and settingsGroupBox are both fieldsGroupBox, so hiding or disabling either
        /// one does the same to the other.
        /// </summary>
        private OwnGroupBox pageGroupBox => fieldsGroupBox;
        private OwnGroupBox settingsGroupBox => fieldsGroupBox;
        /// <summary>
        /// columnRange* covers the column field's numeric grouping and rowRange* the row field's,
        /// matching chkGroupColumnNumeric and chkGroupRowNumeric.
        /// </summary>
        private OwnTextBox columnRangeFromTextBox => columnsStartTextBox;
        private OwnTextBox columnRangeToTextBox => columnsEndTextBox;
        private OwnTextBox columnRangeStepTextBox => columnsIntervalTextBox;
        private Label columnRangeFromLabel => columnsStartLabel;
        private Label columnRangeToLabel => columnsEndLabel;
        private RadioButton columnRangeCheckBox => columnsIntervalRadioButton;
        private OwnGroupBox rowGroupBox => rowsGroupBox;
        private OwnTextBox rowRangeFromTextBox => rowsStartTextBox;
        private OwnTextBox rowRangeToTextBox => rowsEndTextBox;
        private OwnTextBox rowRangeStepTextBox => rowsIntervalTextBox;
        private Label rowRangeFromLabel => rowsStartLabel;
        private Label rowRangeToLabel => rowsEndLabel;
        private RadioButton rowRangeCheckBox => rowsIntervalRadioButton;
        /// <summary>
        /// dateFrom*, dateTo* and dateOption* reach the column field's date controls. The
        /// columnDate* names below reach the second* date controls, which the run names give to the
        /// row field.
        /// </summary>
        private OwnDatePicker dateFromPicker => fromDatePicker;
        private OwnDatePicker dateToPicker => toDatePicker;
        private Label dateFromLabel => fromDateLabel;
        private Label dateToLabel => toDateLabel;
        private CheckBox dateOptionCheckBox1 => dateCheckBox1;
        private CheckBox dateOptionCheckBox2 => dateCheckBox2;
        private CheckBox dateOptionCheckBox3 => dateCheckBox3;
        private RadioButton dateRangeCheckBox => dateRadioButton2;
        private OwnDatePicker columnDateFromPicker => secondFromDatePicker;
        private OwnDatePicker columnDateToPicker => secondToDatePicker;
        private CheckBox columnDateOptionCheckBox1 => secondDateCheckBox1;
        private CheckBox columnDateOptionCheckBox2 => secondDateCheckBox2;
        private CheckBox columnDateOptionCheckBox3 => secondDateCheckBox3;
        private RadioButton columnDateRangeCheckBox => secondDateRadioButton2;
        /// <summary>
        /// rowDate* reaches the time controls that the run names give to the column field
        /// (txtColumnTimeStart, chkColumnSeconds), and pageDate* reaches the second* time controls
        /// that they give to the row field.
        /// </summary>
        private OwnTextBox rowDateFromTextBox => fromTimeTextBox;
        private OwnTextBox rowDateToTextBox => toTimeTextBox;
        private Label periodFromLabel => fromTimeLabel;
        private Label periodToLabel => toTimeLabel;
        private CheckBox rowDateOptionCheckBox1 => timeCheckBox1;
        private CheckBox rowDateOptionCheckBox2 => timeCheckBox2;
        private CheckBox rowDateOptionCheckBox3 => timeCheckBox3;
        private RadioButton rowDateRangeCheckBox => timeRadioButton2;
        private OwnTextBox pageDateFromTextBox => secondFromTimeTextBox;
        private OwnTextBox pageDateToTextBox => secondToTimeTextBox;
        private Label pageDateFromLabel => secondFromTimeLabel;
        private Label pageDateToLabel => secondToTimeLabel;
        private CheckBox pageDateOptionCheckBox1 => secondTimeCheckBox1;
        private CheckBox pageDateOptionCheckBox2 => secondTimeCheckBox2;
        private CheckBox pageDateOptionCheckBox3 => secondTimeCheckBox3;
        private RadioButton pageDateRangeCheckBox => secondTimeRadioButton2;
        /// <summary>
        /// The colour handlers reach the minimum, midpoint and maximum colour combo boxes through
        /// names ending in Button. These are the same controls as cmbMinColour, cmbMidColour and
        /// cmbMaxColour.
        /// </summary>
        private OwnGroupBox colorPanel => colorGroupBox;
        private OwnComboBox minColorButton => minColorComboBox;
        private OwnComboBox midColorButton => midColorComboBox;
        private OwnComboBox maxColorButton => maxColorComboBox;

        /// <summary>
        /// Sorts a pivot field's items: by the data field named in customField when one is given,
        /// else by the items' own names.
        /// </summary>
        private void SortPivotField(Microsoft.Office.Interop.Excel.PivotField pivotField, Microsoft.Office.Interop.Excel.XlSortOrder sortOrder, string customField = null)
        {
            // Passes all three arguments to SheetHelper.AutoSort unchanged; when customField is
            // left out, null is passed on.
            SheetHelper.AutoSort(pivotField, sortOrder, customField);
        }
    }
}

namespace TeamMateVSTO.Model
{
    /// <summary>
    /// Kinds of threshold of the heat map's colour scale; the type combo boxes hold their codes
    /// (0 lowest, 1 highest, 2 number, 3 percentile, 4 none).
    /// </summary>
    public enum TypeMinEnum
    {
        /// <summary>
        /// The codes are implicit: LowestValue is 0 and each later member adds one. Moving or
        /// inserting a member therefore changes the codes that the type combo boxes hold.
        /// </summary>
        [LocalizableDescription("TypeMinEnum_LowestValue")]
        LowestValue = 0,
        [LocalizableDescription("TypeMinEnum_HighestValue")]
        HighestValue,
        [LocalizableDescription("TypeMinEnum_Number")]
        Number,
        [LocalizableDescription("TypeMinEnum_Percentile")]
        Percentile,
        /// <summary>
        /// None is the last member, code 4, so a member added after it gets 5 and leaves the other
        /// codes unchanged.
        /// </summary>
        [LocalizableDescription("TypeMinEnum_None")]
        None,
    }
}
