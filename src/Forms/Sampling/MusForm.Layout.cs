using System.Drawing;
using System.Windows.Forms;
using TeamMateVSTO.Controls;

namespace TeamMateVSTO.Forms.Sampling
{
    /// <summary>
    /// The form's start and its controls: each control
    /// the code uses, in two plain columns of a caption and its input.
    /// </summary>
    public partial class MusForm
    {
        public MusForm()
        {
            InitializeComponent();
            // Calculate checks every box but these: the book value, which it does not read, and the
            // sample size and interval, which Calculate itself fills.
            skippedControls_ = new System.Collections.Generic.List<Control> { textBox_bookValue, textBoxSampleSize, textBoxSamplingInterval };
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label_column = new Label();
            comboBox_column_ = new OwnComboBox();
            comboBox_bookvalues_ = new OwnComboBox();
            textBox_bookValue = new OwnTextBox();
            textBox_populationValue_ = new OwnTextBox();
            radioButtonPositive = new RadioButton();
            radioButtonNegative = new RadioButton();
            radioButtonAbsolute = new RadioButton();
            textBoxPositiveTotal = new TextBox();
            textBoxNegativeTotal = new TextBox();
            textBoxAbsoluteTotal = new TextBox();
            label_reliabilityLevel = new Label();
            panel1 = new Panel();
            r95_ = new RadioButton();
            r90_ = new RadioButton();
            r85_ = new RadioButton();
            comboBoxConfidenceLevel = new ComboBox();
            textBoxConfidenceLevel = new TextBox();
            label_mAterialError = new Label();
            textBoxTolerableError = new OwnTextBox();
            label_expectedError = new Label();
            textBoxExpectedError = new OwnTextBox();
            textBoxExpectedWrittenOffAmount2 = new OwnTextBox();
            checkBoxBPP_ = new CheckBox();
            textBoxTolerableWrittenOffAmount = new OwnTextBox();
            button_calculate = new Button();
            label_sampleSize = new Label();
            textBoxSampleSize = new OwnTextBox();
            label_interval = new Label();
            textBoxSamplingInterval = new OwnTextBox();
            checkBoxHighThresholdMod = new CheckBox();
            textBoxHighThreshold = new TextBox();
            label_seed = new Label();
            textBoxSeed = new OwnTextBox();
            SamplingMethodLabel = new Label();
            LowerT = new TextBox();
            UpperT = new TextBox();
            ReliabilityCombo = new ComboBox();
            button_apply = new Button();
            SuspendLayout();

            // First column: the sampled column, its values and totals, reliability and errors.
            Place(this, label_column, 12, 0, 150, "Column");
            Place(this, comboBox_column_, 167, 0, 130);
            Place(this, comboBox_bookvalues_, 167, 1, 130);
            Place(this, textBox_bookValue, 167, 2, 130);
            // OnInit shows the book value as an input (a configured value is a number of at least zero).
            textBox_bookValue.ValidationType = OwnTextBoxValidationType.NumericPositiveRequiredAndZero;
            // Nothing reads or shows this box or the expected written-off amount; shown, their colour
            // from OnInit would refuse Apply.
            Place(this, textBox_populationValue_, 167, 3, 130);
            textBox_populationValue_.Visible = false;
            Place(this, radioButtonPositive, 12, 4, 150, "Positive");
            Place(this, textBoxPositiveTotal, 167, 4, 130);
            Place(this, radioButtonNegative, 12, 5, 150, "Negative");
            Place(this, textBoxNegativeTotal, 167, 5, 130);
            Place(this, radioButtonAbsolute, 12, 6, 150, "Absolute");
            Place(this, textBoxAbsoluteTotal, 167, 6, 130);
            radioButtonPositive.Checked = true;
            Place(this, label_reliabilityLevel, 12, 7, 150, "Reliability level");
            Place(this, panel1, 167, 7, 180);
            panel1.Top -= 2;
            Place(panel1, r95_, 0, 0, 58, "95 %");
            Place(panel1, r90_, 60, 0, 58, "90 %");
            Place(panel1, r85_, 120, 0, 58, "85 %");
            Place(this, comboBoxConfidenceLevel, 12, 8, 150);
            Place(this, textBoxConfidenceLevel, 167, 8, 130);
            Place(this, label_mAterialError, 12, 9, 150, "Material error");
            Place(this, textBoxTolerableError, 167, 9, 130);
            Place(this, label_expectedError, 12, 10, 150, "Expected error");
            Place(this, textBoxExpectedError, 167, 10, 130);
            Place(this, textBoxExpectedWrittenOffAmount2, 167, 11, 130);
            textBoxExpectedWrittenOffAmount2.Visible = false;

            // Second column: the calculation, its results, the seed and the extraction.
            Place(this, checkBoxBPP_, 360, 0, 150, "BPP");
            Place(this, textBoxTolerableWrittenOffAmount, 515, 0, 130);
            Place(this, button_calculate, 360, 1, 150, "Calculate");
            Place(this, label_sampleSize, 360, 2, 150, "Sample size");
            Place(this, textBoxSampleSize, 515, 2, 130);
            Place(this, label_interval, 360, 3, 150, "Interval");
            Place(this, textBoxSamplingInterval, 515, 3, 130);
            Place(this, checkBoxHighThresholdMod, 360, 4, 150, "High threshold mod");
            Place(this, textBoxHighThreshold, 515, 4, 130);
            Place(this, label_seed, 360, 5, 150, "Seed");
            Place(this, textBoxSeed, 515, 5, 130);
            Place(this, SamplingMethodLabel, 360, 7, 150, "Sampling method");
            Place(this, LowerT, 360, 8, 150);
            Place(this, UpperT, 515, 8, 130);
            // Nothing fills this list, and the run reads its selection only while it is shown.
            Place(this, ReliabilityCombo, 360, 9, 150);
            ReliabilityCombo.Visible = false;
            Place(this, button_apply, 360, 11, 150, "Apply");

            comboBox_column_.SelectedIndexChanged += OnSampleComboBoxSelectedIndexChanged;
            radioButtonPositive.CheckedChanged += OnPosRadioButtonCheckedChanged;
            radioButtonNegative.CheckedChanged += OnNegRadioButtonCheckedChanged;
            radioButtonAbsolute.CheckedChanged += OnAbsRadioButtonCheckedChanged;
            comboBoxConfidenceLevel.SelectedIndexChanged += confLevelComboBox__SelectedIndexChanged;
            textBoxConfidenceLevel.Leave += OnConfLevelTextBoxLeave;
            textBoxTolerableError.Leave += OnTolerableTextBoxLeave;
            textBoxExpectedError.Leave += OnExpectedTextBoxLeave;
            textBoxTolerableWrittenOffAmount.Leave += OnBppTextBoxLeave;
            checkBoxBPP_.CheckedChanged += bbpCheckBox__CheckedChanged;
            checkBoxHighThresholdMod.CheckedChanged += bbpCheckBox__CheckedChanged;
            button_calculate.Click += OnEstimateButtonClick;
            textBoxSeed.TextChanged += OnStartSeedTextBoxTextChanged;
            button_apply.Click += OnExtractButtonClick;
            Load += MusForm_Load;

            ClientSize = new Size(660, 360);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Text = "Mus";
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Adds the control to its parent at the given left and row (28 pixels a row).
        /// </summary>
        private static void Place(Control parent, Control control, int left, int row, int width, string text = null)
        {
            // Rows are 28 pixels apart from a 12-pixel margin, so row 11 (Apply) sits at 320 in
            // the 360-high client area.
            control.Location = new Point(left, 12 + row * 28);
            control.Size = new Size(width, control is Panel ? 24 : control.Height);
            // Inside a panel the row is dropped, so r95_, r90_ and r85_ share one line.
            if (parent is Panel)
                control.Top = 0;
            if (text != null)
                control.Text = text;
            parent.Controls.Add(control);
        }
    }
}
