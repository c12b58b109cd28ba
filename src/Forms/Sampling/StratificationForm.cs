namespace TeamMateVSTO.Forms.Sampling
{
  using Controls;
  using Model;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data;
  using System.Linq;
  using System.Runtime.CompilerServices;
  using System.Windows.Forms;
  using Excel = Microsoft.Office.Interop.Excel;

  /// <summary>
  /// Represents the form which appears when the user clicks on 'Stratification'
  /// button. User will be able to stratify the data for sampling purpose. 
  /// </summary>
  public partial class StratificationForm : BaseForm
  {
    /// <summary>
    /// Holds the combo boxes of the form.
    /// </summary>
    public List<ComboBox> comboBoxes_;

    /// <summary>
    /// Declares the minimum and maximum height would be specified.
    /// A grid will be created upto the maximum height set.
    /// </summary>
    private const int MAXDATAGRIDHEIGHT = 10000;

    /// <summary>
    /// Declares the count for sample sizes in terms of decimal values.
    /// </summary>
    private decimal? sampleSize;

    /// <summary>
    /// Declares the count for negative sample size in terms of decimal values.
    /// </summary>
    private decimal? negativeSampleSize;

    /// <summary>
    /// Defines the word which is being copied from stratification sheet.
    /// </summary>
    private string copiedWord;

    /// <summary>
    /// Stores the pattern in which the sample has to be generated.
    /// </summary>
    private string samplePattern;

    /// <summary>
    /// Declares the name of the dataset range which would be created
    /// after stratification.
    /// </summary>
    private string datasetRangeName;

    /// <summary>
    /// Declares the name of the sample range which would be created
    /// after stratification.
    /// </summary>
    private string sampleRangeName;

    /// <summary>
    /// Declares the name of the sample worksheet which would be created
    /// after stratification.
    /// </summary>
    private string sampleSheetName;

    /// <summary>
    /// Declares the name of the sample searching string.
    /// </summary>
    private string sampleSearchString;

    private string samplingMethodName;

    /// <summary>
    /// Declares the starting column number in the selected range.
    /// </summary>
    private int startColumn;

    /// <summary>
    /// Declares the starting row number in the selected range.
    /// </summary>
    private int startRow;

    /// <summary>
    /// Declares the last column number in the selected range.
    /// </summary>
    private int lastColumn;

    /// <summary>
    /// Declares the last row number in the selected range.
    /// </summary>
    private int lastRow;

    /// <summary>
    /// Declares the starting range row number.
    /// </summary>
    private int rangeStartRow;

    /// <summary>
    /// Declares the starting range column number.
    /// </summary>
    private int rangeStartColumn;

    /// <summary>
    /// Declares the ending row number.
    /// </summary>
    private int endRow;

    /// <summary>
    /// Declares the ending column number.
    /// </summary>
    private int endColumn;

    /// <summary>
    /// Declares the last row in the workbook.
    /// </summary>
    private int lastRowIndex;

    /// <summary>
    /// Declares the last column in the workbook.
    /// </summary>
    private int lastColumnIndex;

    /// <summary>
    /// It is used to generate a random number. It can be used to declare 
    /// the random start number.
    /// </summary>
    private const decimal RandomStartFactor = 0.00001m;

    /// <summary>
    /// Contains the names of the date columns of the active sheet.
    /// </summary>
    private readonly List<string> dateColumnNames;

    /// <summary>
    /// Holds the value whether the randomstart textbox is checked for empty 
    /// or not.
    /// </summary>
    private bool isRandomStartEmpty;

    /// <summary>
    /// Represents a collection of diagnostic text needed for the Stratification tool.
    /// </summary>
    private readonly List<string> diagnosticTexts;

    /// <summary>
    /// Holds the value whether hundred percentage check box is ticked or not.
    /// </summary>
    private bool isHundredPercentChecked;

    /// <summary>
    /// Contains the names of the band grid columns whose read-only state
    /// follows the band setting.
    /// </summary>
    private readonly string[] editableColumnNames;

    /// <summary>
    /// Stores the starting rangename.
    /// </summary>
    private string startRangeName;

    /// <summary>
    /// Contains the main amount which will be allocated for each index.
    /// </summary>
    private List<double> mainAmounts;

    /// <summary>
    /// Contains the minimal amount which will be allocated for each index.
    /// </summary>
    private List<double> minimalAmounts;

    /// <summary>
    /// Contains the values from the Band datatable.
    /// </summary>
    private DataTable bandValuesTable;

    /// <summary>
    /// Holds the count for number of datecolumns in the workbook.
    /// </summary>
    private int dateColumnCount;

    /// <summary>
    /// Turns the flag to checked state
    /// if descending radiobutton is selected.
    /// </summary>
    private bool isDescending;

    /// <summary>
    /// Turns the flag to checked state
    /// if ascending radiobutton is selected.
    /// </summary>
    private bool isAscending;

    private IContainer components;
    private Label stratifyColumnLabel;
    private Label amountColumnLabel;
    private OwnComboBox stratifyColumnComboBox;
    private OwnComboBox amountColumnComboBox;
    private OwnGroupBox settingsGroupBox;
    private Button stratifyButton;
    private RadioButton bandCountRadioButton;
    private Button cancelButton;
    private Button helpButton;
    private DataGridView bandsDataGridView;
    private DataSet bandsDataSet;
    private DataTable bandsDataTable;
    private DataColumn bandNumberColumn;
    private ContextMenuStrip gridContextMenuStrip;
    private ToolStripMenuItem insertRowMenuItem;
    private ToolStripMenuItem deleteRowMenuItem;
    private ToolStripMenuItem copyMenuItem;
    private ToolStripMenuItem pasteMenuItem;
    private Button clearBandsButton;
    private Panel bandsPanel;
    private OwnTextBox seedTextBox;
    private OwnDatePicker bandDatePicker;
    private DataColumn lowerLimitColumn;
    private DataColumn upperLimitColumn;
    private GroupBox randomStartGroupBox;
    private Label randomStartLabel;
    private OwnTextBox randomStartTextBox;
    private DataGridViewTextBoxColumn lowerLimitGridColumn;
    private DataGridViewTextBoxColumn upperLimitGridColumn;
    private GroupBox outputGroupBox;
    private Button browseButton;
    private Label outputNameLabel;
    private OwnTextBox outputNameTextBox;
    private Panel bandSettingPanel;
    private RadioButton bandSizeRadioButton;
    private OwnTextBox bandCountTextBox;
    private Label bandSizeUnitLabel;
    private OwnTextBox bandWidthTextBox;
    private Label bandSizeLabel;
    private OwnTextBox bandSizeTextBox;
    private Label bandCountLabel;
    private RadioButton manualBandsRadioButton;
    private Button calculateButton;
    private DataTable summaryDataTable;
    private DataColumn summaryBandColumn;
    private DataColumn summaryCountColumn;
    private DataGridView bandSummaryDataGridView;
    private DataColumn summaryAmountColumn;
    private DataColumn summaryPercentColumn;
    private DataColumn summarySampleColumn;
    private DataColumn summaryMinimumColumn;
    private DataColumn summaryMaximumColumn;
    private OwnCheckBox hundredPercentCheckBox;
    private DataGridViewTextBoxColumn summaryBandGridColumn;
    private DataGridViewTextBoxColumn summaryCountGridColumn;
    private OwnTooltipLabel infoTooltipLabel;
    private Panel gridPanel;
    private Panel summaryPanel;
    private DataGridViewTextBoxColumn summaryAmountGridColumn;
    private DataGridViewTextBoxColumn summarySampleGridColumn;
    private Label seedLabel;
    private RadioButton proportionalRadioButton;
    private OwnComboBox replacementOptionComboBox;
    private OwnComboBox bandCriteriaComboBox;
    private Label sampleSizeLabel;
    private OwnTextBox sampleSizeTextBox;
    private RadioButton ascendingRadioButton;
    private RadioButton descendingRadioButton;
    private Label sortOrderLabel;
    private Label randomNumberOptionLabel;
    private OwnComboBox randomNumberOptionComboBox;
    private Label groupByLabel;
    private Panel sortOrderPanel;
    private RadioButton amountRadioButton;
    private RadioButton countRadioButton;
    private OwnCheckBox splitSampleAcrossGroupsCheckBox;
    private OwnCheckBox equalSampleGroupCheckBox;
    private Panel groupColumnsPanel;
    private OwnComboBox groupColumnComboBox2;
    private OwnComboBox groupColumnComboBox1;
    private OwnComboBox groupColumnComboBox5;
    private OwnComboBox groupColumnComboBox4;
    private OwnComboBox groupColumnComboBox3;
    private OwnGroupBox groupingGroupBox;

    /// <summary>
    /// Disposes the components that were used in management.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose()
    {
      // The base disposal runs first, and then the amount lists are released.
      base.Dispose();
      Model.Utils.Release<List<double>>(ref this.mainAmounts);
      Model.Utils.Release<List<double>>(ref this.minimalAmounts);
      // dateColumnNames and diagnosticTexts are readonly, so they are emptied here instead of
      // being released.
      this.dateColumnNames.Clear();
      this.diagnosticTexts.Clear();
    }

    /// <summary>
    /// Gets the information about the dispose processes which were
    /// used in management of the components.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    ~StratificationForm()
    {
    }

    /// <summary>
    /// Initializes the needed processes of management of the components
    /// such as InitializeComponent and bind the event with its trigger.
    /// </summary>
    /// <returns> A boolean value true if it loads with
    /// all its components else false.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "Forms are fundamental root to whole. Data has two column which are either numeric or some other data type. Regardless of other data type column the Band column has to be generated.")]
    protected override bool OnInit()
    {
      // Any exception during setup is logged and turns into a false return, so the caller sees a
      // failed load instead of an exception.
      try
      {
        Model.Utils.SetEnumValues(this.replacementOptionComboBox, typeof (SamplingWithRepacementOption));
        Model.Utils.SetEnumValues(this.randomNumberOptionComboBox, typeof (BandingRandomNumberOption));
        Model.Utils.SetEnumValues(this.bandCriteriaComboBox, typeof (BandCriteriaOption));
        Model.Utils.SetEnumValues(this.sampleAllocationComboBox, typeof (SampleAllocationType));
        Model.Utils.SetEnumValues(this.sampleSizeTypeComboBox, typeof (NumberOrPercType));
        Model.Utils.SetEnumValues(this.monthDayComboBox, typeof (MonthDayComboType));
        this.settingsGroupBox.Enabled = true;
        Random random = new Random();
        // NextDouble returns a value in [0, 1), and Convert.ToInt32 rounds instead of truncating,
        // so the random start ranges from 0 up to 1000000 inclusive. For example, 0.4567891 gives
        // 456789.
        this.randomStartTextBox.Text = Convert.ToInt32(random.NextDouble() * 1000000.0).ToString();
        // This is called directly with null arguments so the band grid starts with exactly one
        // band numbered 1. The handler must not rely on sender or e.
        this.OnClearBandsButtonClick((object) null, (EventArgs) null);
        Control.CheckForIllegalCrossThreadCalls = false;
        Excel.Worksheet activeSheet = this.ActiveSheet;
        // The last row and column are read before the column types are determined, so
        // DeterminingTypeColumns works within the sheet's current used extent.
        this.lastRowIndex = SheetHelper.GetLastRowIndex(activeSheet);
        this.lastColumnIndex = SheetHelper.GetLastColumnIndex(activeSheet);
        this.DeterminingTypeColumns(activeSheet);
        // The stratify and amount combos are bound before the handlers below run, because those
        // handlers read their current selection.
        this.BindingComboBox(this.stratifyColumnComboBox, DataTypeCombo.Text, null, false);
        this.BindingComboBox(this.amountColumnComboBox, DataTypeCombo.Numeric, null, false);
        this.BindingComboBox(this.groupColumnComboBox1, DataTypeCombo.Text, null, true);
        this.BindingComboBox(this.groupColumnComboBox2, DataTypeCombo.Text, null, true);
        this.BindingComboBox(this.groupColumnComboBox3, DataTypeCombo.Text, null, true);
        this.BindingComboBox(this.groupColumnComboBox4, DataTypeCombo.Text, null, true);
        this.BindingComboBox(this.groupColumnComboBox5, DataTypeCombo.Text, null, true);
        // The grouping combos are bound but start disabled and hidden. The split-across-groups
        // handler below decides whether they become usable.
        this.groupColumnComboBox1.Enabled = false;
        this.groupColumnComboBox2.Enabled = false;
        this.groupColumnComboBox3.Enabled = false;
        this.groupColumnComboBox4.Enabled = false;
        this.groupColumnComboBox5.Enabled = false;
        this.groupColumnsPanel.Visible = false;
        this.groupColumnsPanel.Enabled = false;
        // DateColumnsDic is indexed by the active sheet. If that sheet has no entry, the lookup
        // throws and OnInit returns false through the catch.
        this.dateColumnNames.AddRange(this.DateColumnsDic[activeSheet].Select<string, string>(StratificationForm.GetDateColumnKey).ToList<string>());
        this.FillTextColumnsKeys();
        // This handler is called directly so the dependent controls match the stratify column that
        // is selected at load, before the user changes anything.
        this.OnStratifyColumnComboBoxSelectedIndexChanged(this.stratifyColumnComboBox, (EventArgs) null);
        this.bandDatePicker.Init(BaseForm.model_);
        // This syncs the enabled state of the band settings, and the read-only state of the grid
        // columns, with whichever band radio button is checked at load.
        this.OnBandSettingRadioButtonCheckedChanged((object) null, (EventArgs) null);
        // This applies the initial checked state of the split option to the grouping controls.
        this.splitSampleAcrossGroups__CheckedChanged((object) null, (EventArgs) null);
        this.EqualSampleGroupCheckChange();
        // The band width box is filled last, after the band setting handler above has already set
        // whether it is enabled.
        this.bandWidthTextBox.Text = DataConstants.GetString(2296);
        return true;
      }
      catch (Exception ex)
      {
        // The workbook title is only context for the log entry. Returning false tells the caller
        // that the form did not initialise.
        EventLogHelper.LogException(ex, BaseForm.model_.ExcelApplication.ActiveWorkbook.Title);
        return false;
      }
    }

    /// <summary>
    /// Gets the information about the activity on changing the radiobutton
    /// for band size.
    /// </summary>
    /// <param name="sender">Holds the reference to the object which provides
    /// the event data.</param>
    /// <param name="e">Holds the data of the event to be occurred.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnBandSizeRadioButtonCheckedChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Gets the information about the activity on changing the radiobutton
    /// for band setting.
    /// </summary>
    /// <param name="sender">Holds the reference to the object which provides
    /// the event data.</param>
    /// <param name="e">Holds the data of the event to be occurred.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnBandSettingRadioButtonCheckedChanged(object sender, EventArgs e)
    {
      // Only one branch runs, and the order of the checks decides which setting wins. If no radio
      // button is checked, no enabled states change, but the read-only state below is still
      // applied.
      if (this.bandSizeRadioButton.Checked)
      {
        // These chained assignments give every control on the line the same value, because an
        // assignment expression evaluates to the value assigned.
        this.bandSizeLabel.Enabled = (this.bandSizeUnitLabel.Enabled = this.bandSizeTextBox.Enabled = true);
        this.bandCountLabel.Enabled = (this.bandWidthTextBox.Enabled = true);
        this.randomNumberOptionComboBox.Enabled = (this.randomNumberOptionLabel.Enabled = (this.seedLabel.Enabled = this.seedTextBox.Enabled = true));
        this.bandDatePicker.Enabled = true;
        this.OnBandSizeRadioButtonCheckedChanged((object) null, (EventArgs) null);
        // In band size mode the band count box stays disabled, while the band width box stays
        // enabled.
        this.bandCountTextBox.Enabled = false;
      }
      else if (this.manualBandsRadioButton.Checked)
      {
        // Manual mode disables every sizing and random-number control, because the bands come only
        // from the grid.
        this.bandCountLabel.Enabled = (this.bandCountTextBox.Enabled = false);
        this.bandCountLabel.Enabled = (this.bandWidthTextBox.Enabled = false);
        this.bandSizeLabel.Enabled = (this.bandSizeUnitLabel.Enabled = this.bandSizeTextBox.Enabled = false);
        this.randomNumberOptionComboBox.Enabled = (this.randomNumberOptionLabel.Enabled = (this.seedLabel.Enabled = (this.seedTextBox.Enabled = false)));
        this.bandDatePicker.Enabled = false;
      }
      else if (this.bandCountRadioButton.Checked)
      {
        // Band count mode enables only the count input. Size, width, seed and date controls are
        // turned off.
        this.bandCountLabel.Enabled = (this.bandCountTextBox.Enabled = true);
        this.bandSizeLabel.Enabled = (this.bandSizeUnitLabel.Enabled = this.bandWidthTextBox.Enabled = false);
        this.bandSizeTextBox.Enabled = false;
        this.randomNumberOptionComboBox.Enabled = (this.randomNumberOptionLabel.Enabled = (this.seedLabel.Enabled = (this.seedTextBox.Enabled = false)));
        this.bandDatePicker.Enabled = false;
      }
      // The editable band columns can be changed only in manual mode. In every other mode they are
      // read-only.
      this.SetColumnsReadOnlyStatus(this.manualBandsRadioButton.Checked);
    }

    /// <summary>
    /// Gets the information about the activity on changing the radiobutton
    /// for all columns settings.
    /// </summary>
    /// <param name="sender">Holds the reference to the object which provides
    /// the event data.</param>
    /// <param name="e">Holds the data of the event to be occurred.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnDatesSettingsRadioButtonCheckedChanged(
      object sender,
      EventArgs e)
    {
      // Changing a date setting reapplies the read-only rule, so the grid stays consistent with
      // the manual-band choice.
      this.SetColumnsReadOnlyStatus(this.manualBandsRadioButton.Checked);
    }

    /// <summary>
    /// Gets the information about the activity on changing the radiobutton
    /// for all columns settings.
    /// </summary>
    /// <param name="allowEdit">Holdss the state of the radiobutton which has
    /// to be changed. </param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetColumnsReadOnlyStatus(bool allowEdit)
    {
      // Only the columns named in editableColumnNames are touched. Every other grid column keeps
      // its own ReadOnly setting.
      foreach (string columnName in this.editableColumnNames)
      {
        // A name that is not present in the grid is skipped instead of throwing, so the list may
        // contain columns that the grid does not show.
        if (bandsDataGridView.Columns.Contains(columnName))
            bandsDataGridView.Columns[columnName].ReadOnly = !allowEdit;
      }
    }

    /// <summary>
    /// Clears the bands and starts the band table with a single band.
    /// </summary>
    /// <param name="sender">Holds the reference to the object which provides
    /// the event data.</param>
    /// <param name="e">Holds the data of the event to be occurred.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void OnClearBandsButtonClick(object sender, EventArgs e)
    {
      // The bands are cleared first and then one row is added, so after this call the table always
      // holds exactly one band.
      this.bandsDataTable.Rows.Clear();
      // The object array fills columns in order, so only the first column gets the value 1 and the
      // rest keep their defaults.
      this.bandsDataTable.Rows.Add(new object[] { 1 });
      // The stored band values are dropped as well, so no values from earlier bands survive a
      // clear.
      this.bandValuesTable.Rows.Clear();
    }
  }
}
