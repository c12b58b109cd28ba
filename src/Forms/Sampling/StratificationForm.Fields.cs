namespace TeamMateVSTO.Forms.Sampling
{
    using Controls;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    /// <summary>
    /// The members that the form's other parts read under a second name, and the ones whose
    /// declaration is lost.
    /// </summary>
    public partial class StratificationForm
    {
        // The band table and its grid, under the names the band code reads them by.
        private DataTable bandsTable_ => bandsDataTable;
        private DataTable dtStratification => bandsDataTable;
        private DataSet dsStratification => bandsDataSet;
        private DataGridView gridView => bandsDataGridView;

        // The column selectors: the stratify column, the amount column and the five group columns.
        private OwnComboBox xColumnComboBox => stratifyColumnComboBox;
        private OwnComboBox firstColumnComboBox => stratifyColumnComboBox;
        private OwnComboBox valueColumnComboBox => amountColumnComboBox;
        private OwnComboBox StratifyColumn1ComboBox => groupColumnComboBox1;
        private OwnComboBox StratifyColumn2ComboBox => groupColumnComboBox2;
        private OwnComboBox StratifyColumn3ComboBox => groupColumnComboBox3;
        private OwnComboBox StratifyColumn4ComboBox => groupColumnComboBox4;
        private OwnComboBox StratifyColumn5ComboBox => groupColumnComboBox5;
        private OwnComboBox secondColumnComboBox => groupColumnComboBox1;
        private OwnComboBox thirdColumnComboBox => groupColumnComboBox2;
        private OwnComboBox fourthColumnComboBox => groupColumnComboBox3;
        private OwnComboBox fifthColumnComboBox => groupColumnComboBox4;
        private OwnComboBox sixthColumnComboBox => groupColumnComboBox5;

        // The sheet extent and the column indexes found for the selected captions.
        private int lastRowIndex_ => lastRowIndex;
        private int firstColumnIndex_;
        private int amountColumnIndex;
        private int stratifyColumn1Idx_;
        private int usedTextColumnCount;
        private int secondColumnIndex_;
        private int thirdColumnIndex_;
        private int fourthColumnIndex_;
        private int fifthColumnIndex_;
        private int sixthColumnIndex_;
        private int textSampleSizeColumn_;
        private string firstColumnName_;
        private string amountColumnName;
        private string bandToText;
        private string secondColumnName_;
        private string thirdColumnName_;
        private string fourthColumnName_;
        private string fifthColumnName_;
        private string sixthColumnName_;
        private decimal columnMinimum;
        private decimal columnMaximum;
        private decimal? minValue => columnMinimum;
        private decimal? maxValue => columnMaximum;

        // State flags.
        private bool textColumn;
        private bool dateColumn;
        private bool bandStatsCalculated;
        private bool amountColumnHasNegative;
        private bool isTextStratification_ => textColumn;
        private bool includeUpperBound_;
        private bool _showNote;

        // The text-strata table, its statistics and the lists they are built from.
        private DataTable textBandsTable_;
        private DataTable dtTextStrats => textBandsTable_;
        private DataTable subtotalsTable_ => textBandsTable_;
        private DataTable columnStatsTable;
        private List<double> columnAmounts = new List<double>();
        private List<double> columnDateStamps = new List<double>();
        private List<string> textColumnsNames_ = new List<string>();
        private List<string> stratColName = new List<string>();
        private DataGridViewTextBoxColumn sample;

        /// <summary>
        /// The key a date column is listed under: its caption as it stands.
        /// </summary>
        private static string GetDateColumnKey(string columnName) => columnName;

        // Grid column names of the text-strata result.
        private const string colPopulationValue = "PopulationValue";
        private const string colStrata1Value = "Strata_Column_1_Value";
        private const string colStrata2Value = "Strata_Column_2_Value";
        private const string colStrata3Value = "Strata_Column_3_Value";
        private const string colStrata4Value = "Strata_Column_4_Value";
        private const string colStrata5Value = "Strata_Column_5_Value";
        private const string dsCount = "StratificationColumn2";
        private const string dsPercentOfTotal = "StratificationColumn3";
        private const string dsSum = "StratificationColumn4";
        private const string dsRowNumber = "StratificationColumn5";
        private const string dsSample = "StratificationColumn6";

        // Controls of the band, sample and output settings.
        private Panel numberColumnPanel1;
        private Panel numberColumnPanel2;
        private Panel numberColumnPanel3;
        private Panel dateColumnPanel;
        private Panel textColumnPanel;
        private OwnTextBox numberBoundTextBox;
        private OwnTextBox datePeriodTextBox;
        private OwnTextBox dateIntervalTextBox;
        private OwnTextBox splitSampleSizeTextBox;
        private OwnTextBox equalSampleSizeTextBox;
        private OwnTextBox dateBoundTextBox;
        private OwnTextBox dateStartTextBox;
        private OwnComboBox monthDayComboBox;
        private OwnComboBox sampleAllocationComboBox;
        private OwnComboBox sampleSizeTypeComboBox;
        private Label datePeriodLabel;
        private Label monthDayLabel;
        private Label equalSampleSizeLabel;
        private Label splitSampleSizeLabel;
        private Label splitSampleByLabel;
        private Label sampleAllocationLabel;
        private RadioButton sampleByCountRadioButton;
        private OwnCheckBox manualSampleCheckBox;
        private OwnComboBox strata1HeadingComboBox;
        private OwnComboBox strata2HeadingComboBox;
        private OwnComboBox strata3HeadingComboBox;
        private OwnComboBox strata4HeadingComboBox;
        private OwnComboBox strata5HeadingComboBox;
        private OwnComboBox stratTypeComboBox;
        private Label LB_IntervalCount;
        private OwnTextBox textbox1stColStrat;
        private OwnTextBox dateStepTextBox;
        private OwnTextBox stepTextBox;
        private DateTimePicker startDatePicker;
        private RadioButton rb_fixedMonth;
        // The band builder's equal-interval route is the band count, its fixed-width route the band size
        // (each band's width, from the start in the other box that mode enables).
        private RadioButton rb_intervals => bandCountRadioButton;
        private OwnTextBox intervalsTextBox => bandCountTextBox;
        private RadioButton rb_fixedWidth => bandSizeRadioButton;
        private OwnTextBox binWidth => bandSizeTextBox;
        private OwnTextBox startTextBox => bandWidthTextBox;
        private Button generateBandsButton;
        private OwnCheckBox createSampleCheckBox;
        private OwnCheckBox createPivotCheckBox;
        private OwnCheckBox keepDataSheetCheckBox;
        private OwnCheckBox firstSampleOptionCheckBox;
        private OwnCheckBox secondSampleOptionCheckBox;
        private OwnCheckBox thirdSampleOptionCheckBox;
    }
}
