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
        private Label confidenceLevelLabel;            // label4
        private OwnComboBox independedColumn1ComboBox;      // IndependedColumn1ComboBox
        private Label independedColumn1Label;            // label24
        private CheckBox noInterceptCheckBox;         // noInterceptCheckBox
        private OwnComboBox independedColumn2ComboBox;      // IndependedColumn2ComboBox
        private OwnComboBox independedColumn3ComboBox;      // IndependedColumn3ComboBox
        private OwnComboBox dependComboBox;      // DependComboBox
        private Label dependLabel;            // label7
        private CheckBox isPercentCheckBox;         // isPercentCheckBox
        private CheckBox showTMATableCheckBox;         // showTMATableCheckBox
        private Label independedColumn3Label;            // confidenceLabel
        private Label independedColumn2Label;            // label5
        private Label optionsLabel;            // label3
        private OwnHidePanel optionsHidePanel;     // panel1
        private OwnTooltipLabel analyticTypeLabel;  // AnalyticTypeLabel
        // Optional independent-column rows shown at the last layout shift.
        private int lastVisibleColumns;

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
            outputInputYRangeComboBox_ = dependComboBox;
            releateDataComboBox_ = independedColumn1ComboBox;
            releateDataLabel_ = independedColumn1Label;
            independedColumn3ComboBox_ = independedColumn3ComboBox;
            independedColumn3Label_ = independedColumn3Label;
            inputMultiXRangeComboBox_ = independedColumn2ComboBox;
            inputMultiXRangeLabel_ = independedColumn2Label;
            // The two options the designer does not create, beside the others of the options
            // panel.
            confidenceLevelCheckBox_ = new CheckBox { Name = "confidenceLevelCheckBox", Text = "Confidence level", Location = new System.Drawing.Point(200, 35), Size = new System.Drawing.Size(170, 20) };
            residualPlotCheckBox_ = new CheckBox { Name = "residualPlotCheckBox", Text = "Residuals", Location = new System.Drawing.Point(200, 58), Size = new System.Drawing.Size(170, 20) };
            optionsHidePanel.Controls.Add(confidenceLevelCheckBox_);
            optionsHidePanel.Controls.Add(residualPlotCheckBox_);
        }
    }
}
