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
        private DataTable lbTr8cKhfi => bandsDataTable;
        private DataTable bandsTable_ => bandsDataTable;
        private DataTable dtStratification => bandsDataTable;
        private DataSet gvgru7BItm => bandsDataSet;
        private DataSet dsStratification => bandsDataSet;
        private DataGridView E4nrYZ8Bxq => bandsDataGridView;
        private DataGridView N3FrMnImoo => bandsDataGridView;
        private DataGridView gridView => bandsDataGridView;
        private ContextMenuStrip VqQrI3wgXf => gridContextMenuStrip;

        // The column selectors: the stratify column, the amount column and the five group columns.
        private OwnComboBox XE5rN7NegS => stratifyColumnComboBox;
        private OwnComboBox xColumnComboBox => stratifyColumnComboBox;
        private OwnComboBox firstColumnComboBox => stratifyColumnComboBox;
        private OwnComboBox d73rhWWOlZ => amountColumnComboBox;
        private OwnComboBox valueColumnComboBox => amountColumnComboBox;
        private OwnComboBox kIPmndP8YL => groupColumnComboBox1;
        private OwnComboBox DbFmKU2yST => groupColumnComboBox2;
        private OwnComboBox yosmBhneRT => groupColumnComboBox3;
        private OwnComboBox j04mStO4NE => groupColumnComboBox4;
        private OwnComboBox AMumLhskof => groupColumnComboBox5;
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
        private OwnCheckBox bVgm39mOds => splitSampleAcrossGroupsCheckBox;
        private OwnCheckBox nxarzrS3Z1 => equalSampleGroupCheckBox;
        private RadioButton xclrlx2Ohv => manualBandsRadioButton;

        // The sheet extent and the column indexes found for the selected captions.
        private int EGORMY0yTi { get => lastRowIndex; set => lastRowIndex = value; }
        private int vUvReHSb48 => lastColumnIndex;
        private int lastRowIndex_ => lastRowIndex;
        private int QYvRprswvb => MAXDATAGRIDHEIGHT;
        private List<string> qnbRQwaXJb => dateColumnNames;
        private int qSbRRZbqVs;
        private int EPyROSwYeq;
        private int QZARJi18lB;
        private int J55Rf9AW1x;
        private int firstColumnIndex_ { get => qSbRRZbqVs; set => qSbRRZbqVs = value; }
        private int secondColumnIndex_;
        private int thirdColumnIndex_;
        private int fourthColumnIndex_;
        private int fifthColumnIndex_;
        private int sixthColumnIndex_;
        private int h2cRrnwkTy => secondColumnIndex_;
        private int II1Rmqoqn2 => thirdColumnIndex_;
        private int iScRlMbfp6 => fourthColumnIndex_;
        private int s4URPBlkhR => fifthColumnIndex_;
        private int I0XRCYlNLi => sixthColumnIndex_;
        private int stratifyColumn1Idx_ => QZARJi18lB;
        private int textSampleSizeColumn_;
        private string zR0RaOwLTU;
        private string UKVR47r0nS;
        private string kTcRUEdGAQ;
        private string firstColumnName_ { get => zR0RaOwLTU; set => zR0RaOwLTU = value; }
        private string secondColumnName_;
        private string thirdColumnName_;
        private string fourthColumnName_;
        private string fifthColumnName_;
        private string sixthColumnName_;
        private decimal T8NRv3R4q1;
        private decimal b6wR6j0O1q;
        private decimal? minValue => T8NRv3R4q1;
        private decimal? maxValue => b6wR6j0O1q;

        // State flags.
        private bool maFRg1l5im;
        private bool BupR54RXvu;
        private bool Kw2RXZTQR1;
        private bool paPRb8BLNx;
        private bool textColumn { get => maFRg1l5im; set => maFRg1l5im = value; }
        private bool dateColumn => BupR54RXvu;
        private bool isTextStratification_ => maFRg1l5im;
        private bool includeUpperBound_;
        private bool _showNote;

        // The text-strata table, its statistics and the lists they are built from.
        private DataTable textBandsTable_;
        private DataTable VIUR9t6tPY => textBandsTable_;
        private DataTable dtTextStrats => textBandsTable_;
        private DataTable subtotalsTable_ => textBandsTable_;
        private DataTable emtrC038yI;
        private List<double> LmnRi1p08k = new List<double>();
        private List<double> PJgRkK8gJC = new List<double>();
        private List<string> textColumnsNames_ = new List<string>();
        private List<string> hLiRdDoRbs = new List<string>();
        private List<string> stratColName => hLiRdDoRbs;
        private DataGridViewTextBoxColumn sample;

        /// <summary>
        /// The key a date column is listed under: its caption as it stands.
        /// </summary>
        private static string GetDateColumnKey(string columnName) => columnName;

        // Grid column names of the text-strata result.
        private const string colFirst = "PopulationValue";
        private const string colSecond = "Strata_Column_1_Value";
        private const string colY = "Strata_Column_2_Value";
        private const string colW = "Strata_Column_3_Value";
        private const string colZ = "Strata_Column_4_Value";
        private const string colV = "Strata_Column_5_Value";
        private const string dsCount = "StratificationColumn2";
        private const string dsPercentOfTotal = "StratificationColumn3";
        private const string dsSum = "StratificationColumn4";
        private const string dsRowNumber = "StratificationColumn5";
        private const string dsSample = "StratificationColumn6";

        // Controls of the band, sample and output settings.
        private Panel BLjrTf8Et6;
        private Panel ArMrxh4n1P;
        private Panel I2trmF6uC0;
        private Panel NWTrSUhxxR;
        private Panel cahm1x5R4y;
        private OwnTextBox LUArcVVHIH;
        private OwnTextBox Af2rBDhMU7;
        private OwnTextBox yLir7BSWe4;
        private OwnTextBox FLEmhmt1jl;
        private OwnTextBox JYHra75y09;
        private OwnTextBox Y35rrxJM0N;
        private OwnTextBox tTRrqeL8VW;
        private OwnComboBox octmVlBtH5;
        private OwnComboBox BfWmZ7GQ0k;
        private OwnComboBox Ujhm2gJyJJ;
        private Label WwNm0pFBT5;
        private Label DDPrb1iOep;
        private Label a93r4Lv9NK;
        private Label togmN87wro;
        private Label E5Smx4MqBb;
        private Label ohUm8Vnywd;
        private RadioButton EsRmHFsrxu;
        private OwnCheckBox hI1moLZ6Mj;
        // The output choices the report button checks, under the names the run reads them by.
        private OwnCheckBox urRrgYHmli => createPivotCheckBox;
        private OwnCheckBox LpOmIPSk8B => keepDataSheetCheckBox;
        private OwnCheckBox XAomEWUkdb => createSampleCheckBox;
        private OwnComboBox ydateNumComboBox;
        private OwnComboBox XcomboBox2;
        private OwnComboBox XcomboBox3;
        private OwnComboBox yDateIntcomboBox2;
        private OwnComboBox yDateIntcomboBox3;
        private OwnComboBox YearcomboBox4 => octmVlBtH5;
        private OwnComboBox stratTypeComboBox;
        private OwnComboBox sampleSizeTypeComboBox => Ujhm2gJyJJ;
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
