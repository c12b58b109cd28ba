using System.Windows.Forms;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.Standalone
{
    public partial class LinearRegressionForm
    {
        // Formats of GetDoublewWithSign, as LinearRegressionSummaryForm writes its terms: a
        // signed term is written after a "+", an unsigned one to three decimals.
        private const string DblToStrCN = "+{0}";
        private const string DblToStr2 = "{0:0.000}";

        // The controls InitializeComponent creates (their designer names in the comments).
        private Label YMnCDlykVT;            // label4
        private Button SxiCQbI4pF { get => doneButton_; set => doneButton_ = value; }
        private Button piQC5w0ZAY { get => cancelButton_; set => cancelButton_ = value; }
        private OwnComboBox QFECg8DV1k;      // IndependedColumn1ComboBox
        private Label x0fCd43aum;            // label24
        private CheckBox CCXCUrVrP5;         // noInterceptCheckBox
        private OwnTextBox zb0Ci8qfBF { get => confidenceLevelTextBox_; set => confidenceLevelTextBox_ = value; }
        private OwnComboBox BouCkyuE5m;      // IndependedColumn2ComboBox
        private OwnComboBox spWC9LGAs3;      // IndependedColumn3ComboBox
        private OwnComboBox EpaCJkEfy8;      // DependComboBox
        private Label WeTCXXuw30;            // label7
        private CheckBox JjxCbXllvP;         // isPercentCheckBox
        private CheckBox qtPCz3F136;         // showTMATableCheckBox
        private Label CJwf2BmkIX;            // confidenceLabel
        private Label cNufZqAbNh;            // label5
        private Label lpFfNYcbN9;            // label3
        private OwnHidePanel FqAfhRM3rG;     // panel1
        private OwnTooltipLabel Nsyf3Vjk7l;  // AnalyticTypeLabel
        private System.ComponentModel.IContainer o1HCj4gBMa => components;
        // Optional independent-column rows shown at the last layout shift.
        private int S8UCeGY2nN;

        // Segment values of the usage log: the kind of regression run.
        private static class Strings
        {
            public const string WorkpaperFunctions_Multi = "Multi";
            public const string WorkpaperFunctions_Polynomial = "Polynomial";
            public const string WorkpaperFunctions_Linear = "Linear";
        }

        public LinearRegressionForm()
        {
            InitializeComponent();
            // The fields OnInit reads are the designer's controls: the dependent column, the
            // first independent column (moved by the optional rows) and the two optional ones.
            outputInputYRangeComboBox_ = EpaCJkEfy8;
            releateDataComboBox_ = QFECg8DV1k;
            releateDataLabel_ = x0fCd43aum;
            independedColumn3ComboBox_ = spWC9LGAs3;
            independedColumn3Label_ = CJwf2BmkIX;
            inputMultiXRangeComboBox_ = BouCkyuE5m;
            inputMultiXRangeLabel_ = cNufZqAbNh;
            // The two options the designer does not create, beside the others of the options
            // panel.
            confidenceLevelCheckBox_ = new CheckBox { Name = "confidenceLevelCheckBox", Text = "Confidence level", Location = new System.Drawing.Point(200, 35), Size = new System.Drawing.Size(170, 20) };
            residualPlotCheckBox_ = new CheckBox { Name = "residualPlotCheckBox", Text = "Residuals", Location = new System.Drawing.Point(200, 58), Size = new System.Drawing.Size(170, 20) };
            FqAfhRM3rG.Controls.Add(confidenceLevelCheckBox_);
            FqAfhRM3rG.Controls.Add(residualPlotCheckBox_);
        }
    }
}
